/*
 * Starts the application: creates a RadarWinApp, gives it a title and name, sets the radar module
 * to DF, then runs it with MainForm as the main form.
 */
#region Framework

using System;
using System.Windows.Forms;


using WK.Windows;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

#endregion

#region Implementation


namespace DFProg
{
    public class EntryPoint
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread for COM-based features
        /// such as the clipboard and common dialogs.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // Crio a aplicação
            RadarWinApp app = new RadarWinApp();

            // Personalizo
            app.Titulo = "Programações";
            app.Nome = "Programações";

            // Aponto o módulo
            RadarInstance.Modulo = Modulo.DF;

            // Inicio a aplicação
            app.Run(typeof(DFProg.MainForm));

        }
    }
}

#endregion
