using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace Tests.Folha
{
	/// <summary>
	/// The eSocial's INSS reports, Extrato de FGTS, GPS Facultativo and Homolognet's Rubricas Externas, from
	/// Folha's menu on the sample company (the payroll of 2026).
	/// </summary>
	public class FGTSeSocialGPSTests
	{
		private static void Menu(Form janela, string item)
		{
			Apoio.Campo<MenuItem>(janela, item).PerformClick();
		}

		private static T Filtro<T>(Form dialogo, string campo)
		{
			return Apoio.Campo<T>(Apoio.Campo<object>(dialogo, "control"), campo);
		}

		/// <summary>The report of the menu item with its window's competência left empty (refused), then given; the preview's lines.</summary>
		private static List<string[]> Relatorio(string item, List<string> mensagens, Action<Form> preenche)
		{
			List<string[]> linhas = null;
			Tela.Folha(janela =>
			{
				Tela.Linhas(() => Menu(janela, item), null, mensagens);
				linhas = Tela.Linhas(() => Menu(janela, item), preenche);
			});
			return linhas;
		}

		/// <summary>
		/// Job: eSocial > Relação de INSS Sistema x eSocial: each payslip's INSS of 11/2026 against its S-5001 and the difference (the
		/// sample's S-5001 of Ana's S-1200 agrees, of Bruno's gives INSS 272,10 on 3.160,50; Elisa's has none).
		/// </summary>
		[Fact]
		public void RelacaoINSSSistemaXeSocial()
		{
			Apoio.NovosDados();
			List<string> mensagens = new List<string>();
			List<string[]> linhas = Relatorio("releSocialRelacaoINSSFolhaXeSocialMenuItem", mensagens,
				f => Apoio.Campo<CompetenciaTextBox>(f, "competenciaTextBox").Text = "11/2026");
			Assert.Equal(new[] { "A competência deve ser informada." }, mensagens);
			Assert.Equal(new[] { "1", "Ana Souza", "39053344705", "399,00", "399,00", "0,00" }, linhas.Single(l => l[1] == "Ana Souza"));
			Assert.Equal(new[] { "270,65", "272,10", "-1,45" }, linhas.Single(l => l[1] == "Bruno Lima").Skip(3));
			Assert.Equal(new[] { "244,89", "Sem S-5001", "244,89" }, linhas.Single(l => l[1] == "Elisa Prado").Skip(3));
			Assert.Equal(new[] { "914,54", "671,10", "243,44" }, linhas.Last().Skip(3));
		}

		/// <summary>Job: the unattended export (-AUTOEXP) of a stored Relação de INSS Sistema x eSocial of 11/2026, only the employees that differ.</summary>
		[Fact]
		public void ExportaRelacaoINSSSistemaXeSocial()
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "exportacaoAutomatica.xml");
			XDocument configuracoes = XDocument.Load(arquivo);
			XElement configuracao = configuracoes.Root.Element("configuracao");
			configuracao.SetAttributeValue("relatorio", "Relação de INSS Sistema x eSocial");
			configuracao.ReplaceNodes(new XElement("FiltroRelacaoINSSFolhaeSocial", new XElement("Competencia", "11/2026"), new XElement("SomenteDiferencas", "true")));
			configuracoes.Save(arquivo);
			using (System.Diagnostics.Process folha = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("mono",
				"\"" + Path.Combine(Apoio.Raiz, "bin", "Folha.exe") + "\" -AUTOEXPResumoCalculo") { UseShellExecute = false }))
				Assert.True(folha.WaitForExit(120000));
			string[][] linhas = Tela.LinhasArquivo(Path.Combine(dados, "ResumoCalculo.txt"));
			Assert.Equal(new[] { "Bruno Lima", "Elisa Prado", "Total (2 empregados)" }, linhas.Select(l => l[1]));
			Assert.Equal(new[] { "515,54", "272,10", "243,44" }, linhas.Last().Skip(3));
		}

		/// <summary>Job: eSocial > Base INSS Sistema x eSocial S-5001, only the employees that differ: Ana's base agrees, Bruno's does not.</summary>
		[Fact]
		public void BaseINSSSistemaXeSocialS5001()
		{
			Apoio.NovosDados();
			List<string[]> linhas = Relatorio("releSocialBaseINSSFolhaeXeSocialS5001MenuItem", new List<string>(), f =>
			{
				Apoio.Campo<CompetenciaTextBox>(f, "competenciaTextBox").Text = "11/2026";
				Apoio.Campo<CheckBox>(f, "somenteDiferencasCheckBox").Checked = true;
			});
			Assert.DoesNotContain(linhas, l => l[1] == "Ana Souza");
			Assert.Equal(new[] { "3.143,64", "3.160,50", "-16,86" }, linhas.Single(l => l[1] == "Bruno Lima").Skip(3));
			Assert.Equal(new[] { "2.929,00", "Sem S-5001", "2.929,00" }, linhas.Single(l => l[1] == "Elisa Prado").Skip(3));
		}

		/// <summary>Job: Rescisões > Extrato de FGTS: Diego's nine deposits of 2026 and the balance after each; without a competência the window comes back.</summary>
		[Fact]
		public void ExtratoDeFGTS()
		{
			Apoio.NovosDados();
			List<string> mensagens = new List<string>();
			List<string[]> linhas = null;
			Tela.Folha(janela => linhas = Tela.Linhas(() => Menu(janela, "relRescExtratoFGTS"), f =>
			{
				((SelecaoLeiauteForm)f).SelecaoFuncionariosControl.Selecionados = new uint[] { 4 };
				bool devolvida = false;
				f.VisibleChanged += (s, e) =>
				{
					if (!f.Visible || devolvida)
						return;
					devolvida = true;
					f.BeginInvoke(new Action(() =>
					{
						Filtro<CompetenciaTextBox>(f, "competenciaTextBox").Text = "12/2026";
						((Button)f.AcceptButton).PerformClick();
					}));
				};
			}, mensagens));
			Assert.Equal(new[] { "A competência deve ser informada." }, mensagens);
			Assert.Equal(9, linhas.Count(l => l[1] == "Diego Ramos"));
			Assert.Equal(new[] { "4", "Diego Ramos", "01/2026", "2.704,00", "216,32", "216,32" }, linhas.First(l => l[1] == "Diego Ramos"));
			Assert.Equal(new[] { "09/2026", "2.704,00", "216,32", "1.946,88" }, linhas.Last().Skip(2));
		}

		/// <summary>Job: Guias > GPS > Facultativo: Marcos Vieira's GPS of 11/2026 (code 1007, 20% of the salário-base, due on 15/12); quarterly needs a quarter's end.</summary>
		[Fact]
		public void GPSFacultativo()
		{
			Apoio.NovosDados();
			List<string> mensagens = new List<string>();
			List<string[]> linhas = null;
			Action<Form, bool> preenche = (f, trimestral) =>
			{
				Filtro<CompetenciaTextBox>(f, "competenciaTextBox").Text = "11/2026";
				Filtro<DataTextBox>(f, "dataEmissaoTextBox").Data = new DateTime(2026, 12, 1);
				Filtro<DataTextBox>(f, "dataPagamentoTextBox").Data = new DateTime(2026, 12, 10);
				Apoio.Digita(Filtro<TextBox>(f, "terceirosTextBox"), "9");
				Filtro<CheckBox>(f, "trimestralCheckBox").Checked = trimestral;
			};
			Tela.Folha(janela =>
			{
				Tela.Linhas(() => Menu(janela, "relGuiaGPSFacultativoMenuItem"), f => preenche(f, true), mensagens);
				linhas = Tela.Linhas(() => Menu(janela, "relGuiaGPSFacultativoMenuItem"), f => preenche(f, false));
			});
			Assert.StartsWith("Quando selecionado 'Recolhimento Trimestral', a competência selecionada deve ser o final de um trimestre", mensagens.Single());
			Assert.Equal(new[] { "9", "Marcos Vieira", "11144477735", "1007", "11/2026", "15/12/2026", "1.518,00", "20,00", "303,60" }, linhas.First());
		}

		/// <summary>Job: Rescisões > Homolognet > Rubricas Externas keeps the Homolognet's code of a rubrica and shows it again; a code with letters is refused.</summary>
		[Fact]
		public void RubricasExternasHomolognet()
		{
			string dados = Apoio.NovosDados();
			List<string> mensagens = null;
			string relido = null;
			Func<Form, DataGridViewRow> salario = f => Apoio.Campo<DataGridView>(f, "rubricasGrid").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == "Salário");
			Tela.Folha(janela =>
			{
				mensagens = Apoio.ComDialogos(() => Menu(janela, "relRescHomolognetRbsExternasMenuItem"), f =>
				{
					salario(f).Cells["homolognetColumn"].Value = "1A";
					Apoio.ClicaOk(f);
					salario(f).Cells["homolognetColumn"].Value = "101";
					Apoio.ClicaOk(f);
				});
				Apoio.ComDialogos(() => Menu(janela, "relRescHomolognetRbsExternasMenuItem"), f =>
				{
					relido = (string)salario(f).Cells["homolognetColumn"].Value;
					f.Close();
				});
			});
			Assert.Equal(new[] { "O código da rubrica no Homolognet deve ser numérico ('1A')." }, mensagens);
			Assert.Equal("101", relido);
			Assert.Equal("101", (string)XDocument.Load(Path.Combine(dados, "0001", "rubricasExternasHomolognet.xml")).Root.Element("rubrica").Attribute("codigo"));
		}
	}
}
