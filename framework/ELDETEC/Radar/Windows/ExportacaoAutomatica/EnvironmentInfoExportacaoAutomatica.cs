using System;
using System.Linq;

namespace ELDETEC.Radar.Windows.ExportacaoAutomatica
{
	/// <summary>
	/// The unattended export asked on the module's command line: the argument -AUTOEXP&lt;comando&gt;
	/// (either case). Without it ComandAutoExp is empty and the module opens its window.
	/// </summary>
	public class EnvironmentInfoExportacaoAutomatica
	{
		private const string Prefixo = "-AUTOEXP";

		public EnvironmentInfoExportacaoAutomatica(Modulo modulo)
		{
			Modulo = modulo;
			string argumento = Environment.GetCommandLineArgs().Skip(1).FirstOrDefault(a => a.StartsWith(Prefixo, StringComparison.OrdinalIgnoreCase));
			ComandAutoExp = argumento == null ? string.Empty : argumento.Substring(Prefixo.Length);
		}

		public Modulo Modulo { get; private set; }

		/// <summary>The export command; empty for an interactive start.</summary>
		public string ComandAutoExp { get; private set; }
	}
}
