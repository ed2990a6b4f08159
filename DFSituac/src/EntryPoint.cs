/*
 * Launches the application: builds a titled RadarWinApp, sets the shared module setting, then runs
 * it with MainForm.
 */
namespace DFSituac
{
	using ELDETEC.Radar;
	using ELDETEC.Radar.Windows;
	using WK.Windows;
	using System;

	public class EntryPoint
	{
		/// <summary>
		/// Windows Forms needs the UI thread to run in a single-threaded apartment.
		/// </summary>
		[STAThread]
		public static void Main()
		{
			RadarWinApp app = new RadarWinApp() {
				Titulo = "Situações",
				Nome = "Situações"
			};
			RadarInstance.Modulo = Modulo.Nenhum;
			app.Run(typeof(MainForm));
		}
	}
}
