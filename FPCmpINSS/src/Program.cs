/*
 * Starts the Folha module application for INSS compensations, with MainForm as its form.
 */
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace FPCmpINSS
{
	public sealed class EntryPoint
	{
		[System.STAThread]
		public static void Main()
		{
			RadarWinApp app = new RadarWinApp();
			app.Nome = "Compensações de INSS";
			RadarInstance.Modulo = Modulo.Folha;
			app.Run(typeof(MainForm));
		}
	}
}
