/*
 * Checks the DFResp list against the sample data: cell texts, reloading after the XML file is
 * changed outside the program, hiding columns through Configurar Lista, the Filtro command,
 * printing, and the about box. Each test starts from a fresh data copy returned by
 * Apoio.NovosDados.
 */
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace Tests.DFResp
{
	public class ListaTests
	{
		/// <summary>
		/// The list: Atualizar reads a responsável written behind the program's back, Configurar
		/// Lista hides a column, and Filtro tells that this list has no filter (the form offers none).
		/// </summary>
		[Fact]
		public void ListaAtualizaConfiguraEFiltro()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::DFResp.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				DataGridView grade = Apoio.Grade(janela, "wkGrid");
				// Row 0 is the sample's CNPJ responsável. Its sender and information flags are
				// shown as comma-separated names.
				Assert.Equal(new[] { "1", "Contabilidade Exemplo Ltda", "CNPJ", "11.222.333/0001-81", "CAGED, GFIP, RAIS", "GFIP, GRRF, Cadastro NIS" },
					grade.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => (string)c.Value));

				string arquivo = Path.Combine(dados, "0001", "responsaveis.xml");
				XDocument xml = XDocument.Load(arquivo);
				// The record is appended straight into responsaveis.xml while the program runs, so
				// it shows up only after Atualizar reloads the list.
				xml.Root.Add(new XElement("responsavel", new XAttribute("id", 3), new XAttribute("codigo", 7), new XAttribute("nome", "José Lima"),
					new XAttribute("tipoInscricao", "CPF"), new XAttribute("inscricao", "390.533.447-05"), new XAttribute("envio", 2)));
				xml.Save(arquivo);
				Apoio.Campo<MenuItem>(janela, "exibirAtualizarMenuItem").PerformClick();
				Apoio.Processa();
				Assert.Equal(new[] { "Contabilidade Exemplo Ltda", "Maria da Silva", "José Lima" }, grade.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value));
				// The code proposed for inclusion is still "3" after the reload, even though the
				// new record has codigo 7.
				Assert.Equal("3", Apoio.Campo<TextBox>(janela, "codigoTextBox").Text);

				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				configurar.PerformSelect();
				Assert.Equal(new[] { "Código", "Nome", "Tipo Inscrição", "Inscrição", "Responsável por Envio", "Responsável por Informação" },
					configurar.MenuItems.Cast<MenuItem>().Select(m => m.Text));
				// The Configurar Lista items follow the grid's column order, so item 3 (Inscrição)
				// hides grid column 3.
				configurar.MenuItems[3].PerformClick();
				Assert.False(grade.Columns[3].Visible);

				Assert.Equal(new[] { "Esta lista não possui filtro." }, Apoio.ComDialogos(Apoio.Comandos(janela).FiltroCommand.Execute));
			});
		}

		/// <summary>
		/// Imprimir opens the print preview of the list as the grid shows it, and Ajuda > Sobre
		/// shows the about box.
		/// </summary>
		[Fact]
		public void ImprimeListaEMostraSobre()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFResp.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				configurar.PerformSelect();
				// Hiding item 5, Responsável por Informação, leaves five columns. The printed row
				// for Maria therefore has five cells and ends with the sender flags.
				configurar.MenuItems[5].PerformClick();
				PrintDocument documento = ((PrintPreviewDialog)Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "arquivoImprimirMenuItem").PerformClick())).Document;
				List<string[]> linhas = Apoio.LinhasImpressas(documento);
				Assert.Equal(2, linhas.Count);
				Assert.Equal(new[] { "2", "Maria da Silva", "CPF", "529.982.247-25", "DIRF, E-Social" }, linhas[1]);

				Form sobre = Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick());
				Assert.Equal("Sobre Responsáveis", sobre.Text);
			});
		}
	}
}
