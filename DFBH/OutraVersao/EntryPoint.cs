/*
 * Configures a RadarWinApp's title and name, sets RadarInstance.Modulo to Modulo.Contabilidade,
 * then runs the app with MainForm.
 */
using System;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace DFBH
{
    public class EntryPoint
    {
        [STAThread()]
        public static void Main()
        {
            RadarWinApp winApp = new RadarWinApp();
            winApp.Titulo = "Bancos de Horas";
            winApp.Nome = "Bancos de Horas";
            RadarInstance.Modulo = Modulo.Contabilidade;

            // Run takes the form's type, not an instance, so RadarWinApp creates MainForm.
            winApp.Run(typeof(MainForm));
        }
    }
}
