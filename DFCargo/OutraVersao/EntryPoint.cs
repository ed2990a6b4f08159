/*
 * Starts the Cargos program: it creates the Radar application, names it, sets the Radar module and
 * then runs MainForm through the application.
 */
using System;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using WK.Windows.Forms;
using System.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace DFCargo
{
    public class EntryPoint
    {
        [STAThread]
        public static void Main()
        {
            RadarWinApp winApp = new RadarWinApp();
            winApp.Nome = "Cargos";
            // The module is set before the form starts.
            RadarInstance.Modulo = Modulo.Radar;

            // The application, not this method, creates the form.
            winApp.Run(typeof(MainForm));
        }
    }
}
