/*
 * Starts the Conferências Individuais application by setting its titles and module before running
 * MainForm.
 */
using System;
using System.Windows.Forms;

namespace FPConInd
{
	public class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
			ELDETEC.Radar.Windows.RadarWinApp app = new ELDETEC.Radar.Windows.RadarWinApp();
			app.Titulo = "Conferências Individuais";
			app.Nome = "Conferências Individuais";
			// The module is set before Run, so it is in place when MainForm starts.
			ELDETEC.Radar.RadarInstance.Modulo = ELDETEC.Radar.Modulo.ConferenciasIndividuais;
			app.Run(typeof(MainForm));
		}
	}
}
