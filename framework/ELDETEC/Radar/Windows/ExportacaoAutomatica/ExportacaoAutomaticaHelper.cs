using System;

namespace ELDETEC.Radar.Windows.ExportacaoAutomatica
{
	/// <summary>
	/// Runs the unattended export that the command line asks for (EnvironmentInfoExportacaoAutomatica).
	/// </summary>
	public static class ExportacaoAutomaticaHelper
	{
		/// <summary>
		/// The export generators (configurations, factories) are not installed yet: the command is
		/// refused with a message and exit code 1, and no window opens.
		/// </summary>
		public static void ChamaExportacaoAutomatica(EnvironmentInfoExportacaoAutomatica info)
		{
			Console.Error.WriteLine(string.Format("A exportação automática do módulo {0} não está instalada ({1}).", info.Modulo, info.ComandAutoExp));
			Environment.ExitCode = 1;
		}
	}
}
