/*
 * Starts the desktop program: sets up a RadarWinApp's title and name and RadarInstance's module,
 * then runs it with MainForm.
 */
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace DFResp
{
    public class EntryPoint
    {
        [System.STAThread]
        public static void Main()
        {
            var app = new RadarWinApp();
            app.Titulo = "Responsáveis";
            app.Nome = "Responsáveis";
            RadarInstance.Modulo = Modulo.DataFactory;
            app.Run(typeof(MainForm));
        }
    }
}
