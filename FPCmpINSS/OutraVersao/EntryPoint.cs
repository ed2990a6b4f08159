using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace FPCmpINSS
{
	/// <summary>
	/// Class with program entry point.
	/// </summary>
	public sealed class EntryPoint
	{
		/// <summary>
		/// Program entry point.
		/// </summary>
		[System.STAThread]
		public static void Main()
		{
			// Module must be set to Folha before Run so the main form starts in the payroll
			// context.
			RadarWinApp app = new RadarWinApp();
			app.Nome = "Compensações de INSS";
			RadarInstance.Modulo = Modulo.Folha;
			app.Run(typeof(MainForm));
		}
	}
}
