using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar.Windows;
using Xunit;

namespace Tests.DFCargo
{
	public class ListaTests
	{
		private static string[] Descricoes(DataGridView grade)
		{
			return grade.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[4].Value).ToArray();
		}

		/// <summary>
		/// Job b: the company's cargos show in the grid and in the tree by classification; the filter
		/// narrows the list; Atualizar reads a record written behind the program's back; Configurar
		/// Lista hides a column; the tool bar and the status bar hide and show again.
		/// </summary>
		[Fact]
		public void ListaMostraCargosFiltraAtualizaEConfigura()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::DFCargo.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				DataGridView grade = Apoio.Grade(janela, "wkGrid");
				TreeView arvore = Apoio.Campo<CargoTreeView>(janela, "treeView");
				Assert.Equal(5, grade.Rows.Count);
				Assert.Equal(new[] { "01 Administrativo", "02 Produção" }, arvore.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
				Assert.Equal(new[] { "01.01 Auxiliar de escritório", "01.02 Assistente administrativo" },
					arvore.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));

				Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "exibirFiltroMenuItem").PerformClick(), dialogo =>
				{
					dialogo.Controls.Find("cargo_desc", true)[0].Text = "Auxiliar";
					((Button)dialogo.AcceptButton).PerformClick();
				});
				Assert.Equal(new[] { "Auxiliar de escritório" }, Descricoes(grade));

				// Written behind the program's back; Atualizar reads it, keeping the filter.
				string arquivo = Path.Combine(dados, "0001", "cargos.xml");
				XDocument xml = XDocument.Load(arquivo);
				xml.Root.Add(new XElement("cargo", new XAttribute("id", 6), new XAttribute("codigo", 6), new XAttribute("classificacao", "02.02"),
					new XAttribute("descricao", "Auxiliar de produção"), new XAttribute("tipo", "Cargo")));
				xml.Save(arquivo);
				Apoio.Campo<MenuItem>(janela, "exibirAtualizarMenuItem").PerformClick();
				Apoio.Processa();
				Assert.Equal(new[] { "Auxiliar de escritório", "Auxiliar de produção" }, Descricoes(grade));
				Assert.Equal(2, arvore.Nodes[0].Nodes[1].Nodes.Count);

				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				configurar.PerformSelect();
				Assert.Equal(new[] { "Código", "Classificação", "Cód. CBO", "Descrição CBO", "Descrição" },
					configurar.MenuItems.Cast<MenuItem>().Select(m => m.Text));
				configurar.MenuItems[1].PerformClick();
				Assert.False(grade.Columns[1].Visible);
				Assert.False(configurar.MenuItems[1].Checked);

				foreach (string nome in new[] { "exibirBarraFerramentasMenuItem", "exibirBarraStatusMenuItem" })
				{
					Control barra = nome.Contains("Ferramentas") ? (Control)Apoio.Campo<RadarToolBar>(janela, "radarToolBar")
						: Apoio.Campo<RadarStatusBar>(janela, "radarStatusBar");
					Apoio.Campo<MenuItem>(janela, nome).PerformClick();
					Assert.False(barra.Visible);
					Apoio.Campo<MenuItem>(janela, nome).PerformClick();
					Assert.True(barra.Visible);
				}
			});
		}

		/// <summary>
		/// Job h: Imprimir (the command the form binds; its menu item is hidden) opens the print
		/// preview of the list, and Ajuda > Sobre shows the about box.
		/// </summary>
		[Fact]
		public void ImprimeListaEMostraSobre()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFCargo.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				// With Descrição hidden, the lines printed are the grid's as shown (Cód. CBO comes
				// from the form's LoadCellStyle). No printer here, so the lines are read, not drawn.
				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				configurar.PerformSelect();
				configurar.MenuItems[4].PerformClick();
				PrintDocument documento = ((PrintPreviewDialog)Apoio.Dialogo(() => Apoio.Comandos(janela).ImprimirCommand.Execute())).Document;
				Assert.Equal(janela.Text, documento.DocumentName);
				List<string[]> linhas = Apoio.LinhasImpressas(documento);
				Assert.Equal(5, linhas.Count);
				Assert.Equal(new[] { "2", "01.01", "411005" }, linhas[1]);

				Form sobre = Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick());
				Assert.NotNull(sobre);
				Assert.Equal("Sobre Cargos", sobre.Text);
			});
		}
	}
}
