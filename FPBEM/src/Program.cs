/*
 * Starts the desktop application for contract reduction and suspension agreements.
 */
using System;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace FPBEM
{
    public class EntryPoint
    {
        #region entry point

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            RadarWinApp winApp = new RadarWinApp();
            winApp.Titulo = "Acordo Redução e Suspensão do Contrato";
            winApp.Nome = "Acordo Redução e Suspensão do Contrato";
            // The module is set before Run so it is in place when the main form is created.
            RadarInstance.Modulo = Modulo.ReducaoSuspensaoContratoTrabalho;
            winApp.Run(typeof(MainForm));
        }
        #endregion
    }
}
