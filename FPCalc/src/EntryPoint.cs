/*
 * Starts the application with its title and name set to "Cálculos" and the module set to
 * FolhaPagamento, then runs MainForm.
 */
using System;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace FPCalc
{
	public class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
			RadarWinApp app = new RadarWinApp();
			app.Titulo = "Cálculos";
			app.Nome = "Cálculos";
			RadarInstance.Modulo = Modulo.FolhaPagamento;
			app.Run(typeof(MainForm));
		}
	}
}
