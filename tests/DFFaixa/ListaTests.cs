using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar.Windows;
using Xunit;

namespace Tests.DFFaixa
{
	public class ListaTests
	{
		/// <summary>
		/// The list: Atualizar reads a range written behind the program's back; Configurar
		/// Lista hides a column; the form keeps Filtro out of its menu and tool bar (the list has
		/// no filter).
		/// </summary>
		[Fact]
		public void ListaAtualizaEConfigura()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::DFFaixa.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				DataGridView grade = Apoio.Grade(janela, "wkGrid");

				string arquivo = Path.Combine(dados, "0001", "faixasSalariais.xml");
				XDocument xml = XDocument.Load(arquivo);
				xml.Root.Add(new XElement("faixaSalarial", new XAttribute("id", 4), new XAttribute("codigo", 9), new XAttribute("classe", 3),
					new XAttribute("tipo", "SalarioMinimo"), new XAttribute("quantidade", 10)));
				xml.Save(arquivo);
				Apoio.Campo<MenuItem>(janela, "exibirAtualizarMenuItem").PerformClick();
				Apoio.Processa();
				Assert.Equal(4, grade.Rows.Count);
				Assert.Equal("10 salário(s) mínimo(s)", grade.Rows[3].Cells[2].Value);

				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				configurar.PerformSelect();
				Assert.Equal(new[] { "Código", "Classe", "Descrição", "Tipo", "Qtde.", "Valor" }, configurar.MenuItems.Cast<MenuItem>().Select(m => m.Text));
				configurar.MenuItems[1].PerformClick();
				Assert.False(grade.Columns[1].Visible);

				Assert.False(Apoio.Campo<MenuItem>(janela, "exibirFiltroMenuItem").Visible);
				Assert.False(Apoio.Campo<RadarToolBar>(janela, "radarToolBar").FiltroToolBarButton.Visible);
			});
		}

		/// <summary>
		/// Imprimir (the command the form binds; its menu item is hidden) previews the list
		/// as the grid shows it, and Ajuda > Sobre shows the about box.
		/// </summary>
		[Fact]
		public void ImprimeListaEMostraSobre()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFFaixa.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				PrintDocument documento = ((PrintPreviewDialog)Apoio.Dialogo(() => Apoio.Comandos(janela).ImprimirCommand.Execute())).Document;
				Assert.Equal(janela.Text, documento.DocumentName);
				List<string[]> linhas = Apoio.LinhasImpressas(documento);
				Assert.Equal(3, linhas.Count);
				Assert.Equal(new[] { "3", "2", "Analista I", "Historico", "0", "4.200,00" }, linhas[2]);

				Form sobre = Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick());
				Assert.Equal("Sobre Faixas Salariais", sobre.Text);
			});
		}
	}
}
