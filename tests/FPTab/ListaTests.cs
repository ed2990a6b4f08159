/*
 * Tests the list of tables in the FPTab window. The first test checks the type column, checks that
 * choosing a row opens the tab of its type, and adds a table straight into the company's
 * tabelas.xml so that Atualizar has something to find. It then hides a column through Configurar
 * Lista and toggles both bars. The second test opens the print preview through Apoio.Dialogo,
 * reads the printed rows, and checks the Sobre box.
 */
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar.Windows;
using Xunit;

namespace Tests.FPTab
{
	public class ListaTests
	{
		/// <summary>
		/// The list: the tables of each type show, a chosen one opens on the tab of its type;
		/// Atualizar reads a table written behind the program's back; Configurar Lista hides a
		/// column; the bars hide and show; the window offers no Filtro nor Excluir.
		/// </summary>
		[Fact]
		public void ListaMostraTiposAtualizaEConfigura()
		{
			// The returned folder is kept so the company's tabelas.xml can be edited behind the
			// program.
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::FPTab.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				// Only visible cells are joined, so index 3 is the Tipo de Tabela column. The
				// second table is the only one of type Valor.
				Assert.Equal(new[] { "Periodo", "Valor", "Periodo" }, Tela.Linhas(janela, "wkGrid").Select(l => l.Split('|')[3].Trim()));

				TabControl abas = Apoio.Campo<TabControl>(janela, "wkTabControl");
				Apoio.Seleciona(janela, "wkGrid", r => ((ELDETEC.Radar.Folha.Objetos.Tabela)r).Id == 2);
				Assert.Equal("Gratificação por faixa salarial", Apoio.Campo<TextBox>(janela, "nomeTextBox").Text);
				Assert.Same(Apoio.Campo<TabPage>(janela, "valoresTabPage"), abas.SelectedTab);
				// The range that starts at 0 is shown as "Até" its end.
				Assert.Equal(new[] { "Até " + 1500.00m, "A partir de " + 1500.01m },
					Tela.Linhas(janela, "valoresGrid").Select(l => l.Split('|')[0].Trim()));
				Apoio.Seleciona(janela, "wkGrid", r => ((ELDETEC.Radar.Folha.Objetos.Tabela)r).Id == 1);
				Assert.Same(Apoio.Campo<TabPage>(janela, "periodosTabPage"), abas.SelectedTab);
				Assert.Equal(2, Tela.Linhas(janela, "periodosGrid").Length);

				string arquivo = Path.Combine(dados, "0001", "tabelas.xml");
				XDocument xml = XDocument.Load(arquivo);
				// The file stores amounts with '.' as decimal separator, unlike the typed fields.
				xml.Root.Add(new XElement("tabela", new XAttribute("id", 4), new XAttribute("nome", "Ajuda de custo"), new XAttribute("tipo", "Valor"),
					new XElement("faixa", new XAttribute("inicial", "0"), new XAttribute("final", "0"), new XAttribute("valor", "80.00"), new XAttribute("tipoValor", "Decimal"))));
				xml.Save(arquivo);
				// Atualizar re-reads the file, so the new table appears as a fourth row without
				// reopening the company.
				Apoio.Campo<MenuItem>(janela, "exibirAtualizarMenuItem").PerformClick();
				Apoio.Processa();
				Assert.Equal(4, Tela.Linhas(janela, "wkGrid").Length);
				Assert.Contains(Apoio.Registros<ELDETEC.Radar.Folha.Objetos.Tabela>(janela), t => t.Nome == "Ajuda de custo");

				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				// PerformSelect raises the menu's Select event, as opening it would, and the items
				// are read after that.
				configurar.PerformSelect();
				Assert.Equal(new[] { "Código", "Nome", "Validade", "Tipo de Tabela" }, configurar.MenuItems.Cast<MenuItem>().Select(m => m.Text));
				// Item 2 is Validade, matching grid column 2.
				configurar.MenuItems[2].PerformClick();
				Assert.False(Apoio.Grade(janela, "wkGrid").Columns[2].Visible);

				// Each bar is toggled twice, so the loop leaves the window as it found it.
				foreach (string nome in new[] { "exibirBarraFerramentasMenuItem", "exibirBarraStatusMenuItem" })
				{
					// The conditional needs one common type, hence the cast to Control.
					Control barra = nome.Contains("Ferramentas") ? (Control)Apoio.Campo<RadarToolBar>(janela, "radarToolBar")
						: Apoio.Campo<RadarStatusBar>(janela, "radarStatusBar");
					Apoio.Campo<MenuItem>(janela, nome).PerformClick();
					Assert.False(barra.Visible);
					Apoio.Campo<MenuItem>(janela, nome).PerformClick();
					Assert.True(barra.Visible);
				}

				RadarToolBar barraFerramentas = Apoio.Campo<RadarToolBar>(janela, "radarToolBar");
				Assert.False(barraFerramentas.FiltroToolBarButton.Visible);
				Assert.False(barraFerramentas.ExcluirToolBarButton.Visible);
			});
		}

		/// <summary>
		/// Imprimir opens the print preview of the list as shown, and Ajuda > Sobre shows the about box.
		/// </summary>
		[Fact]
		public void ImprimeListaEMostraSobre()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPTab.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				// Apoio.Dialogo returns the form shown by the action. Here it is cast to the print
				// preview to reach its PrintDocument.
				PrintDocument documento = ((PrintPreviewDialog)Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "arquivoImprimirMenuItem").PerformClick())).Document;
				Assert.Equal(janela.Text, documento.DocumentName);
				List<string[]> linhas = Apoio.LinhasImpressas(documento);
				// The three tables of the sample give three printed rows, in the order of the
				// list.
				Assert.Equal(3, linhas.Count);
				Assert.Equal(new[] { "1", "Auxílio creche" }, linhas[0].Take(2));
				// The second row is table 2, the only one of type Valor, whose last cell is its
				// type.
				Assert.Equal("Valor", linhas[1].Last());

				Form sobre = Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick());
				Assert.Equal("Sobre Tabelas", sobre.Text);
			});
		}
	}
}
