/*
 * Starts the Windows application only when a command-line argument equals "-OK". It names the app,
 * sets the Radar module, runs MainForm and returns. Without that argument it shows a message box
 * refusing to run.
 */
using System;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;


namespace ElvoVan
{
    public sealed class EntryPoint
    {
        [STAThread]
        public static void Main()
        {
            // GetCommandLineArgs puts the program path first, so that element is compared against
            // "-OK" too.
            string[] args = System.Environment.GetCommandLineArgs() ;

            foreach (string arg in args)
            {
                if (arg == "-OK")
                {
                    RadarWinApp app = new RadarWinApp();

                    app.Nome = "Cadastro de Alterações de Evento";
                    RadarInstance.Modulo = Modulo.Remuneracao;

                    app.Run(typeof(MainForm));

                    return;
                }

            }

            MessageBox.Show("Não é permitida a execução deste aplicativo", "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }
}
