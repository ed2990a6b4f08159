/*
 * Starts the desktop application: creates RadarWinApp, names it, sets the payroll module, then
 * runs MainForm.
 */
using System;

using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using WK.Windows;

namespace FPCopart
{
    public class EntryPoint
    {
        [STAThread()]
        public static void Main()
        {
            WK.Windows.Forms.WinApp winApp = new RadarWinApp();
            winApp.Nome = "Coparticipação Planos de Saúde";
            RadarInstance.Modulo = Modulo.FolhaPagamento;
            winApp.Run( typeof( MainForm ) );
        }
    }
}
