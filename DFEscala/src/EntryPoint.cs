/*
 * Starts the Escalas desktop program: it names the app, sets the current module and runs MainForm
 * as the main window.
 */
using System;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace DFEscala
{
	public sealed class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
			RadarWinApp app = new RadarWinApp();
			app.Nome = "Escalas";

			RadarInstance.Modulo = Modulo.DataFaturamento;
			app.Run(typeof(MainForm));
		}
	}
}
