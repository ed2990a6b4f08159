/*
 * Process entry point that names the app and sets the Benefícios module before MainForm starts.
 */
using System;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace FPBeneficio
{
	public class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
			RadarWinApp winApp = new RadarWinApp();

			winApp.Nome = "Benefícios";
			winApp.Titulo = "Benefícios";
			// Set before Run so the module is already known once the main form loads.
			RadarInstance.Modulo = Modulo.Beneficios;
			
			winApp.Run(typeof(MainForm));

		}
	}
}
