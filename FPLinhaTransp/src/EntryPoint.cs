/*
 * Program entry: builds a RadarWinApp named "Linhas de Transporte", sets the static RadarInstance
 * module to PontoEletronico, then runs it with MainForm.
 */
using System;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using WK.Windows;

namespace FPLinhaTransp
{
    public sealed class EntryPoint
    {
        /// <summary>
        /// Runs the main thread in a single-threaded COM apartment, which Windows UI code expects.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            RadarWinApp app = new RadarWinApp();
            app.Nome = "Linhas de Transporte";
            RadarInstance.Modulo = Modulo.PontoEletronico;
            app.Run(typeof(MainForm));
        }

    }
}
