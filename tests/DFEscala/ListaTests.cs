/*
 * Drives the schedules' window through Tela.Programa on fresh data from Apoio.NovosDados. One test
 * covers the list's rows, the crew filter, Configurar Lista, printing, Sobre, the clipboard
 * commands and Fechar Empresa. The other clicks the Horários link and finds the process it starts
 * by comparing process ids taken before and after the click, then reads that process's command
 * line and environment from /proc, so it relies on a /proc filesystem.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using Xunit;

namespace Tests.DFEscala
{
	public class ListaTests
	{
		/// <summary>
		/// Job: the list with its hours and Inativo; the filter by crew; Configurar Lista, Imprimir,
		/// Sobre, Limpar and the Copiar/Colar commands; no Excluir; Fechar Empresa empties the list.
		/// </summary>
		[Fact]
		public void ListaFiltraImprimeEFecha()
		{
			Apoio.NovosDados();
			Tela.Programa(janela =>
			{
				Assert.Equal(new[]
				{
					"1 | 5x2 - segunda a sexta | 01/01/2024 | Diurno | 220:00 | 44:00 | 7:20 | Não",
					"2 | 12x36 | 01/01/2024 | Misto | 180:00 | 36:00 | 6:00 | Não"
				}, Tela.Linhas(janela, "wkGrid"));
				Assert.False(Apoio.Campo<RadarToolBar>(janela, "radarToolBar").ExcluirToolBarButton.Visible);

				// The handler ticks Turma2 in the dialog's "esc_turma" list and accepts, so the
				// list keeps only schedule 2.
				Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "exibirFiltroMenuItem").PerformClick(), dialogo =>
				{
					CheckedListBox turmas = (CheckedListBox)dialogo.Controls.Find("esc_turma", true)[0];
					turmas.SetItemChecked(turmas.Items.IndexOf(ELDETEC.Radar.Objetos.TipoTurma.Turma2), true);
					((Button)dialogo.AcceptButton).PerformClick();
				});
				Assert.Equal(new[] { "2" }, Tela.Linhas(janela, "wkGrid").Select(l => l.Split(' ')[0]));

				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				// The select runs before the fourth submenu item is clicked; that click leaves
				// grid column 3 hidden.
				configurar.PerformSelect();
				configurar.MenuItems[3].PerformClick();
				Assert.False(Apoio.Grade(janela, "wkGrid").Columns[3].Visible);
				Form impressao = Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "arquivoImprimirMenuItem").PerformClick());
				// Only one line is printed because the filter still keeps a single row.
				Assert.Single(Apoio.LinhasImpressas(((PrintPreviewDialog)impressao).Document));
				Assert.Equal("Sobre Escalas", Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick()).Text);

				TextBox descricao = Apoio.Campo<TextBox>(janela, "descricaoTextBox");
				descricao.Text = "12x36";
				descricao.Focus();
				descricao.SelectAll();
				// Trace: "12x36" cut gives "", paste restores "12x36", copying the selection 0..2
				// puts "12" on the clipboard, and pasting at the caret at 5, the end, gives
				// "12x3612".
				Apoio.Comandos(janela).RecortarCommand.Execute();
				Assert.Equal("", descricao.Text);
				Apoio.Comandos(janela).ColarCommand.Execute();
				descricao.Select(0, 2);
				Apoio.Comandos(janela).CopiarCommand.Execute();
				descricao.Select(5, 0);
				Apoio.Comandos(janela).ColarCommand.Execute();
				Assert.Equal("12x3612", descricao.Text);
				Apoio.Campo<MenuItem>(janela, "editarLimparMenuItem").PerformClick();
				Assert.Equal("", descricao.Text);

				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Assert.False(RadarInstance.TemEmpresaAberta);
				Assert.Empty(Tela.Linhas(janela, "wkGrid"));
			});
		}

		/// <summary>Job: the Horários link starts DFHorario in the open company.</summary>
		[Fact]
		public void LinkHorariosIniciaDFHorario()
		{
			Apoio.NovosDados();
			Tela.Programa(janela =>
			{
				// Ids present before the click, so that only processes started afterwards are
				// examined.
				int[] antes = Process.GetProcesses().Select(p => p.Id).ToArray();
				Apoio.Chama(janela, "horariosLinkLabel_LinkClicked", null, null);
				// The new process shows its own command line once it has replaced the copy of this one.
				Process programa = null;
				// Polls up to 50 times, 100 ms apart, about five seconds in all, before giving up
				// with null.
				for (int i = 0; i < 50 && programa == null; i++, System.Threading.Thread.Sleep(100))
					programa = Process.GetProcesses().Where(p => !antes.Contains(p.Id)).FirstOrDefault(p => Le("/proc/" + p.Id + "/cmdline").Contains("DFHorario.exe"));
				Assert.NotNull(programa);
				// The open company reaches the new process through its environment, checked as the
				// entry RADAR_EMPRESA=0001.
				Assert.Contains("RADAR_EMPRESA=0001", Le("/proc/" + programa.Id + "/environ"));
				programa.Kill();
			});
		}

		/// <summary>
		/// Gives an empty string when reading fails with IOException, as happens when a listed
		/// process ends before its /proc file is read.
		/// </summary>
		private static string Le(string arquivo)
		{
			try
			{
				return File.ReadAllText(arquivo);
			}
			catch (IOException)
			{
				return string.Empty;
			}
		}
	}
}
