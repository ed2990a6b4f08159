/*
 * Starts the application: sets its title and name, selects the Folha module, then runs MainForm.
 */
using System;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace FPCalcProv
{
	public sealed class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
			RadarWinApp app = new RadarWinApp();
			app.Titulo = "Cálculo de Provisões";
			app.Nome = "Cálculo de Provisões";
            RadarInstance.Modulo = Modulo.Folha;
			app.Run(typeof(MainForm));
		}
	}
}
