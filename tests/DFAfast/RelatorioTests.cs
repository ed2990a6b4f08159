/*
 * Opens the "Relatórios..." entry of the grid's context menu twice on leave 3 and answers each
 * dialog. The first pass picks model 0, the print layout, and keeps the lines of its preview. The
 * second picks model 1, the text layout, which writes a document into the company's Documentos
 * folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;
using Xunit;

namespace Tests.DFAfast
{
	public class RelatorioTests
	{
		/// <summary>
		/// Job: Relatórios... of the list's menu on a leave offers the print layout and the text
		/// layout's models; the print layout prints the leave as a list, the text model writes the
		/// leave document.
		/// </summary>
		[Fact]
		public void RelatoriosImprimeEEscreveDocumento()
		{
			string dados = Apoio.NovosDados();
			// Set only when a print preview opens; if none does, Single on it fails.
			List<string[]> impressas = null;
			Tela.Programa(janela =>
			{
				Apoio.Seleciona(janela, "wkGrid", r => ((Afastamento)r).Id == 3);
				ContextMenu menu = Apoio.Campo<WKGrid>(janela, "wkGrid").ContextMenu;
				// The menu is never shown, so its popup is raised by hand before its items are
				// read.
				Apoio.Chama(menu, "OnPopup", EventArgs.Empty);
				MenuItem relatorios = menu.MenuItems.Cast<MenuItem>().Single(m => m.Text == "Relatórios...");
				foreach (int modelo in new[] { 0, 1 })
					Apoio.ComDialogos(() => relatorios.PerformClick(), dialogo =>
					{
						if (dialogo is PrintPreviewDialog)
						{
							// The preview is read, closed and left here, so only the model chooser
							// reaches the code below.
							impressas = Apoio.LinhasImpressas(((PrintPreviewDialog)dialogo).Document);
							dialogo.Close();
							return;
						}
						ListBox modelos = Apoio.Campo<ListBox>(dialogo, "modelosListBox");
						Assert.Equal(new[] { "Leiaute de Impressão Afastamentos - Lista", "Leiaute de Texto Afastamentos - Afastamento" },
							modelos.Items.Cast<object>().Select(i => i.ToString()));
						modelos.SelectedIndex = modelo;
						((Button)dialogo.AcceptButton).PerformClick();
					});
			});
			// Skip(1) drops the first printed cell; the next five are leave code, employee code,
			// name, situation and start.
			Assert.Equal(new[] { "3", "2", "Bruno Lima", "Doença até 15 dias", "04/05/2026" }, impressas.Single().Skip(1).Take(5));
			string documento = File.ReadAllText(Path.Combine(dados, "0001", "Documentos", "Afastamento.txt"));
			Assert.Contains("Afastamento 3: Doença até 15 dias, de 04/05/2026 a 08/05/2026 (5 dias); retorno em 09/05/2026.", documento);
			Assert.Contains("Médico: CRM 12345/PR", documento);
		}
	}
}
