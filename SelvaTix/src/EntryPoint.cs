/*
 * Starts the desktop program by setting the title and name on a RadarWinApp and the shared module,
 * then running it with MainForm.
 */
using System;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using WK.Windows;

namespace SelvaTix
{
    public class EntryPoint
    {
        [STAThread]
        public static void Main()
        {
            RadarWinApp app = new RadarWinApp();
            app.Titulo = "Cadastro de Acumuladores";

            app.Nome = "Cadastro de Acumuladores";
            // Set before Run, so the value is already in place when MainForm starts.
            RadarInstance.Modulo = Modulo.Dispositivo;
            
            app.Run(typeof(MainForm));
        }
    }
}
