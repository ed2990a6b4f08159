using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows.ExportacaoAutomatica;
using WK;
using WK.Windows.Forms;
using Xunit;

namespace Tests.Folha
{
	/// <summary>
	/// Folha's unattended export of the sample configuration ResumoCalculo (data/exportacaoAutomatica.xml:
	/// company 0001, Resumo de Cálculo of November 2026's monthly calculation, to ResumoCalculo.txt, log ResumoCalculo.log).
	/// </summary>
	public class ExportacaoAutomaticaTests
	{
		/// <summary>Runs bin/Folha.exe with the command line given, on the data copy (RADAR_DADOS), to its end.</summary>
		private static int Folha(string argumento)
		{
			using (Process folha = Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(Apoio.Raiz, "bin", "Folha.exe")}\" {argumento}") { UseShellExecute = false }))
			{
				if (!folha.WaitForExit(120000))
					folha.Kill();
				return folha.ExitCode;
			}
		}

		/// <summary>Job: -AUTOEXP&lt;configuração&gt; writes the report file with the menu item's totals, and its log.</summary>
		[Fact]
		public void ExportaResumoDeCalculo()
		{
			string dados = Apoio.NovosDados();
			Assert.Equal(0, Folha("-AUTOEXPResumoCalculo"));
			string[][] linhas = Tela.LinhasArquivo(Path.Combine(dados, "ResumoCalculo.txt"));
			Assert.Contains(linhas, l => l.Contains("Total de proventos e descontos") && l.Contains("10.282,64") && l.Contains("1.582,74"));
			Assert.Contains("Relatório Resumo de Cálculo exportado", File.ReadAllText(Path.Combine(dados, "ResumoCalculo.log")));
		}

		/// <summary>Job: a report name that no case holds writes its message to the log and no report file.</summary>
		[Fact]
		public void RelatorioSemExportacaoSoEscreveNoLog()
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "exportacaoAutomatica.xml");
			File.WriteAllText(arquivo, File.ReadAllText(arquivo).Replace("relatorio=\"Resumo de Cálculo\"", "relatorio=\"Relação de Dependentes\""));
			Assert.Equal(1, Folha("-AUTOEXPResumoCalculo"));
			Assert.Contains("Relatório Relação de Dependentes não possui exportação automática.", File.ReadAllText(Path.Combine(dados, "ResumoCalculo.log")));
			Assert.False(File.Exists(Path.Combine(dados, "ResumoCalculo.txt")));
		}

		/// <summary>Job: a document given its stored filter apart (Mapas de Compra - Sintéticos) exports the period's passes per line.</summary>
		[Fact]
		public void ExportaMapaDeCompraSintetico()
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "exportacaoAutomatica.xml");
			XDocument configuracoes = XDocument.Load(arquivo);
			XElement configuracao = configuracoes.Root.Element("configuracao");
			configuracao.SetAttributeValue("relatorio", "Mapas de Compra - Sintéticos");
			configuracao.ReplaceNodes(new XElement("RelatorioValeTransporteFiltro", new XElement("InicioPeriodo", "2026-03-01T00:00:00"),
				new XElement("TerminoPeriodo", "2026-03-31T00:00:00"), new XElement("IdsFuncionarios", new[] { 1, 2, 3, 4 }.Select(id => new XElement("unsignedInt", id)))));
			configuracoes.Save(arquivo);
			Assert.Equal(0, Folha("-AUTOEXPResumoCalculo"));
			string[][] linhas = Tela.LinhasArquivo(Path.Combine(dados, "ResumoCalculo.txt"));
			Assert.Equal(new[] { "1", "Centro - Distrito Industrial", "44", "4,80", "211,20" }, linhas[0]);
			Assert.Equal(new[] { "Total", "", "108", "", "531,20" }, linhas.Last());
		}

		/// <summary>Job: Relação de Filhos (out of its #if with its document, window and filter) exports the stored filter's children.</summary>
		[Fact]
		public void ExportaRelacaoDeFilhos()
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "exportacaoAutomatica.xml");
			XDocument configuracoes = XDocument.Load(arquivo);
			XElement configuracao = configuracoes.Root.Element("configuracao");
			configuracao.SetAttributeValue("relatorio", "Relação de Filhos");
			configuracao.ReplaceNodes(new XElement("FiltroRelacaoFilhos", new XElement("IdsFuncionarios", new XElement("unsignedInt", 1)),
				new XElement("DataBase", "2026-12-31T00:00:00"), new XElement("IdadeMaxima", 6)));
			configuracoes.Save(arquivo);
			Assert.Equal(0, Folha("-AUTOEXPResumoCalculo"));
			Assert.Equal(new[] { new[] { "1", "Ana Souza", "Lia Souza", "Filho(a)", "01/03/2022", "4", "Sim", "Não" }, new[] { "Total", "1", "", "", "", "", "", "" } },
				Tela.LinhasArquivo(Path.Combine(dados, "ResumoCalculo.txt")));
		}

		/// <summary>
		/// The environment of -AUTOEXPEDITA:nome, run in this process with Folha's assembly loaded as its start has it.
		/// </summary>
		private static EnvironmentInfoExportacaoAutomatica Edicao(string nome)
		{
			RadarInstance.Modulo = Modulo.Folha;
			EnvironmentInfoExportacaoAutomatica info = new EnvironmentInfoExportacaoAutomatica(Modulo.Folha);
			typeof(EnvironmentInfoExportacaoAutomatica).GetProperty("ComandAutoExp").SetValue(info, "EDITA:" + nome, null);
			Assert.NotNull(typeof(global::Folha.EntryPoint));
			return info;
		}

		/// <summary>The stored configuration of that name in the file.</summary>
		private static XElement Configuracao(string arquivo, string nome)
		{
			return XDocument.Load(arquivo).Root.Elements("configuracao").Single(c => (string)c.Attribute("nome") == nome);
		}

		/// <summary>
		/// Job: auto edition opens Resumo de Cálculo's window on the stored filter (November 2026) and OK stores the
		/// filter changed there. Run in this process (its command line cannot be given here): the command set as
		/// -AUTOEXPEDITA:ResumoCalculo gives it, with Folha's assembly loaded as its start has it.
		/// </summary>
		[Fact]
		public void EdicaoAutomaticaGravaOFiltro()
		{
			string dados = Apoio.NovosDados();
			EnvironmentInfoExportacaoAutomatica info = Edicao("ResumoCalculo");
			Competencia mostrada = null;
			Apoio.ComDialogos(() => ExportacaoAutomaticaHelper.ChamaExportacaoAutomatica(info), dialogo =>
			{
				CompetenciaTextBox competencia = dialogo.Controls.Find("competenciaCalculoTextBox", true).OfType<CompetenciaTextBox>().First();
				mostrada = competencia.Competencia;
				competencia.Competencia = new Competencia(10, 2026);
				Apoio.ClicaOk(dialogo);
			});
			Assert.Equal(new Competencia(11, 2026), mostrada);
			XElement configuracao = Configuracao(Path.Combine(dados, "exportacaoAutomatica.xml"), "ResumoCalculo");
			Assert.Equal("10/2026", (string)configuracao.Element("RelatorioResumoCalculoFiltro").Element("CompetenciaCalculo"));
			Assert.Equal("Mensal", (string)configuracao.Element("RelatorioResumoCalculoFiltro").Element("TipoFolha"));
		}

		/// <summary>
		/// Job: on a machine in another language (en-US), -AUTOEXPEDITA:AfastamentosTexto shows the stored period
		/// day first, as Folha's menu does, and 10/01/2026 typed there is stored as 10 January.
		/// </summary>
		[Fact]
		public void EdicaoDosAfastamentosLeADataComODiaPrimeiro()
		{
			string dados = Apoio.NovosDados();
			EnvironmentInfoExportacaoAutomatica info = Edicao("AfastamentosTexto");
			string[] mostrado = null;
			CultureInfo cultura = System.Threading.Thread.CurrentThread.CurrentCulture, padrao = CultureInfo.DefaultThreadCurrentCulture;
			System.Threading.Thread.CurrentThread.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture = CultureInfo.GetCultureInfo("en-US");
			try
			{
				Apoio.ComDialogos(() => ExportacaoAutomaticaHelper.ChamaExportacaoAutomatica(info), dialogo =>
				{
					System.Windows.Forms.Control periodo = Apoio.Campo<System.Windows.Forms.Control>(dialogo, "control");
					mostrado = new[] { Apoio.Campo<DataTextBox>(periodo, "inicialTextBox").Text, Apoio.Campo<DataTextBox>(periodo, "finalTextBox").Text };
					Apoio.Digita(Apoio.Campo<DataTextBox>(periodo, "inicialTextBox"), "10/01/2026");
					Apoio.ClicaOk(dialogo);
				});
			}
			finally
			{
				System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
				CultureInfo.DefaultThreadCurrentCulture = padrao;
			}
			Assert.Equal(new[] { "01/01/2026", "31/12/2026" }, mostrado);
			XElement configuracao = Configuracao(Path.Combine(dados, "exportacaoAutomatica.xml"), "AfastamentosTexto");
			Assert.Equal("2026-01-10T00:00:00", (string)configuracao.Element("AfastamentoFiltro").Element("DataInicial"));
		}

		/// <summary>
		/// Job: the sample's configurations of the six reports once under #if write the records of data/0001 and
		/// the log: a line of the report and its last line.
		/// </summary>
		[Theory]
		[InlineData("AfastamentosTexto", "1\tAna Souza\tFérias\t05/01/2026\t03/02/2026\t04/02/2026\t30", "Total\t4 afastamento(s)\t\t\t\t\t48")]
		[InlineData("SindicatoTexto", "Sindicato dos Trabalhadores no Comércio\t55666777000181\t5\tElisa Prado\t03/03/2025\t2.900,00", "Total\t\t\t2 empregado(s)\t\t")]
		[InlineData("Departamentos", "3\tRecursos Humanos\t01.01\t2", "Total\t3 departamentos\t\t3")]
		[InlineData("AvisoPrevio", "2\tBruno Lima\tRescisão sem justa causa, por iniciativa do empregador\tIndenizado\t05/06/2026\t45\t19/07/2026\tVigente", "Total\t1 aviso(s)\t\t\t\t\t\t")]
		[InlineData("RelatorioCargos", "2\tAuxiliar de escritório\t01.01\t411005\t0", "Total\t5 cargos\t\t\t0")]
		[InlineData("RelatorioHorarios", "1\t08:00-12:00 13:00-17:48\t08:48\t08:00-12:00 13:00-17:48", "Total\t3 horários\t\t")]
		public void ExportaConfiguracaoDoExemplo(string configuracao, string linha, string ultima)
		{
			string dados = Apoio.NovosDados();
			Assert.Equal(0, Folha("-AUTOEXP" + configuracao));
			string[] linhas = Tela.LinhasArquivo(Path.Combine(dados, configuracao + ".txt")).Select(l => string.Join("\t", l)).ToArray();
			Assert.Contains(linha, linhas);
			Assert.Equal(ultima, linhas.Last());
			Assert.Contains("exportado para", File.ReadAllText(Path.Combine(dados, configuracao + ".log")));
		}

		/// <summary>Job: SindicatoTexto of 01/06/2024 prints Ana's salary of that date (3.000,00; 3.500,00 from 01/2025).</summary>
		[Fact]
		public void SindicatoTextoSalarioDaData()
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "exportacaoAutomatica.xml");
			File.WriteAllText(arquivo, File.ReadAllText(arquivo).Replace("<DataVigencia>2026-12-01T00:00:00</DataVigencia>", "<DataVigencia>2024-06-01T00:00:00</DataVigencia>"));
			Assert.Equal(0, Folha("-AUTOEXPSindicatoTexto"));
			Assert.Contains(new[] { "Sindicato dos Trabalhadores no Comércio", "55666777000181", "1", "Ana Souza", "01/02/2020", "3.000,00" }, Tela.LinhasArquivo(Path.Combine(dados, "SindicatoTexto.txt")));
		}

		/// <summary>
		/// Job: -AUTOEXPEDITA:AvisoPrevio opens Aviso Prévio's window with the stored filter's employee (Bruno)
		/// checked in its list; Ana checked there and OK store both.
		/// </summary>
		[Fact]
		public void EdicaoDoAvisoPrevioGravaOsEmpregados()
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "exportacaoAutomatica.xml");
			File.WriteAllText(arquivo, File.ReadAllText(arquivo).Replace("<IdsFuncionarios />", "<IdsFuncionarios><unsignedInt>2</unsignedInt></IdsFuncionarios>"));
			EnvironmentInfoExportacaoAutomatica info = Edicao("AvisoPrevio");
			string[] marcados = null;
			Apoio.ComDialogos(() => ExportacaoAutomaticaHelper.ChamaExportacaoAutomatica(info), dialogo =>
			{
				System.Windows.Forms.CheckedListBox lista = Apoio.Campo<System.Windows.Forms.CheckedListBox>(Apoio.Campo<ELDETEC.Radar.Windows.SelecaoFuncionariosControl>(dialogo, "selecaoFuncionariosControl"), "lista");
				marcados = lista.CheckedItems.Cast<object>().Select(i => i.ToString()).ToArray();
				lista.SetItemChecked(0, true);
				Apoio.ClicaOk(dialogo);
			});
			Assert.Equal(new[] { "2 - Bruno Lima" }, marcados);
			XElement filtro = Configuracao(arquivo, "AvisoPrevio").Element("FiltroDocumentoAvisoPrevio");
			Assert.Equal(new[] { "1", "2" }, filtro.Element("IdsFuncionarios").Elements().Select(e => e.Value).OrderBy(v => v));
		}
	}
}
