/*
 * Starts the desktop app titled "Tabelas do Governo", sets the Radar module to FolhaPagamento,
 * then runs MainForm.
 */
using System;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace FPTabGov
{
	public class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
            var winApp = new RadarWinApp();
            winApp.Nome = "Tabelas do Governo";
            RadarInstance.Modulo = (ELDETEC.Radar.Modulo)Modulo.FolhaPagamento;

            winApp.Run(typeof(MainForm));
        }
	}
}
