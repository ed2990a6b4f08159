/*
 * Drives the cost-centre window's list and menus through its own controls. Selecting a tree node
 * filters the grid, and Atualizar rereads a centre appended straight into the company's XML.
 * Configurar Lista hides a column, Imprimir's preview is read back as rows of cell texts, and
 * Sobre is checked by its caption. The clipboard menu items act on the focused name box. Each test
 * runs the program's Main through Apoio.Programa on the folder from Apoio.NovosDados and opens
 * company 0001 before touching the window.
 */
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar.Windows;
using Xunit;

namespace Tests.DFCentCusto
{
	public class ListaTests
	{
		/// <summary>
		/// The list: the tree filters it (a Título shows its Analíticos), Atualizar reads a centre
		/// written behind the program's back, Configurar Lista hides a column, and the Inativo column
		/// shows a centre inactivated in the form.
		/// </summary>
		[Fact]
		public void ArvoreFiltraAtualizaConfiguraEInativo()
		{
			// The folder path is kept because the test edits 0001/centrosCusto.xml under it while
			// the program runs.
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::DFCentCusto.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				// Column 2 holds the names, as the Configurar Lista order (Código, Classificação,
				// Nome, Inativo) shows; node 01 narrows the list to the two centres below it.
				Auxiliar.SelecionaNo(janela, "01");
				Assert.Equal(new[] { "Diretoria", "Financeiro" }, Auxiliar.Coluna(janela, 2));

				string arquivo = Path.Combine(dados, "0001", "centrosCusto.xml");
				XDocument xml = XDocument.Load(arquivo);
				// Classification 01.03 falls under 01, so once reread it must join the list
				// filtered by that node.
				xml.Root.Add(new XElement("centroCusto", new XAttribute("id", 7), new XAttribute("codigo", 7), new XAttribute("classificacao", "01.03"),
					new XAttribute("nome", "Jurídico"), new XAttribute("tipo", "Analitico"), new XAttribute("caracteristica", "Contado")));
				xml.Save(arquivo);
				Apoio.Campo<MenuItem>(janela, "exibirAtualizarMenuItem").PerformClick();
				Apoio.Processa();
				// The node is selected again after Atualizar so the filtered list is built from
				// the reread centres, giving three names.
				Auxiliar.SelecionaNo(janela, "01");
				Assert.Equal(new[] { "Diretoria", "Financeiro", "Jurídico" }, Auxiliar.Coluna(janela, 2));

				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				// The submenu's items are read only after PerformSelect raises the item's Select
				// event.
				configurar.PerformSelect();
				Assert.Equal(new[] { "Código", "Classificação", "Nome", "Inativo" }, configurar.MenuItems.Cast<MenuItem>().Select(m => m.Text));
				// Item 1 is Classificação, so clicking it hides grid column 1.
				configurar.MenuItems[1].PerformClick();
				Assert.False(Apoio.Grade(janela, "wkGrid").Columns[1].Visible);

				Auxiliar.SelecionaNo(janela, "01.01");
				Apoio.Campo<Control>(Apoio.Campo<Control>(janela, "historicoAtivacaoUserControl"), "inativacaoTextBox").Text = "01/01/2021";
				Assert.Empty(Apoio.ClicaOk(janela));
				Auxiliar.SelecionaNo(janela, "01");
				// Column 3 is Inativo; under 01 the rows run 01.01, 01.02, 01.03, so only the
				// first, inactivated just above, reads Sim.
				Assert.Equal(new[] { "Sim", "Não", "Não" }, Auxiliar.Coluna(janela, 3));
			});
		}

		/// <summary>
		/// Imprimir prints what the grid shows (the print preview's lines) and Ajuda > Sobre shows
		/// the about box.
		/// </summary>
		[Fact]
		public void ImprimeListaEMostraSobre()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFCentCusto.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				// The dialog opened by the click is cast to PrintPreviewDialog to reach the
				// PrintDocument, whose printed rows Apoio.LinhasImpressas returns.
				PrintDocument documento = ((PrintPreviewDialog)Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "arquivoImprimirMenuItem").PerformClick())).Document;
				List<string[]> linhas = Apoio.LinhasImpressas(documento);
				// With centres ordered by classification, index 2 is code 3 (01.02), printed with
				// all four columns.
				Assert.Equal(new[] { "3", "01.02", "Financeiro", "Não" }, linhas[2]);

				Form sobre = Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick());
				Assert.Equal("Sobre Centros de Custos", sobre.Text);
			});
		}

		/// <summary>
		/// Recortar, Copiar and Colar act on the focused field.
		/// </summary>
		[Fact]
		public void RecortaCopiaEColaNoCampo()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFCentCusto.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				TextBox nome = Apoio.Campo<TextBox>(janela, "nomeTextBox");
				// Focus comes first because the clipboard items act on the focused field.
				nome.Focus();
				nome.Text = "Compras";
				nome.SelectAll();
				Apoio.Campo<MenuItem>(janela, "editarCopiarMenuItem").PerformClick();
				// The caret moves to the end, so Colar appends: Compras plus Compras gives
				// ComprasCompras.
				nome.SelectionStart = nome.Text.Length;
				Apoio.Campo<MenuItem>(janela, "editarColarMenuItem").PerformClick();
				Assert.Equal("ComprasCompras", nome.Text);
				// Selecting the first seven characters takes the first Compras; Recortar removes
				// it and puts it on the clipboard.
				nome.Select(0, 7);
				Apoio.Campo<MenuItem>(janela, "editarRecortarMenuItem").PerformClick();
				Assert.Equal("Compras", nome.Text);
				Assert.Equal("Compras", Clipboard.GetText());
			});
		}
	}
}
