/*
 * Starts the Windows application: it names the app, sets the Radar module to Excedente and runs it
 * with MainForm as the main form.
 */
using System;
using System.Windows.Forms;
using ELDETEC.Radar.Windows;

namespace PNExcedente
{
    public sealed class EntryPoint
    {
        [STAThread]
        public static void Main()
        {
            RadarWinApp App = new RadarWinApp();
            App.Nome = "Horas Extras Diferenciadas";
            ELDETEC.Radar.RadarInstance.Modulo = ELDETEC.Radar.Modulo.Excedente;

            App.Run(typeof(MainForm));

        }
    }
}
