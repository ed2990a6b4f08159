using System;
using System.Diagnostics;
using System.IO;

namespace WK.Helpers
{
	/// <summary>
	/// The log of the unattended programs (services): what Windows keeps in its event log is appended
	/// here to eventos.log in the data folder, one entry per line with its time, kind and source.
	/// </summary>
	public static class LOGHelper
	{
		private static readonly object trava = new object();

		public static string Arquivo
		{
			get { return Path.Combine(ELDETEC.Radar.RadarInstalacao.DiretorioDados, "eventos.log"); }
		}

		public static void WriteEventLog(string mensagem, string origem, EventLogEntryType tipo)
		{
			lock (trava)
			{
				File.AppendAllText(Arquivo, string.Format("{0:yyyy-MM-dd HH:mm:ss} [{1}] {2}: {3}{4}",
					DateTime.Now, tipo, origem, mensagem.Replace("\n", Environment.NewLine + "\t"), Environment.NewLine));
			}
		}
	}
}
