/*
 * Starts the panel: names the application, selects the payroll module, then runs MainForm as main
 * window.
 */
using System;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace FPPainel
{
	public sealed class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
			RadarWinApp app = new RadarWinApp();
			app.Nome = "Painel eSocial";
			RadarInstance.Modulo = Modulo.FolhaPagamento;
			app.Run(typeof(MainForm));
		}
	}
}
