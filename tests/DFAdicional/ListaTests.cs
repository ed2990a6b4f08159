using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace Tests.DFAdicional
{
	public class ListaTests
	{
		/// <summary>
		/// The list: Filtro narrows it by description and by the checked types, Atualizar reads a
		/// record written behind the program's back keeping the filter, Configurar Lista hides a column.
		/// </summary>
		[Fact]
		public void ListaFiltraAtualizaEConfigura()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::DFAdicional.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "exibirFiltroMenuItem").PerformClick(), dialogo =>
				{
					dialogo.Controls.Find("adic_desc", true)[0].Text = "adicional de";
					((CheckedListBox)dialogo.Controls.Find("adic_tipo", true)[0]).SetItemChecked(2, true);
					((Button)dialogo.AcceptButton).PerformClick();
				});
				Assert.Equal(new ushort[] { 2, 3 }, Tela.Codigos(janela));

				string arquivo = Path.Combine(dados, "0001", "adicionais.xml");
				XDocument xml = XDocument.Load(arquivo);
				xml.Root.Add(new XElement("adicional", new XAttribute("id", 4), new XAttribute("codigo", 4), new XAttribute("descricao", "Adicional de função"),
					new XAttribute("tipo", "Quantidade"), new XAttribute("valor", "10"), new XAttribute("tipoValor", "Decimal")));
				xml.Save(arquivo);
				Apoio.Campo<MenuItem>(janela, "exibirAtualizarMenuItem").PerformClick();
				Apoio.Processa();
				Assert.Equal(new ushort[] { 2, 3, 4 }, Tela.Codigos(janela));

				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				configurar.PerformSelect();
				Assert.Equal(new[] { "Código", "Descrição", "Tipo", "Valor", "Tipo Valor" }, configurar.MenuItems.Cast<MenuItem>().Select(m => m.Text));
				configurar.MenuItems[3].PerformClick();
				Assert.False(Apoio.Grade(janela, "wkGrid").Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "Valor").Visible);
			});
		}

		/// <summary>
		/// Imprimir (the command the form binds; it hides its menu item and button) previews the list
		/// as the grid shows it, and Ajuda > Sobre shows the about box.
		/// </summary>
		[Fact]
		public void ImprimeListaEMostraSobre()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFAdicional.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				PrintDocument documento = ((PrintPreviewDialog)Apoio.Dialogo(() => Apoio.Comandos(janela).ImprimirCommand.Execute())).Document;
				List<string[]> linhas = Apoio.LinhasImpressas(documento);
				Assert.Equal(3, linhas.Count);
				Assert.Equal(new[] { "1", "Adicional por tempo de serviço", "Anuênio" }, linhas[0].Take(3));

				Form sobre = Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick());
				Assert.Equal("Sobre Adicionais", sobre.Text);
			});
		}
	}
}
