/*
 * Runs Folha's employee-side operational reports on a fresh copy of the sample data and checks
 * what they produce. For tabular reports the preview rows are read through Tela.Linhas. For
 * document reports Modelo first writes a text model, and the program fills its placeholders into a
 * file under company 0001's Documentos folder. Each test opens Folha's window and calls the report
 * class directly or through the menu, filling the selection window in a callback. The last test
 * skips the window and queries termination records through RescisaoBiz.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK;
using Xunit;

namespace Tests.Folha
{
	/// <summary>
	/// Relatórios > Operacionais (employees side), each through the class the Folha window's item
	/// calls, in the program started on a copy of the sample data with company 0001 open.
	/// </summary>
	public class EmpregadosRelatoriosTests
	{
		/// <summary>A text model of the layout's function in the data copy; returns the file the document writes.</summary>
		private static string Modelo(string dados, string funcao, string texto)
		{
			// The model goes under Leiautes/<function> in the data copy; CreateDirectory returns
			// the folder whether it is new or already exists.
			string pasta = Directory.CreateDirectory(Path.Combine(dados, "Leiautes", funcao)).FullName;
			File.WriteAllText(Path.Combine(pasta, "Teste.txt"), texto);
			// The returned path is where the document is expected for company 0001, under the
			// model's file name: Leiautes/FNR/Teste.txt gives 0001/Documentos/Teste.txt.
			return Path.Combine(dados, "0001", "Documentos", "Teste.txt");
		}

		[Fact]
		public void CargosListaOsCargosComOTotal()
		{
			Apoio.NovosDados();
			Tela.Folha(janela =>
			{
				List<string[]> linhas = Tela.Linhas(() => global::Folha.Relatorio.RelatorioCargo.FazRelatorioCargos("Cargos"));
				// Column 3 holds the code 411005 for that role.
				Assert.Contains(linhas, l => l[1] == "Auxiliar de escritório" && l[3] == "411005");
				// The last row carries the total of five roles in its second cell.
				Assert.Equal(new[] { "Total", "5 cargos" }, linhas.Last().Take(2));
			});
		}

		[Fact]
		public void DepartamentosContaOsEmpregadosDeCada()
		{
			Apoio.NovosDados();
			Tela.Folha(janela =>
			{
				List<string[]> linhas = Tela.Linhas(() => global::Folha.Relatorio.RelatorioDepartamento.FazRelatorioDepartamentos("Departamentos"));
				// Column 3 holds each department's employee count; the last row is also expected
				// to read 3 there.
				Assert.Equal("2", linhas.Single(l => l[1] == "Recursos Humanos")[3]);
				Assert.Equal("3", linhas.Last()[3]);
			});
		}

		/// <summary>Relatórios > Operacionais > Empregados > Informativos with the birthdays of November: only Ana (20/11/1990) is listed.</summary>
		[Fact]
		public void EmpregadosFiltraOsAniversariantesDoMes()
		{
			Apoio.NovosDados();
			Tela.Folha(janela =>
			{
				List<string[]> linhas = Tela.Linhas(() => FolhaTests.Item(janela, "Relatórios", "Operacionais", "Empregados", "Informativos").PerformClick(), selecao =>
				{
					// Checking rdoAniversario switches the filter to birth months, and November
					// alone is chosen.
					Apoio.Campo<RadioButton>(Apoio.Campo<object>(selecao, "filtroControl"), "rdoAniversario").Checked = true;
					Apoio.Campo<WK.Windows.Forms.MesCheckableTextBox>(Apoio.Campo<object>(selecao, "filtroControl"), "mesAniversarioTextBox").MesesSelecionados = new[] { Mes.Novembro };
				});
				// The Total de empregados row is dropped before the names are compared.
				Assert.Equal(new[] { "Ana Souza" }, linhas.Where(l => l[0] != "Total de empregados").Select(l => l[1]));
			});
		}

		[Fact]
		public void SinteticoAgrupaPorCentroDeCustoEContaOGrupo()
		{
			Apoio.NovosDados();
			Tela.Folha(janela =>
			{
				List<string[]> linhas = Tela.Linhas(() => global::Folha.Relatorios.RelatorioEmpregadosSintetico.FazRelatorio("Empregados Sintético"), selecao =>
				{
					((SelecaoLeiauteForm)selecao).SelecaoFuncionariosControl.Selecionados = new uint[] { 1, 2, 5 };
					Apoio.Campo<CheckBox>(Apoio.Campo<object>(selecao, "control"), "centrosCustosCheckBox").Checked = true;
				});
				// After the group header come its members and then a row whose column 1 is the
				// count: Ana, Elisa, then 2. Bruno, also selected, is not in this group.
				int grupo = linhas.FindIndex(l => l[0] == "Centro de custo: Financeiro");
				Assert.Equal(new[] { "Ana Souza", "Elisa Prado" }, linhas.Skip(grupo + 1).Take(2).Select(l => l[1]));
				Assert.Equal("2", linhas[grupo + 3][1]);
			});
		}

		/// <summary>Relações (FNR) writes one page per employee chosen with his department.</summary>
		[Fact]
		public void RelacoesEscreveOsEmpregadosEscolhidos()
		{
			string dados = Apoio.NovosDados();
			string documento = Modelo(dados, "FNR", "[Codigo] [Nome] [Lotacao]");
			Tela.Folha(janela =>
			{
				Apoio.ComDialogos(() => global::Folha.Relatorios.RelatorioFuncionario.FazRelatorioRelacoes("Relações"), dialogo =>
				{
					((SelecaoLeiauteForm)dialogo).SelecaoFuncionariosControl.Selecionados = new uint[] { 1, 2 };
					((Button)dialogo.AcceptButton).PerformClick();
				});
				// Pages are separated by a form feed, so splitting on '\f' gives one string per
				// employee with the placeholders replaced.
				Assert.Equal(new[] { "1 Ana Souza Recursos Humanos", "2 Bruno Lima Produção" }, File.ReadAllText(documento).Split('\f'));
			});
		}

		/// <summary>Atualizações CTPS of 2024 for Ana: her notes of that year only, in date order.</summary>
		[Fact]
		public void AtualizacoesCTPSTomaAsAnotacoesDoPeriodo()
		{
			string dados = Apoio.NovosDados();
			string documento = Modelo(dados, "RAC", "[Data] [Tipo] [Descricao]");
			Tela.Folha(janela =>
			{
				Apoio.ComDialogos(() => global::Folha.Relatorios.RelatorioAtualizacoesCTPS.FazRelatorioAtualizacoesCTPS("Atualizações CTPS"), dialogo =>
				{
					((SelecaoLeiauteForm)dialogo).SelecaoFuncionariosControl.Selecionados = new uint[] { 1 };
					object control = Apoio.Campo<object>(dialogo, "control");
					Apoio.Campo<WK.Windows.Forms.DataTextBox>(control, "periodoInicialTextBox").Data = new DateTime(2024, 1, 1);
					Apoio.Campo<WK.Windows.Forms.DataTextBox>(control, "periodoFinalTextBox").Data = new DateTime(2024, 12, 31);
					((Button)dialogo.AcceptButton).PerformClick();
				});
				// Only the three notes of 2024 remain, one per page and in date order.
				Assert.Equal(new[] { "01/01/2024 Reajuste Salarial 3.500,00", "01/03/2024 Contribuição Sindical 116,67 - Sindicato dos Comerciários",
					"10/05/2024 Afastamento 10/05/2024 a 24/05/2024 - Licença médica" }, File.ReadAllText(documento).Split('\f'));
			});
		}

		/// <summary>A complement's filter keeps the complementary terminations alone; with no kind chosen every one is kept.</summary>
		[Fact]
		public void FiltroDeRescisaoSeparaComplementares()
		{
			Apoio.NovosDados();
			AbreEmpresaResult empresa = RadarInstance.AbreEmpresa("0001");
			ELDETEC.Radar.Folha.Biz.RescisaoBiz biz = new ELDETEC.Radar.Folha.Biz.RescisaoBiz(empresa);
			// The default filter finds both terminations in the copy; asking for complementary
			// ones only finds none, so neither of them is complementary.
			Assert.Equal(2, biz.Busca(new FiltroDocumentoRescisao().RescisaoFiltro).Length);
			Assert.Empty(biz.Busca(new FiltroDocumentoRescisao { SomenteRescisaoComplementar = true }.RescisaoFiltro));
		}
	}
}
