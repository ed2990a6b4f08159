/*
 * Configures a RadarWinApp's title, name and module, then runs MainForm.
 */
using System;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace FPTransf
{
    public class EntryPoint
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment for clipboard and dialog calls.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            RadarWinApp winApp = new RadarWinApp();
            winApp.Titulo = "Transferência de Empregado sem Ônus";
            winApp.Nome = "Transferência de Empregado sem Ônus";
            // The module the permission check of MainForm names.
            RadarInstance.Modulo = Modulo.FolhaPagamento;

            // Runs after the module is set, so MainForm sees it when created.
            winApp.Run(typeof(MainForm));
        }
    }
}
