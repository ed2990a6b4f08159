using System.Diagnostics;
using Xunit;

namespace Tests.DFEvento
{
	public class SeletorTabelaTests
	{
		private static void Executa(string programa, string argumentos)
		{
			using (Process processo = Process.Start(new ProcessStartInfo(programa, argumentos) { UseShellExecute = false }))
				processo.WaitForExit(30000);
		}

		/// <summary>
		/// Started with -C, the program shows only the single item table picker, and the table
		/// chosen there (by keyboard, with xdotool) is the exit code.
		/// </summary>
		[Fact]
		public void DevolveTabelaEscolhidaComoCodigoDeSaida()
		{
			// CodeBase: where the program was built, beside its libraries (Location may be a shadow copy).
			string programa = new System.Uri(typeof(global::DFEvento.EntryPoint).Assembly.CodeBase).LocalPath;
			using (Process seletor = Process.Start(new ProcessStartInfo("mono", "\"" + programa + "\" \"-C1|Tabela%20A+7|Tabela%20B\"") { UseShellExecute = false, RedirectStandardError = true }))
			{
				Executa("xdotool", "search --sync --name Unifica windowfocus --sync");
				Executa("xdotool", "sleep 1 key End Tab alt+o");
				Assert.True(seletor.WaitForExit(30000));
				Assert.True(seletor.ExitCode == 7, seletor.StandardError.ReadToEnd());
			}
		}
	}
}
