/*
 * Starts the desktop app: builds the app object, selects the Ponto module, then runs MainForm.
 */
using System;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace PNCalc
{
	public class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
			RadarWinApp app = new RadarWinApp();
			// Set before Run, so MainForm is created with this module already selected.
			RadarInstance.Modulo = Modulo.Ponto;
			app.Run(typeof(MainForm));
		}
	}
}
