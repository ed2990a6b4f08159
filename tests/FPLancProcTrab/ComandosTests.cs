/*
 * Drives the lawsuit-entry window of the FPLancProcTrab program through its menus, each test on a
 * fresh copy of the sample data. The first test edits the entries' XML file directly between
 * steps, which shows how the window reacts to changes it did not make. It then starts the program
 * again to check what was kept. The second test adds a user holding a single permission, runs the
 * program as that user through an environment variable, and checks whether editing is enabled.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPLancProcTrab
{
	public class ComandosTests
	{
		/// <summary>
		/// Opens the filter dialog from its menu item, empties both claimant fields, sets only the
		/// given one and accepts. Emptying both first matters because the dialog keeps earlier
		/// values: without it, the call at 54 would still carry auto_lanc "1" and find nothing.
		/// </summary>
		private static void Filtra(Form janela, string campo, string texto)
		{
			Apoio.ComDialogos(() => Tela.Menu(janela, "exibirFiltroMenuItem"), dialogo =>
			{
				foreach (string nome in new[] { "func_lanc", "auto_lanc" })
					dialogo.Controls.Find(nome, true)[0].Text = "";
				dialogo.Controls.Find(campo, true)[0].Text = texto;
				((Button)dialogo.AcceptButton).PerformClick();
			});
		}

		/// <summary>
		/// The standard commands on the entries of the sample company: the list (claimant's name and
		/// the lawsuit's period), Configurar Lista, Imprimir, Sobre, Filtro by claimant, Excluir
		/// (asked first), Atualizar after a change behind the program's back, Limpar and Fechar
		/// Empresa; the deletion stays after a restart.
		/// </summary>
		[Fact]
		public void ComandosPadraoSobreOsLancamentos()
		{
			string dados = Apoio.NovosDados();
			string caminho = Path.Combine(dados, "0001", "lancamentosProcessosTrabalhistas.xml");
			// Loaded before the program starts, so the entry can be written back after the program
			// deletes it.
			XDocument original = XDocument.Load(caminho);
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				DataGridView lista = Tela.Lista(janela);
				Assert.Equal(new[] { new[] { Tela.Processo, "Reclamatória - horas extras e reflexos", "Ana Souza", "01/2024 - 12/2025" } }, Tela.Linhas(lista));
				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				configurar.PerformSelect();
				configurar.MenuItems[1].PerformClick();
				Assert.False(lista.Columns[1].Visible);
				Form impressao = Apoio.Dialogo(() => Tela.Menu(janela, "arquivoImprimirMenuItem"));
				Assert.Single(Apoio.LinhasImpressas(((PrintPreviewDialog)impressao).Document));
				Assert.Equal("Sobre " + WinApp.Current.Nome, Apoio.Dialogo(() => Tela.Menu(janela, "ajudaSobreMenuItem")).Text);

				// The sample entry's claimant is employee 1 (see 67), so filtering by autonomous 1
				// empties the list and filtering by employee 1 brings the row back.
				Filtra(janela, "auto_lanc", "1");
				Assert.Equal(0, lista.Rows.Count);
				Filtra(janela, "func_lanc", "1");
				Assert.Equal(1, lista.Rows.Count);

				Tela.Seleciona(janela, 1);
				Assert.Equal(new[] { "Tem certeza que deseja excluir este Lançamento Processo Trabalhista?" },
					Apoio.Responde(() => Tela.Menu(janela, "editarExcluirMenuItem"), DialogResult.Yes));
				Assert.Equal(0, lista.Rows.Count);
				// The deletion reaches the file at once; the root is left with no elements.
				Assert.Empty(XDocument.Load(caminho).Root.Elements());

				// Writing the saved copy back changes the data without the program knowing; only
				// Atualizar makes the list show the row again.
				original.Save(caminho);
				Tela.Menu(janela, "exibirAtualizarMenuItem");
				Assert.Equal(1, lista.Rows.Count);
				Tela.Seleciona(janela, 1);
				Assert.Equal("1", Apoio.Campo<TextBox>(janela, "funcionarioTextBox").Text);
				Tela.Menu(janela, "editarLimparMenuItem");
				Assert.Equal("", Apoio.Campo<TextBox>(janela, "funcionarioTextBox").Text + Apoio.Campo<TextBox>(janela, "processoTrabTextBox").Text);
				Tela.Menu(janela, "arquivoFecharEmpresaMenuItem");
				Assert.False(RadarInstance.TemEmpresaAberta);
				// Empties the file again after the company is closed, so the second run must find
				// no entries.
				original.Root.RemoveNodes();
				original.Save(caminho);
			});
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Empty(Apoio.Registros<LancamentoProcessoTrabalhista>(janela));
			});
		}

		/// <summary>
		/// The maintenance permission alone opens the window for changes; the view permission alone
		/// opens it read-only.
		/// </summary>
		[Theory]
		[InlineData("ManutencaoLancamentoProcessoTrabalhista", true)]
		[InlineData("ConsultaLancamentoProcessoTrabalhista", false)]
		public void ConsultaAbreSomenteParaLeitura(string permissao, bool altera)
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "0001", "usuarios.xml");
			XDocument xml = XDocument.Load(arquivo);
			xml.Root.Add(new XElement("usuario", new XAttribute("id", 3), new XAttribute("nome", "MARIA"),
				new XElement("permissao", new XAttribute("modulo", "Folha"), new XAttribute("tipo", permissao))));
			xml.Save(arquivo);
			// Names the user added above; the finally clears it so later tests in the same process
			// do not run as this user.
			Environment.SetEnvironmentVariable("RADAR_USUARIO", "MARIA");
			try
			{
				Apoio.Programa(Tela.Main, janela =>
				{
					Assert.Empty(Apoio.AbreEmpresa(janela));
					Assert.True(RadarInstance.TemEmpresaAberta);
					Assert.Equal(1, Tela.Lista(janela).Rows.Count);
					// The data panel and the Incluir command are enabled only for the maintenance
					// permission.
					Assert.Equal(altera, Apoio.Campo<Panel>(janela, "dataPanel").Enabled);
					Assert.Equal(altera, Apoio.Comandos(janela).IncluirCommand.Update().Enabled);
				});
			}
			finally
			{
				Environment.SetEnvironmentVariable("RADAR_USUARIO", null);
			}
		}
	}
}
