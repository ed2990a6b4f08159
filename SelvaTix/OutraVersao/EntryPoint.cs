/*
 * Sets up a RadarWinApp with a title and name, clears the global module, then runs it with
 * MainForm as its form.
 */
using System;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace SelvaTix
{
    public class EntryPoint
    {
        /// <summary>
        /// Windows UI components need the entry thread in a single-threaded COM apartment.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            ELDETEC.Radar.Windows.RadarWinApp p = new ELDETEC.Radar.Windows.RadarWinApp();
            p.Titulo = "Cadastro de Acumuladores";
            p.Nome = "Cadastro de Acumuladores";
            RadarInstance.Modulo = Modulo.Nenhum;

            p.Run(typeof(MainForm));
        }
    }
}
