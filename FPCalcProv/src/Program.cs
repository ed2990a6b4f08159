/*
 * Starts the provisions-calculation application with its titles and module set, then runs
 * MainForm.
 */
using System;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Windows;
using System.Security.Principal;
using ELDETEC.Radar.Windows;

namespace FPCalcProv
{
    public sealed class EntryPoint
    {
        [STAThread]
        public static void Main()
        {
            RadarWinApp app = new RadarWinApp();
            app.Titulo = "Cálculo de Provisões";
            app.Nome = "Cálculo de Provisões";

            // Set before Run, so the module is already assigned when MainForm is created.
            RadarInstance.Modulo = Modulo.CalculoProvisao;
            app.Run(typeof(MainForm));
        }
    }
}
