/*
 * Checks the councils window's list. A council written into conselhos.xml appears after Atualizar,
 * and Configurar Lista hides Descrição. Imprimir is offered only from the menu, Excluir nowhere,
 * and Sobre is checked by its caption.
 */
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar.Windows;
using Xunit;

namespace Tests.DFConPro
{
	public class ListaTests
	{
		/// <summary>
		/// The list: Atualizar reads a council written behind the program's back, Configurar
		/// Lista hides a column, Imprimir (menu only: its tool bar button is hidden) prints the list,
		/// Sobre shows the about box, and the window offers no Excluir.
		/// </summary>
		[Fact]
		public void ListaAtualizaConfiguraImprime()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::DFConPro.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				string arquivo = Path.Combine(dados, "0001", "conselhos.xml");
				XDocument xml = XDocument.Load(arquivo);
				// Code 9 leaves a gap after 1 and 2, so the refreshed list shows codes as stored
				// in the file.
				xml.Root.Add(new XElement("conselho", new XAttribute("id", 3), new XAttribute("codigo", 9),
					new XAttribute("descricao", "Conselho Regional de Química"), new XAttribute("sigla", "CRQ")));
				xml.Save(arquivo);
				Apoio.Campo<MenuItem>(janela, "exibirAtualizarMenuItem").PerformClick();
				Apoio.Processa();
				Assert.Equal(new[] { "1", "2", "9" }, Tela.Codigos(janela));

				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				// The submenu's items are read only after PerformSelect raises the item's Select
				// event.
				configurar.PerformSelect();
				Assert.Equal(new[] { "Código", "Descrição", "Sigla" }, configurar.MenuItems.Cast<MenuItem>().Select(m => m.Text));
				configurar.MenuItems[1].PerformClick();
				Assert.False(Apoio.Grade(janela, "wkGrid").Columns[1].Visible);

				RadarToolBar barra = Apoio.Campo<RadarToolBar>(janela, "radarToolBar");
				Assert.False(barra.ImprimirToolBarButton.Visible);
				Assert.False(barra.ExcluirToolBarButton.Visible);
				// Every item one level below the main menu is searched, whichever top menu it sits
				// in.
				Assert.DoesNotContain(janela.Menu.MenuItems.Cast<MenuItem>().SelectMany(m => m.MenuItems.Cast<MenuItem>()), m => m.Text.Contains("Excluir"));
				PrintDocument documento = ((PrintPreviewDialog)Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "arquivoImprimirMenuItem").PerformClick())).Document;
				// The last printed row has only two cells, 9 and CRQ, because the Descrição column
				// hidden above is left out of the print.
				Assert.Equal(new[] { "9", "CRQ" }, Apoio.LinhasImpressas(documento).Last());

				Form sobre = Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick());
				Assert.Equal("Sobre Conselhos Profissionais", sobre.Text);
			});
		}
	}
}
