using System;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace DFFaixa {
    /// <summary>
    /// Define o ponto de entrada do DLL de Faixa Salarial.
    /// </summary>
    public sealed class EntryPoint {
        [STAThread]
        public static void Main() {
            RadarWinApp app = new RadarWinApp();
            app.Nome = "Faixas Salariais";
            // Set before Run so the form starts under the payroll module.
            RadarInstance.Modulo = Modulo.FolhaPgto;
            app.Run(typeof(MainForm));
        }
    }
}
