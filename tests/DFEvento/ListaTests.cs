/*
 * Checks the list commands on one run. A text filter, then a type filter, narrows the codes. A
 * record appended to the company's eventos.xml shows up after Atualizar, still filtered. A column
 * picked under Configurar Lista becomes hidden.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;
using Xunit;

namespace Tests.DFEvento
{
	public class ListaTests
	{
		/// <summary>
		/// Takes the first column, the code, of each list row.
		/// </summary>
		private static string[] Codigos(Form janela)
		{
			return Ajuda.Linhas(janela).Select(l => l[0]).ToArray();
		}

		/// <summary>
		/// Standard commands on the list: Filtro keeps the items asked for, Atualizar reads what
		/// changed on disk keeping the filter, and Configurar Lista hides a column.
		/// </summary>
		[Fact]
		public void FiltraAtualizaEConfigura()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(() => global::DFEvento.EntryPoint.Main(), janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Equal(new[] { "1", "2", "3", "6", "7", "8", "9", "10", "11", "12", "13", "40", "50" }, Codigos(janela));
				Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "exibirFiltroMenuItem").PerformClick(), dialogo =>
				{
					// Controls.Find searches all nested children. Indexing [0] throws if no field
					// named "ev_reg" exists. "extras" leaves codes 2 and 7.
					dialogo.Controls.Find("ev_reg", true)[0].Text = "extras";
					((Button)dialogo.AcceptButton).PerformClick();
				});
				Assert.Equal(new[] { "2", "7" }, Codigos(janela));
				Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "exibirFiltroMenuItem").PerformClick(), dialogo =>
				{
					// The text is cleared first, so the type Desconto is the only filter asked
					// for.
					dialogo.Controls.Find("ev_reg", true)[0].Text = "";
					((ComboBox)dialogo.Controls.Find("ev_tipo", true)[0]).SelectedItem = TipoEvento.Desconto;
					((Button)dialogo.AcceptButton).PerformClick();
				});
				Assert.Equal(new[] { "3", "8", "13", "40", "50" }, Codigos(janela));

				// The new record has code 60 and type Desconto. After Atualizar it appears last
				// while the Desconto filter still hides the other items.
				string arquivo = Path.Combine(dados, "0001", "eventos.xml");
				XDocument xml = XDocument.Load(arquivo);
				xml.Root.Add(new XElement("evento", new XAttribute("id", 10), new XAttribute("codigo", 60), new XAttribute("descricao", "Pensão alimentícia"), new XAttribute("tipo", "Desconto")));
				xml.Save(arquivo);
				Apoio.Campo<MenuItem>(janela, "exibirAtualizarMenuItem").PerformClick();
				Apoio.Processa();
				Assert.Equal(new[] { "3", "8", "13", "40", "50", "60" }, Codigos(janela));

				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				// PerformSelect comes before reading the submenu, whose entry "Regra" is clicked
				// to hide that column.
				configurar.PerformSelect();
				MenuItem regra = configurar.MenuItems.Cast<MenuItem>().Single(m => m.Text == "Regra");
				regra.PerformClick();
				DataGridView grade = Apoio.Campo<WKGrid>(janela, "wkGrid").GridControl;
				Assert.False(grade.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "Regra").Visible);
			});
		}
	}
}
