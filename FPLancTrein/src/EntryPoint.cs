/*
 * Builds the application object, gives it a display name and the Folha module, then runs it with
 * MainForm as the main window.
 */
namespace FPLancTrein
{
    using System;
    using System.Windows.Forms;

    using ELDETEC.Radar;
    using ELDETEC.Radar.Folha.Windows;
    using ELDETEC.Radar.Windows;
    using WK.Windows;

    static class EntryPoint
    {
        /// <summary>
        /// Windows Forms requires the UI thread to be a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main()
        {
            RadarWinApp ap = new RadarWinApp();

            ap.Nome = "Treinamento e Desenvolvimento - T&D";
            ELDETEC.Radar.RadarInstance.Modulo = Modulo.Folha;
            ap.Run(typeof(MainForm));
        }
    }
}
