/*
 * Adds a new item through the main window's tabs and checks that every choice survives a restart.
 * The first program run opens the company, fills the fields, moves entries between the available
 * and selected lists of several tabs, and saves with OK. The second run on the same data reads the
 * stored item back. Only the disk holds state between the two runs.
 */
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using Xunit;

namespace Tests.DFEvento
{
	public class ComandosTests
	{
		/// <summary>Selects the text in the list of a tab shown and clicks the add button.</summary>
		private static void Escolhe(Form janela, string lista, string texto, string botao)
		{
			// The lists sit on pages of the inner tab control. The page holding the list is
			// selected and processed before the index is set and the add button is clicked.
			TabControl abas = Apoio.Campo<TabControl>(janela, "wkTabControl");
			ListBox caixa = Apoio.Campo<ListBox>(janela, lista);
			abas.SelectedTab = (TabPage)caixa.Parent;
			Apoio.Processa();
			caixa.SelectedIndex = caixa.Items.IndexOf(texto);
			Apoio.Campo<Button>(janela, botao).PerformClick();
		}

		/// <summary>
		/// Standard commands: Abrir Empresa lists the items; Incluir, the bond chosen with the add
		/// button and OK save a new item, which the list and a new start show.
		/// </summary>
		[Fact]
		public void IncluiRubricaComVinculo()
		{
			Apoio.NovosDados();
			Apoio.Programa(() => global::DFEvento.EntryPoint.Main(), janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Equal(new ushort[] { 1, 2, 3, 6, 7, 8, 9, 10, 11, 12, 13, 40, 50 }, Apoio.Registros<Evento>(janela).Select(e => e.Codigo).ToArray());
				Assert.Equal("51", Apoio.Campo<TextBox>(janela, "codigoTextBox").Text);
				Apoio.Digita(janela, "descricaoTextBox", "Gratificação");
				Apoio.Campo<ComboBox>(janela, "tipoEventoComboBox").SelectedItem = TipoEvento.Provento;
				Apoio.Campo<TabControl>(janela, "tabControl").SelectedTab = Apoio.Campo<TabPage>(janela, "filtroTabPage");
				Apoio.Processa();
				ListBox disponiveis = Apoio.Campo<ListBox>(janela, "vinDispoListBox");
				// Four bonds are available before one is moved across.
				Assert.Equal(4, disponiveis.Items.Count);
				disponiveis.SelectedIndex = disponiveis.Items.IndexOf("40 - Estagiário");
				Apoio.Campo<Button>(janela, "addVinButton").PerformClick();
				// After the add button, the selected list holds only the chosen entry.
				Assert.Equal(new object[] { "40 - Estagiário" }, Apoio.Campo<ListBox>(janela, "vinSelecListBox").Items.Cast<object>().ToArray());
				Apoio.Campo<TabControl>(janela, "wkTabControl").SelectedTab = Apoio.Campo<TabPage>(janela, "folhasTabPage");
				Apoio.Processa();
				Apoio.Campo<Button>(janela, "addAllFolButton").PerformClick();
				ListBox folhas = Apoio.Campo<ListBox>(janela, "folSelecListBox");
				folhas.SelectedIndex = folhas.Items.IndexOf("Férias");
				Apoio.Campo<Button>(janela, "remFolButton").PerformClick();
				// This box is later read back as DesconsideraTipoFolha being true.
				Apoio.Campo<CheckBox>(janela, "folCheckBox").Checked = true;
				Escolhe(janela, "sitDispoListBox", "Aborto", "addSitButton");
				Escolhe(janela, "salDispoListBox", "Diarista", "addSalButton");
				Apoio.Campo<TabControl>(janela, "tabControl").SelectedTab = Apoio.Campo<TabPage>(janela, "propTabPage");
				Apoio.Processa();
				Escolhe(janela, "propDispoListBox", "Férias", "addPropButton");
				// An empty list of messages from OK means the item was accepted.
				Assert.Empty(Apoio.ClicaOk(janela));
				Assert.Contains(Ajuda.Linhas(janela), l => l[0] == "51" && l.Contains("Gratificação"));
			});
			// A second program run reads what the first saved, so these checks prove the item was
			// stored, not just shown.
			Apoio.Programa(() => global::DFEvento.EntryPoint.Main(), janela =>
			{
				Apoio.AbreEmpresa(janela);
				Evento evento = Apoio.Registros<Evento>(janela).Single(e => e.Codigo == 51);
				Assert.Equal("Gratificação", evento.Descricao);
				Assert.Equal(TipoEvento.Provento, evento.Tipo);
				// The chosen entry "40 - Estagiário" is stored as bond 4, so the text's leading
				// number is not the stored value.
				Assert.Equal(new ushort[] { 4 }, evento.GetVinculos());
				Assert.DoesNotContain(TipoFolha.Ferias, evento.GetTiposFolhas());
				Assert.Contains(TipoFolha.Mensal, evento.GetTiposFolhas());
				Assert.True(evento.DesconsideraTipoFolha);
				Assert.Equal(new[] { TipoSituacao.Aborto }, evento.GetSituacoes());
				Assert.Equal(new[] { TipoSalario.Diarista }, evento.GetTiposSalarios());
				// Férias picked on the proportionalization page comes back as TipoSituacao.Ferias.
				Assert.Equal(new[] { TipoSituacao.Ferias }, evento.GetProporcionalizacoes());
			});
		}
	}
}
