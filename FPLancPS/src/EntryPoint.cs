/*
 * Starts the application: creates a RadarWinApp, names it, sets the module to FOLHA and runs
 * MainForm.
 */
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace FPLancPS
{
    public sealed class EntryPoint
    {
        [System.STAThread]
        public static void Main()
        {
            RadarWinApp app = new RadarWinApp();
            app.Nome = "Lançamentos Plano de Saúde";
            RadarInstance.Modulo = Modulo.FOLHA;
            app.Run(typeof(MainForm));
        }
    }
}
