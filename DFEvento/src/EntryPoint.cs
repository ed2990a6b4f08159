/*
 * Chooses the startup mode: any argument starting with -C, in any case, runs only the event-table
 * creation form and returns its selected table id as the exit code; otherwise the Rubricas app
 * runs MainForm under the Folha module and returns 0.
 */
using System;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar.Windows;

namespace DFEvento
{
    public class EntryPoint
    {
        [STAThread]
        public static int Main()
        {
            foreach (var arg in Environment.GetCommandLineArgs())
            {
                if (arg.Length >= 2 && arg.ToUpper().Substring(0, 2).Equals("-C"))
                {
                    var cf = new CriaTabEvUnicaForm();
                    Application.Run(cf);
                    return cf.IdTabelaEventosSelecionada;
                }
            }

            var app = new RadarWinApp {Nome = "Rubricas"};

            ELDETEC.Radar.RadarInstance.Modulo = ELDETEC.Radar.Modulo.Folha;
            app.Run(typeof (MainForm));
            return 0;
        }
    }
}
