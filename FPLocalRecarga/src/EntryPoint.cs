/*
 * Starts the desktop application: sets its title and name, selects the Recarga module globally,
 * then runs MainForm.
 */
using System;
using System.Windows.Forms;
using WK.Windows;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace FPLocalRecarga
{
	public class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
			RadarWinApp app = new RadarWinApp();
			app.Titulo = "Local Recarga";
			app.Nome = "Local Recarga";
			RadarInstance.Modulo = Modulo.Recarga;

			app.Run(typeof(MainForm));
		}
	}
}
