/*
 * Starts the Rescisões application in the payroll module, with MainForm as its window.
 */
using System;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace FPResc
{
	public class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
			RadarWinApp app = new RadarWinApp();
			app.Nome = "Rescisões";
			RadarInstance.Modulo = Modulo.FolhaPagamento;
			app.Run(typeof(MainForm));
		}
	}
}
