/*
 * Starts the program: names a RadarWinApp, sets the static RadarInstance module, then passes
 * MainForm's type to Run.
 */
using System;

using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace DFAdicional {
    public sealed class EntryPoint {
        [STAThread]
        public static void Main() {
            RadarWinApp app = new RadarWinApp();
            app.Nome = "Adicionais";
            RadarInstance.Modulo = Modulo.CadastroNegocio;
            app.Run(typeof(MainForm));
        }
    }
}
