/*
 * Starts the desktop application for labor-process entries by setting its title and name,
 * selecting the payroll module, then running it with MainForm's type.
 */
using System;
using System.Windows.Forms;
using WK.Windows;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar;

namespace FPLancProcTrab
{
    public class EntryPoint
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            var app = new ELDETEC.Radar.Windows.RadarWinApp();
            app.Titulo = "Lançamentos Processos Trabalhistas";
            app.Nome = "Lançamentos Processos Trabalhistas";
            // This is set on the shared static instance before Run, so the module is already
            // chosen when the application starts.
            RadarInstance.Modulo = ELDETEC.Radar.Modulo.FolhaPagamento;
            app.Run(typeof(MainForm));
        }
    }
}
