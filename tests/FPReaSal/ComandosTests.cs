/*
 * Drives the raises program through its window as a user would: each test copies fresh data,
 * starts the program through Tela.Main, opens the company, then works menus, the tool bar and
 * dialogs. CadastrosTrocaAVisao swaps between the individual and collective views and checks the
 * shown control, the checked command and the Excluir item. ComandosPadrao creates two collective
 * raises and runs the standard commands over them. Every assert reads the screen after the steps
 * before it, so their order matters.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using WK.Windows.Forms;
using Xunit;

namespace Tests.FPReaSal
{
	public class ComandosTests
	{
		/// <summary>
		/// Cadastros &gt; Coletivos and the Individual tool bar button swap the view, and only the
		/// shown view's command is checked; Excluir shows in the collective view alone.
		/// </summary>
		[Fact]
		public void CadastrosTrocaAVisao()
		{
			Apoio.NovosDados();
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				// The individual view is the one shown once the company opens, and it hides
				// Excluir.
				Assert.IsType<global::FPReaSal.IndividualUserControl>(Tela.Controle(janela));
				Assert.False(Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").Visible);
				Tela.Menu(janela, "cadastroColetivoMenuItem");
				Assert.IsType<global::FPReaSal.ColetivoUserControl>(Tela.Controle(janela));
				Assert.True(Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").Visible);
				// Checked is read from what Update returns; only the shown view's command is
				// checked.
				Assert.True(Apoio.Campo<Command>(janela, "exibirReaColCommand").Update().Checked);
				Assert.False(Apoio.Campo<Command>(janela, "exibirReaIndCommand").Update().Checked);

				ToolBar barra = Apoio.Campo<ToolBar>(janela, "radarToolBar");
				// ToolBar gives no way to click one button from code, so its protected
				// OnButtonClick is called with that button, as a click would.
				Apoio.Chama(barra, "OnButtonClick", new ToolBarButtonClickEventArgs(Apoio.Campo<ToolBarButton>(janela, "ToolBarButtonIndividual")));
				Apoio.Processa();
				Assert.IsType<global::FPReaSal.IndividualUserControl>(Tela.Controle(janela));
				Assert.True(Apoio.Campo<Command>(janela, "exibirReaIndCommand").Update().Checked);
				Assert.False(Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").Visible);
			});
		}

		/// <summary>
		/// The standard commands on the collective raises: the list, Filtro by code, Configurar
		/// Lista, Imprimir, Sobre, Atualizar after a change behind the program's back (the list
		/// reloads from the tree's root), Incluir,
		/// Limpar, Recortar/Copiar/Colar and Fechar Empresa.
		/// </summary>
		[Fact]
		public void ComandosPadrao()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(Tela.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Menu(janela, "cadastroColetivoMenuItem");
				// Two 5% raises for employees 1 and 2, a month apart, without rounding; each shows
				// no message, and each code is the month/year plus a running number.
				Assert.Empty(Tela.Coletivo(janela, "01/10/2026", "5", false, 1));
				Assert.Empty(Tela.Coletivo(janela, "01/11/2026", "5", false, 2));
				Assert.Equal(new[] { "10/2026-000001", "11/2026-000002" }, Tela.Codigos(janela));

				// The filter dialog is filled by code; the second pass with an empty code lists
				// both raises again.
				Apoio.ComDialogos(() => Tela.Menu(janela, "exibirFiltroMenuItem"), dialogo =>
				{
					dialogo.Controls.Find("reaSal_cod", true)[0].Text = "11/2026-000002";
					((Button)dialogo.AcceptButton).PerformClick();
				});
				Assert.Equal(new[] { "11/2026-000002" }, Tela.Codigos(janela));
				Apoio.ComDialogos(() => Tela.Menu(janela, "exibirFiltroMenuItem"), dialogo =>
				{
					dialogo.Controls.Find("reaSal_cod", true)[0].Text = "";
					((Button)dialogo.AcceptButton).PerformClick();
				});
				Assert.Equal(2, Tela.Codigos(janela).Length);

				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				configurar.PerformSelect();
				// The second entry of Configurar Lista hides the grid's second column.
				configurar.MenuItems[1].PerformClick();
				Assert.False(Apoio.Grade(Tela.Controle(janela), "wkGridReajuste").Columns[1].Visible);
				Form impressao = Apoio.Dialogo(() => Tela.Menu(janela, "arquivoImprimirMenuItem"));
				// The preview holds one printed line per listed raise.
				Assert.Equal(2, Apoio.LinhasImpressas(((PrintPreviewDialog)impressao).Document).Count);
				Assert.Equal("Sobre Reajustes Salariais Coletivos", Apoio.Dialogo(() => Tela.Menu(janela, "ajudaSobreMenuItem")).Text);

				string caminho = Path.Combine(dados, "0001", "reajustesSalariais.xml");
				System.Xml.Linq.XDocument xml = System.Xml.Linq.XDocument.Load(caminho);
				// Drops the last raise from the file behind the program's back, so Atualizar must
				// reload the list.
				xml.Root.Elements().Last().Remove();
				xml.Save(caminho);
				Tela.Menu(janela, "exibirAtualizarMenuItem");
				TreeView arvore = Tela.Campo<TreeView>(janela, "dataTreeView");
				// Clearing the selection first makes choosing the root a change even when it was
				// already selected, so the list reloads from the root.
				arvore.SelectedNode = null;
				arvore.SelectedNode = arvore.Nodes[0];
				Apoio.Processa();
				Assert.Equal(new[] { "10/2026-000001" }, Tela.Codigos(janela));

				Tela.Menu(janela, "editarIncluirMenuItem");
				// A new raise starts with an all-zero code.
				Assert.Equal("0000-000000", Tela.Campo<TextBox>(janela, "codigoTextBox").Text);
				TextBox data = Tela.Campo<TextBox>(janela, "dataAlteracaoTextBox");
				data.Text = "12";
				data.Focus();
				data.SelectAll();
				Tela.Menu(janela, "editarCopiarMenuItem");
				// With "12" copied, cutting the "1" leaves "2" and puts "1" on the clipboard;
				// pasting at the end then gives "21".
				data.Select(0, 1);
				Tela.Menu(janela, "editarRecortarMenuItem");
				data.Select(data.Text.Length, 0);
				Tela.Menu(janela, "editarColarMenuItem");
				Assert.Equal("21", data.Text);
				Tela.Menu(janela, "editarLimparMenuItem");
				Assert.Equal("", data.Text);
				Tela.Menu(janela, "arquivoFecharEmpresaMenuItem");
				Assert.False(RadarInstance.TemEmpresaAberta);
			});
		}
	}
}
