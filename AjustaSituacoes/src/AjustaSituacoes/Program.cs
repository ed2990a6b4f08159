/*
 * Starts the application: it names it, sets the global module to Folha before anything runs, then
 * lets RadarWinApp open MainForm.
 */
using System;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace AjustaSituacoes
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            RadarWinApp app = new RadarWinApp();
            app.Titulo = "Situações";
            app.Nome = "Situações";
            ELDETEC.Radar.RadarInstance.Modulo = ELDETEC.Radar.Modulo.Folha;
            app.Run(typeof(MainForm));
        }
    }
}
