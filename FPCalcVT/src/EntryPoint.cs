using System;

using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace FPCalcVT
{
    /// <summary>
    /// Descreve a classe que será executada
    /// </summary>
    public sealed class EntryPoint
    {
        /// <summary>
        /// Executa a aplicação
        /// </summary>
        [STAThread]
        public static void Main()
        {
            RadarWinApp app = new RadarWinApp();
            app.Nome = "Efetuar Cálculos de Vale-Transporte";

            // The module is set before Run so that the form starts under the payroll module.
            RadarInstance.Modulo = Modulo.Radar_Folha;

            app.Run(typeof(MainForm));
        }
    }
}
