using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using Xunit;

namespace Tests.FPAutoImp
{
	/// <summary>The import files shipped in data/Importacao/Arquivos, one a box, run on the shipped companies.</summary>
	public partial class ImportacaoTests
	{
		private static readonly Dictionary<string, string> arquivosDeExemplo = new Dictionary<string, string>
		{
			{ "cargos", "cargos.txt" }, { "horarios", "horarios.txt" }, { "escalas", "escalas.txt" }, { "deptos", "departamentos.txt" },
			{ "centros", "centrosCusto.txt" }, { "sindicatos", "sindicatos.txt" }, { "sindicatosPatronais", "sindicatosPatronais.txt" },
			{ "conselhos", "conselhos.txt" }, { "atestados", "atestados.txt" }, { "exames", "exames.txt" }, { "faixasSalariais", "faixasSalariais.txt" },
			{ "alimentacao", "alimentacao.txt" }, { "individual", "contribuintesIndividuais.txt" }, { "infoEstagio", "infoEstagio.txt" },
			{ "coopTrab", "cooperativasTrabalho.txt" }, { "medico", "cooperativasMedicas.txt" }, { "odontologico", "cooperativasOdontologicas.txt" },
			{ "empresas", "outrasEmpresas.txt" }, { "planoSaude", "planosSaude.txt" }, { "prodRural", "produtoresRurais.txt" },
			{ "seguro", "seguradoras.txt" }, { "transporte", "transportadoras.txt" }, { "empregados", "empregados.txt" },
			{ "adicionais", "adicionais.txt" }, { "dependentes", "dependentes.txt" }, { "salarios", "salarios.txt" },
			{ "prog", "eventosProgramados.txt" }, { "afastamentos", "afastamentos.txt" }, { "rescisoes", "rescisoes.txt" },
			{ "valores", "composicaoValores.txt" },
		};

		/// <summary>
		/// Job: every box but the vacations' ticked with its shipped file (origin 01 into 0001, 02
		/// into 0002) imports in one run, in the window's order, without problems.
		/// </summary>
		[Fact]
		public void ImportaArquivosDeExemplo()
		{
			Programa(janela =>
			{
				// The calculations of composition of values that the file names, as FPCalc would add them (14 in 0001, 1 in 0002).
				XElement calculos = XElement.Load(Path.Combine(dados, "0001", "calculos.xml"));
				XElement composicao = new XElement(calculos.Elements("calculo").Last());
				composicao.SetAttributeValue("id", "14");
				composicao.SetAttributeValue("situacao", "NaoCalculado");
				composicao.SetAttributeValue("folhaGerada", "ComposicaoPorValor");
				composicao.SetAttributeValue("funcionarios", "");
				calculos.Add(composicao);
				calculos.Save(Path.Combine(dados, "0001", "calculos.xml"));
				composicao.SetAttributeValue("id", "1");
				new XElement("calculos", composicao).Save(Path.Combine(dados, "0002", "calculos.xml"));

				Mapeia(janela, "01", "0001");
				Mapeia(janela, "02", "0002");
				Apoio.Campo<CheckBox>(janela, "terceirosCheckBox").Checked = true;
				var campos = (Dictionary<CheckBox, TextBox[]>)Apoio.Chama(janela, "BuscaCampos");
				foreach (var campo in arquivosDeExemplo)
				{
					CheckBox caixa = Apoio.Campo<CheckBox>(janela, campo.Key + "CheckBox");
					caixa.Checked = true;
					campos[caixa][0].Text = Path.Combine(dados, "Importacao", "Arquivos", campo.Value);
				}
				string[] mensagens;
				Assert.Empty(Importa(janela, out mensagens));
				Assert.Equal(new[] { "Importação concluída com sucesso." }, mensagens);
			}, false);
			FuncionarioBiz biz = new FuncionarioBiz(RadarInstance.AbreEmpresa("0001"));
			Assert.Equal("Lucas Costa", biz.LeMovimento(biz.Existe(6, true)).GetDependentes().Single().Nome);
			Assert.NotNull(new RescisaoBiz(RadarInstance.AbreEmpresa("0001")).Existe(2));
			AbreEmpresaResult coligada = RadarInstance.AbreEmpresa("0002");
			biz = new FuncionarioBiz(coligada);
			Assert.Equal(new[] { 2200m }, biz.LeMovimento(biz.Existe(3, true)).GetSalarios().Select(s => s.Valor));
			Assert.Equal(1, biz.Existe(3, true).GetAdicionais().Single().IdAdicional);
			Assert.Contains(new AfastamentoBiz(coligada).Busca(), a => a.IdFuncionario == 1);
			Assert.Equal(TipoTerceiro.InformacoesEstagio, new TerceiroBiz(coligada).Busca(null).Single(t => t.Codigo == 42).Caracteristica);
			Calculo calculo = new CalculoBiz(coligada).Le(1);
			Assert.Equal(2000m, new FolhaFuncionarioBiz(coligada).Busca(calculo).GetFolhaFuncionario(1).TotalProventos);
		}

