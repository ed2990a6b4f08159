/*
 * Starts the desktop application, titling it, setting the global module to Permissao before Run,
 * then running MainForm.
 */
using System;
using WK.Windows;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace JalreBex {
    public class EntryPoint {

        [STAThread]
        public static void Main() {
            RadarWinApp app = new RadarWinApp();
            app.Titulo = "Permissões";
            app.Nome = "Permissões";

            RadarInstance.Modulo = Modulo.Permissao;

            app.Run(typeof(MainForm));
        }
    }
}
