/*
 * Checks that the SOC list's "Visualizar no Painel..." item starts FPPainel.exe as a child
 * process. The test selects event 1, builds the grid's context menu and clicks the item, then
 * finds the child through /proc, keeps its command line and kills it.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using FPSOC;
using Xunit;

namespace Tests.FPSOC
{
	/// <summary>Visualizar no Painel: the list's menu starts FPPainel on the SOC event's eSocial record.</summary>
	public class PainelTests : IClassFixture<ServidorSOC>
	{
		/// <summary>The processes this one started whose command line names the program, as /proc has them.</summary>
		private static int[] Filhos(string programa)
		{
			int eu = Process.GetCurrentProcess().Id;
			return Directory.GetDirectories("/proc").Select(Path.GetFileName).Where(d => d.All(char.IsDigit)).Select(int.Parse).Where(pid =>
			{
				try
				{
					string stat = File.ReadAllText($"/proc/{pid}/stat");
					// A stat line reads "pid (name) state ppid ...", and the name may hold spaces
					// or ')', so fields are split after the last ')': skipping ") " leaves state
					// at [0] and the parent pid at [1].
					return int.Parse(stat.Substring(stat.LastIndexOf(')') + 2).Split(' ')[1]) == eu && File.ReadAllText($"/proc/{pid}/cmdline").Contains(programa);
				}
				catch (IOException)
				{
					// A listed process may exit before its files are read, and it is then skipped.
					return false;
				}
			}).ToArray();
		}

		[Fact]
		public void VisualizarNoPainelIniciaFPPainel()
		{
			Apoio.NovosDados();
			string linha = null;
			Apoio.Programa(global::FPSOC.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				EventosSOCUserControl controle = Apoio.Campo<EventosSOCUserControl>(janela, "eventosSOCUserControl");
				Apoio.Seleciona(controle, "eventosGrid", r => ((EventoSOC)r).Codigo == 1);
				ContextMenu menu = new ContextMenu();
				Apoio.Chama(Apoio.Campo<EventoSOCGrid>(controle, "eventosGrid"), "OnContextMenu", menu);
				menu.MenuItems.Cast<MenuItem>().Single(m => m.Text == "Visualizar no Painel...").PerformClick();
				// Polls up to 100 times, 50 ms apart (about five seconds), because the child may
				// not exist yet right after the click.
				for (int i = 0; i < 100 && linha == null; i++)
				{
					int pid = Filhos("FPPainel.exe").FirstOrDefault();
					if (pid != 0)
					{
						linha = File.ReadAllText($"/proc/{pid}/cmdline");
						Process.GetProcessById(pid).Kill();
					}
					else
						Thread.Sleep(50);
				}
			});
			Assert.NotNull(linha);
			// cmdline separates arguments with NUL, so the first argument is one '|'-separated
			// value that starts with these fields and ends in field 1, with event 1 selected.
			Assert.Contains("FPPainel.exe\0-V|eSocial_S2220|", linha);
			Assert.EndsWith("|1\0", linha);
		}
	}
}
