/*
 * Starts the desktop payroll module. It sets the application's title and name, marks the payroll
 * module as active, and then runs MainForm as the main window.
 */
using System;
using ELDETEC.Radar;

namespace FPMultVinc
{
    public sealed class EntryPoint
    {
        [STAThread]
        public static void Main()
        {
            ELDETEC.Radar.Windows.RadarWinApp app = new ELDETEC.Radar.Windows.RadarWinApp();
            app.Titulo = "Múltiplos Vínculos";
            app.Nome = "Múltiplos Vínculos";
            RadarInstance.Modulo = Modulo.Folha;
            app.Run(typeof(MainForm));
        }
    }
}
