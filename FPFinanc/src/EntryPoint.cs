/*
 * Starts the Windows application for the Radar Financeiro integration: sets its title and name,
 * selects the Financ module, then runs MainForm.
 */
using System;
using WK.Windows;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace FPFinanc
{
	public class EntryPoint
	{
		[STAThread()]
		public static void Main()
		{
			RadarWinApp app = new RadarWinApp();
			app.Titulo = "Integração Radar Financeiro";
			app.Nome = "Integração Radar Financeiro";
			RadarInstance.Modulo = ELDETEC.Radar.Modulo.Financ;
			app.Run(typeof(MainForm));
		}
	}
}
