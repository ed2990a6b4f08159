/*
 * Starts the desktop application: it sets the window title and name, selects the Ponto module
 * before the message loop starts, and then runs MainForm.
 */
using System;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace MelvaRa
{
    public class EntryPoint
    {
        [STAThread]
        public static void Main()
        {
            var winApp = new RadarWinApp
            {
                Titulo = "Calcula Premio Assiduidade",
                Nome = "Calcula Premio Assiduidade"
            };

            RadarInstance.Modulo = Modulo.Ponto;
            winApp.Run(typeof(MainForm));
        }
    }
}
