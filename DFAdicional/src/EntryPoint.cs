/*
 * Starts the Windows application named "Adicionais" under the CRM module, with MainForm as its
 * main form.
 */
using System;
using System.Windows.Forms;
using ELDETEC.Radar;

using WK.Windows;
using ELDETEC.Radar.Windows;

namespace DFAdicional
{
    public sealed class EntryPoint
    {
        [STAThread]
        public static void Main()
        {
            RadarWinApp app = new RadarWinApp();
            app.Nome = "Adicionais";
            RadarInstance.Modulo = Modulo.CRM;
            app.Run(typeof(MainForm));
        }
    }
}
