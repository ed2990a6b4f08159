/*
 * Starts the holiday module. It builds a RadarWinApp, sets its title and name, selects the Ferias
 * module on RadarInstance, then runs MainForm.
 */
using System;
using ELDETEC.Radar.Windows;

namespace FPFerias
{
	public class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
            ELDETEC.Radar.Windows.RadarWinApp app = new RadarWinApp();
            app.Titulo = "Férias Individuais";
            app.Nome = "Férias Individuais";
            ELDETEC.Radar.RadarInstance.Modulo = ELDETEC.Radar.Modulo.Ferias;

            app.Run(typeof(MainForm));
        }
	}
}
