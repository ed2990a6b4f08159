/*
 * Starts the program: creates a RadarWinApp, names it, sets the Radar module, then runs the app
 * with MainForm.
 */
using System;
using System.Windows.Forms;
using WK.Windows;
using ELDETEC.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;

namespace DFHorario
{
	public sealed class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
			RadarWinApp app = new RadarWinApp();
			((WK.Windows.Forms.WinApp)app).Nome = "Hor\xE1rios";

			// Set before Run, so it is already in place when MainForm is created.
			RadarInstance.Modulo = Modulo.DataFaturamento;
			((WK.Windows.Forms.WinApp)app).Run(typeof(MainForm));
		}
	}
}
