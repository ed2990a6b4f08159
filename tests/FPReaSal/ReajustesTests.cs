using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Objetos;
using WK;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPReaSal
{
	public class ReajustesTests
	{
		/// <summary>
		/// An individual raise of 10% on Bruno's salary in force (2800) writes 3080 from 01/03/2026;
		/// a new salary given as a value is written as it is. After a restart the employee's raises
		/// list both and his salary history holds them.
		/// </summary>
		[Fact]
		public void IndividualGravaNovoSalario()
		{
			Apoio.NovosDados();
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Digita(janela, "funcionarioTextBox", "2");
				Tela.Digita(janela, "dataAlteracaoTextBox", "01/03/2026");
				Tela.Campo<WKValorTextBox>(janela, "valorTextBox").TipoValor = TipoValor.Percentual;
				Tela.Digita(janela, "valorTextBox", "10");
				Assert.Empty(Apoio.Clica(Tela.Campo<Button>(janela, "okButton")));
				Assert.Equal(3080m, Tela.Salario(2, new DateTime(2026, 3, 1)));

				Tela.Menu(janela, "editarIncluirMenuItem");
				Tela.Digita(janela, "funcionarioTextBox", "2");
				Tela.Digita(janela, "dataAlteracaoTextBox", "01/06/2026");
				Tela.Campo<WKValorTextBox>(janela, "valorTextBox").TipoValor = TipoValor.Decimal;
				Tela.Digita(janela, "valorTextBox", "3300");
				Assert.Empty(Apoio.Clica(Tela.Campo<Button>(janela, "okButton")));
			});
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Digita(janela, "funcionarioTextBox", "2");
				Assert.Equal(new[] { "03/2026-000001", "06/2026-000002" }, Tela.Codigos(janela));
				Assert.Equal(3080m, Tela.Salario(2, new DateTime(2026, 3, 1)));
				Assert.Equal(3300m, Tela.Salario(2, new DateTime(2026, 6, 1)));
			});
		}

		/// <summary>
		/// A collective raise of 3,3% with rounding for Ana, Bruno and the commissioned Eva: Eva is
		/// listed as left out; Ana gets 3616 (3615,50 rounded up), Bruno 2893. The same raise again
		/// on that date is refused.
		/// </summary>
		[Fact]
		public void ColetivoGravaNovosSalarios()
		{
			string dados = Apoio.NovosDados();
			Tela.AdicionaComissionado(dados);
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Menu(janela, "cadastroColetivoMenuItem");
				string[] mensagens = Tela.Coletivo(janela, "01/11/2026", "3,3", true, 1, 2, 5);
				Assert.Contains("comissionado ou faixa salarial:|5 - Eva Prado", mensagens.Single());
				Assert.Equal(3616m, Tela.Salario(1, new DateTime(2026, 11, 1)));
				Assert.Equal(2893m, Tela.Salario(2, new DateTime(2026, 11, 1)));
				Assert.Equal(0m, Tela.Salario(5, new DateTime(2026, 11, 1)));
				Assert.Equal(new[] { "11/2026-000001" }, Tela.Codigos(janela));

				Assert.Equal(new[] { "Todos os empregados selecionados já possuem reajustes definidos para 01/11/2026" },
					Tela.Coletivo(janela, "01/11/2026", "2", false, 1, 2));
				Assert.Equal(new[] { "11/2026-000001" }, Tela.Codigos(janela));
			});
		}

		/// <summary>
		/// Excluir of a collective raise with Bruno unchecked undoes it for Ana alone, Bruno keeps it;
		/// with everyone checked it goes. A raise in the locked period (06/2023) is not deleted.
		/// </summary>
		[Fact]
		public void ExcluiColetivoDesfazSalarios()
		{
			string dados = Apoio.NovosDados();
			File.WriteAllText(Path.Combine(dados, "0001", "reajustesSalariais.xml"), "<reajustesSalariais><reajusteSalarial id=\"1\" mesAno=\"06/2023\" alteracao=\"2023-06-01T00:00:00\" tipoReajuste=\"Percentual\" valor=\"2\" coletivo=\"true\" motivo=\"ConvencaoColetiva\"><funcionario id=\"1\" /></reajusteSalarial></reajustesSalariais>");
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Menu(janela, "cadastroColetivoMenuItem");
				Assert.Empty(Tela.Coletivo(janela, "01/11/2026", "5", false, 1, 2));
				Assert.Equal(3675m, Tela.Salario(1, new DateTime(2026, 11, 1)));
				var selecao = Tela.Campo<ELDETEC.Radar.Windows.SelecaoFuncionariosControl>(janela, "selecaoFuncionariosControl");
				Apoio.Seleciona(Tela.Controle(janela), "wkGridReajuste", r => ((ReajusteSalarial)r).Id == 2);
				selecao.Selecionados = new uint[] { 1 };
				Apoio.Responde(() => Tela.Menu(janela, "editarExcluirMenuItem"), DialogResult.Yes);
				Assert.Equal(0m, Tela.Salario(1, new DateTime(2026, 11, 1)));
				Assert.Equal(2940m, Tela.Salario(2, new DateTime(2026, 11, 1)));
				Assert.Equal(new[] { "11/2026-000002" }, Tela.Codigos(janela));

				Apoio.Seleciona(Tela.Controle(janela), "wkGridReajuste", r => ((ReajusteSalarial)r).Id == 2);
				Apoio.Responde(() => Tela.Menu(janela, "editarExcluirMenuItem"), DialogResult.Yes);
				Assert.Equal(0m, Tela.Salario(2, new DateTime(2026, 11, 1)));
				Assert.Empty(Tela.Codigos(janela));

				((ELDETEC.Radar.Windows.RadarDataForm)janela).Editor.EditaRegistros(new ReajusteSalarialBiz(RadarInstance.EmpresaAtual).Le(new MesAno(6, 2023), 1));
				Assert.Equal("Não é permitido excluir reajustes salariais com competência menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais (12/2023).",
					Apoio.Responde(() => Tela.Menu(janela, "editarExcluirMenuItem"), DialogResult.Yes).Single());
				Assert.NotNull(new ReajusteSalarialBiz(RadarInstance.EmpresaAtual).Le(new MesAno(6, 2023), 1));
			});
		}

		/// <summary>
		/// A collective raise on the last day of the locked month (31/12/2023) is in the locked period:
		/// Excluir refuses it and it stays.
		/// </summary>
		[Fact]
		public void ExcluiColetivoRecusaUltimoDiaDoMesBloqueado()
		{
			string dados = Apoio.NovosDados();
			File.WriteAllText(Path.Combine(dados, "0001", "reajustesSalariais.xml"), "<reajustesSalariais><reajusteSalarial id=\"1\" mesAno=\"12/2023\" alteracao=\"2023-12-31T00:00:00\" tipoReajuste=\"Percentual\" valor=\"2\" coletivo=\"true\" motivo=\"ConvencaoColetiva\"><funcionario id=\"1\" /></reajusteSalarial></reajustesSalariais>");
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Menu(janela, "cadastroColetivoMenuItem");
				((ELDETEC.Radar.Windows.RadarDataForm)janela).Editor.EditaRegistros(new ReajusteSalarialBiz(RadarInstance.EmpresaAtual).Le(new MesAno(12, 2023), 1));
				Assert.Equal("Não é permitido excluir reajustes salariais com competência menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais (12/2023).",
					Apoio.Responde(() => Tela.Menu(janela, "editarExcluirMenuItem"), DialogResult.Yes).Single());
				Assert.NotNull(new ReajusteSalarialBiz(RadarInstance.EmpresaAtual).Le(new MesAno(12, 2023), 1));
			});
		}

		/// <summary>
		/// Exportar writes a line per employee of each raise with the salary it gave; the raise
		/// deleted, Importar reads the file back as individual raises with the same salaries.
		/// </summary>
		[Fact]
		public void ExportaEImportaReajustes()
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "reajustes.txt");
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Menu(janela, "cadastroColetivoMenuItem");
				Assert.Empty(Tela.Coletivo(janela, "01/11/2026", "5", false, 1, 2));
				Assert.Equal("2 registro(s) exportado(s).", Apoio.ImportaExporta(janela, "arquivoExportacaoMenuItem", arquivo, "exportarButton"));
				Apoio.Seleciona(Tela.Controle(janela), "wkGridReajuste", r => ((ReajusteSalarial)r).Id == 1);
				Apoio.Responde(() => Tela.Menu(janela, "editarExcluirMenuItem"), DialogResult.Yes);
				Assert.Equal(0m, Tela.Salario(1, new DateTime(2026, 11, 1)));

				Apoio.ImportaExporta(janela, "arquivoImportacaoMenuItem", arquivo, "importarButton");
				Assert.Equal(3675m, Tela.Salario(1, new DateTime(2026, 11, 1)));
				Assert.Equal(2940m, Tela.Salario(2, new DateTime(2026, 11, 1)));
				Assert.Equal(2, new ReajusteSalarialBiz(RadarInstance.EmpresaAtual).Busca().Count(r => !r.EhReajusteColetivo));
			});
		}
	}
}
