/*
 * Starts the program by naming a RadarWinApp, setting the static RadarInstance module, then
 * running the app with MainForm's type.
 */
using System;

using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

using System.Windows.Forms;

namespace FPMemoria
{
    public sealed class EntryPoint
    {
        /// <summary>
        /// Windows Forms needs the main thread to run in a single-threaded apartment.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            RadarWinApp app = new RadarWinApp();
            app.Nome = "Memórias";
            RadarInstance.Modulo = ELDETEC.Radar.Modulo.FolhaPagamento;
            app.Run(typeof(MainForm));

        }
    }
}
