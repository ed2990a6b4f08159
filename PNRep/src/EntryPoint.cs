/*
 * Starts the program by naming a RadarWinApp, setting the shared RadarInstance module to REP, and
 * then running MainForm.
 */
namespace PNRep
{
    using System;

    using WK.Windows;
    using ELDETEC.Radar;

    using ELDETEC.Radar.Windows;

    public class EntryPoint
    {
        /// <summary>
        /// Windows Forms needs the main thread in a single-threaded apartment.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            RadarWinApp app = new RadarWinApp();
            app.Titulo = "REPs";
            app.Nome = "REPs";
            RadarInstance.Modulo = Modulo.REP;

            app.Run(typeof(MainForm));
        }
    }
}
