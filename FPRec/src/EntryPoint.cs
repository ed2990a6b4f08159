/*
 * Starts the desktop application by configuring a RadarWinApp's title and name and the global
 * module, then running it with MainForm.
 */
using System;
using FPRec;
using ELDETEC.Radar.Windows;
using WK.Windows;
using ELDETEC.Radar;

namespace FPRec
{
    public class EntryPoint
    {
        [STAThread]
        public static void Main()
        {
            RadarWinApp app = new RadarWinApp();
            app.Titulo = "Recebimentos";
            app.Nome = "Recebimentos";
            RadarInstance.Modulo = Modulo.FolhaPagamentoRecebimento;
            app.Run(typeof(FPRec.MainForm));
        }
    }
}
