/*
 * Starts the application by creating the Radar Windows host, naming it, selecting the Estatistica
 * module, and then running it with MainForm as its main window.
 */
using System;
using System.Windows.Forms;
using WK.Windows;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace PNInteg 
{
	/// <summary>
	/// Ponto de entrada da aplicação.
	/// </summary>
	public sealed class EntryPoint
	{
		[STAThread]
		public static void Main()
        {
            RadarWinApp winApp = new RadarWinApp();
            winApp.Nome = "Integração";
            RadarInstance.Modulo = Modulo.Estatistica;
            winApp.Run(typeof(MainForm));
        }
    }
}
