/*
 * Configures a RadarWinApp, sets the shared RadarInstance module, then runs MainForm as the
 * application's main window.
 */
namespace FPRat
{
    using System;
	
	using ELDETEC.Radar;
	using ELDETEC.Radar.Windows;
	using ELDETEC.Windows;
	 
	public class EntryPoint
	{
 
		[STAThread]
		public static void Main()
		{
			RadarWinApp app = new RadarWinApp();
			app.Titulo = "Rateios";
			app.Nome = "Rateios";
			// Set before Run, so the module is already in place when MainForm starts.
			RadarInstance.Modulo = ELDETEC.Radar.Modulo.Folha_de_pagamento;
			
			app.Run(typeof(MainForm));
		}
	}
}
