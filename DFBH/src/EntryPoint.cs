using System;
using ELDETEC.Radar.Windows;

namespace DFBH
{
	/// <summary>
	/// Class with program entry point.
	/// </summary>
	public class EntryPoint
	{
		/// <summary>
		/// Program entry point.
		/// </summary>
		[STAThread]
		public static void Main()
		{
			// The module must be selected before Run opens MainForm, since the shared framework
			// reads it at startup.
			RadarWinApp radarWinApp = new RadarWinApp();
			radarWinApp.Titulo = "Bancos de Horas";
			radarWinApp.Nome = "Bancos de Horas";
			ELDETEC.Radar.RadarInstance.Modulo = ELDETEC.Radar.Modulo.DFBH;
			radarWinApp.Run(typeof(MainForm));			
		}
		
	}
}
