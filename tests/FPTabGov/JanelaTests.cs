using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar.Windows;
using Xunit;

namespace Tests.FPTabGov
{
	public class JanelaTests
	{
		/// <summary>
		/// The window opens on the IRRF table with the commands it hides hidden; the tables'
		/// commands need a company; Previdência Social switches the table, checks its command, and
		/// Sobre follows it; Limpar empties the fields and the grids of the table shown.
		/// </summary>
		[Fact]
		public void TrocaTabelaSobreELimpar()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPTabGov.EntryPoint.Main, janela =>
			{
				Assert.IsType<global::FPTabGov.IRRFUserControl>(Tela.Controle(janela));
				RadarToolBar barra = Apoio.Campo<RadarToolBar>(janela, "radarToolBar");
				Assert.False(barra.ExcluirToolBarButton.Visible || barra.FiltroToolBarButton.Visible || barra.LocalizarToolBarButton.Visible
					|| barra.ImprimirToolBarButton.Visible || Apoio.Campo<MenuItem>(janela, "arquivoImprimirMenuItem").Visible);
				WK.Windows.Forms.Command inssCommand = Apoio.Campo<WK.Windows.Forms.Command>(janela, "exibirINSSCommand");
				Assert.False(inssCommand.Update().Enabled);

				Apoio.AbreEmpresa(janela);
				var inss = Tela.Exibe(janela, "cadastroINSSMenuItem");
				Assert.IsType<global::FPTabGov.INSSUserControl>(inss);
				Assert.True(inssCommand.Update().Checked);
				Assert.False(Apoio.Campo<WK.Windows.Forms.Command>(janela, "exibirIRRFCommand").Update().Checked);
				Assert.Equal("Sobre Previdência Social", Apoio.Dialogo(() => Apoio.Comandos(janela).SobreCommand.Execute()).Text);

				Tela.Escolhe(inss, "competenciasINSSTreeView", "01/2025");
				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				Assert.Equal("", Apoio.Campo<TextBox>(inss, "competenciaTextBox").Text);
				Assert.Empty(Tela.Coluna(inss, "salariosBaseINSSGrid", 0));
			});
		}

		/// <summary>
		/// Opening a company brings its copy of the tables up to date; a user without the include
		/// permission sees the tables with their item editors read-only.
		/// </summary>
		[Fact]
		public void AtualizaCopiaDaEmpresaESemPermissaoSoConsulta()
		{
			string dados = Apoio.NovosDados();
			File.Delete(Path.Combine(dados, "0001", "inss.xml"));
			File.WriteAllText(Path.Combine(dados, "0001", "irrf.xml"), "<tabelasIRRF />");
			string usuarios = Path.Combine(dados, "0001", "usuarios.xml");
			XDocument xml = XDocument.Load(usuarios);
			xml.Descendants("permissao").Where(p => (string)p.Attribute("tipo") == "IncluirTabelaGoverno").Remove();
			xml.Save(usuarios);
			Apoio.Programa(global::FPTabGov.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				foreach (string tabela in new[] { "inss.xml", "irrf.xml" })
					Assert.Equal(File.ReadAllText(Path.Combine(dados, tabela)), File.ReadAllText(Path.Combine(dados, "0001", tabela)));

				var ir = Apoio.Campo<UserControl>(Tela.Controle(janela), "aliquotasIRUserControl");
				Assert.False(Apoio.Campo<Button>(ir, "adicionarIRRFButton").Enabled);
				var inss = Tela.Exibe(janela, "cadastroINSSMenuItem");
				Assert.True(Apoio.Campo<WK.Windows.Forms.ItensEditor>(inss, "edicaoAliquotaINSS").ReadOnly);
				Assert.False(Apoio.Campo<Button>(inss, "adicionarSalarioFamiliaINSSButton").Enabled);
			});
		}
	}
}
