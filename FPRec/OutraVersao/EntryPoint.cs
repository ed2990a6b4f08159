/*
 * Configures a RadarWinApp with title and name, selects the Recebimentos module in shared static
 * state, then runs the application starting from MainForm.
 */
using System;
using ELDETEC.Radar;
using System.Windows.Forms;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Windows;
using WK.Windows;

namespace FPRec
{
	public class EntryPoint
	{
        #region Main()

        [STAThread]
		public static void Main()
		{
            ELDETEC.Radar.Windows.RadarWinApp app = new ELDETEC.Radar.Windows.RadarWinApp();
            app.Titulo = "Recebimentos";
            app.Nome = "Recebimentos";
            // Set before Run, so the module choice is already in place when MainForm starts.
            RadarInstance.Modulo = Modulo.Recebimentos;
            
            app.Run(typeof(MainForm));
        }
        #endregion
    }
}