		/// <summary>
		/// A layout saved under another name, of the box's function, imports like its model (the
		/// whole-file registers, and the files of several origins, each origin's column cut); a layout of another function, an
		/// employee code in use and a third party's code in use are listed by company and register.
		/// </summary>
		[Fact]
		public void LeiautesSalvosECodigosEmUso()
		{
			Programa(janela =>
			{
				File.Copy(Path.Combine(dados, "Importacao", "CargoImp.xml"), Path.Combine(dados, "Importacao", "CargosLoja.xml"));
				// A layout of exams with the four fields of the file: a line of an origin (unquoted, the layout
				// has no grouping character) holds one separator a field.
				XElement exames = XElement.Load(Path.Combine(dados, "Importacao", "ExameImp.xml"));
				exames.Elements("campo").Where(c => !new[] { "1", "2", "3", "6" }.Contains((string)c.Attribute("codigo"))).Remove();
				exames.Save(Path.Combine(dados, "Importacao", "ExamesLoja.xml"));
				Mapeia(janela, "01", "0001");
				Marca(janela, "cargos", Path.Combine(dados, "Importacao", "Arquivos", "cargos.txt"));
				Apoio.Campo<TextBox>(janela, "importacaoCargosTextBox").Text = "CargosLoja";
				Marca(janela, "conselhos", Path.Combine(dados, "Importacao", "Arquivos", "conselhos.txt"));
				Apoio.Campo<TextBox>(janela, "importacaoConselhosProfissionaisTextBox").Text = "CargoImp";
				Marca(janela, "exames", Arquivo("exames.txt", "01;1 - Código;2 - Tipo;3 - Validade (meses);6 - Descrição", "01;20;Admissional;12;Hemograma",
					"02;1 - Código;2 - Tipo;3 - Validade (meses);6 - Descrição", "02;20;Periodico;24;Eletrocardiograma"));
				Apoio.Campo<TextBox>(janela, "importacaoExamesTextBox").Text = "ExamesLoja";
				Apoio.Campo<CheckBox>(janela, "terceirosCheckBox").Checked = true;
				Marca(janela, "alimentacao", Origens("alimentacao.txt", "1 - Código;2 - Nome", new[] { "4;Cozinha Boa" }, new string[0]));
				Marca(janela, "empregados", Origens("empregados.txt", "1 - Código;2 - Nome;3 - Filial;4 - Admissão", new[] { "1;Rita Alves;1;01/12/2026" }, new string[0]));

				string[] mensagens;
				Assert.Equal(new[] { "0001 - Conselhos Profissionais", "O leiaute 'CargoImp' não é da importação 'ConselhoImp'.",
					"01 - 0001 - Importacao de Terceiros com característica Alimentação", "Linha 2: O código 4 já está cadastrado para o terceiro Refeição Fácil Benefícios.",
					"01 - 0001 - Empregados", "Linha 2: Empregado com código 1 já cadastrado." }, Importa(janela, out mensagens));
			}, false);
			AbreEmpresaResult aberta = RadarInstance.AbreEmpresa("0001");
			Assert.Equal("03.01", new CargoBiz(aberta).Busca().Single(c => c.CodigoUtilizado == "21").Classificacao);
			Assert.Equal("Hemograma", new ExameBiz(aberta).Busca().Single(e => e.Codigo == 20).Descricao);
			Assert.Empty(new ConselhoBiz(aberta).Busca().Where(c => c.Codigo == 20));
		}
	}
}
