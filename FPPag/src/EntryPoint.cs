/*
 * Starts the application as a RadarWinApp titled and named "Pagamentos", sets the module to
 * Pagamentos, then runs MainForm.
 */
using System;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Windows;
using WK.Windows;
using WK.Windows.Forms;

namespace FPPag
{
	public sealed class EntryPoint
	{
        [STAThread]      
		public static void Main()
		{
            WinApp wApp = new RadarWinApp();
            wApp.Titulo = "Pagamentos";
            wApp.Nome = "Pagamentos";
		    RadarInstance.Modulo = Modulo.Pagamentos;

            // Run receives MainForm's type rather than an instance, after all settings above are
            // in place.
            wApp.Run(typeof (MainForm));
        }
	}
}
