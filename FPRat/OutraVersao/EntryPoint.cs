/*
 * Starts the Rateios desktop app by naming a RadarWinApp host, selecting the RAT module, then
 * running MainForm.
 */
using System;
using System.Windows.Forms;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Biz;
using WK.Windows;


namespace FPRat
{
	public class EntryPoint
	{

		[STAThread]
		public static void Main()
		{
			RadarWinApp app = new RadarWinApp();
			app.Titulo = "Rateios";
			app.Nome = "Rateios";
			// Set before Run, so the module is already chosen when MainForm opens.
			ELDETEC.Radar.RadarInstance.Modulo = Modulo.RAT;
			
			app.Run(typeof(MainForm));

		}
	}
}
