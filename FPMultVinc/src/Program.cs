/*
 * Starts the Radar Windows application titled "Múltiplos Vínculos" under its own module and opens
 * MainForm.
 */
using System;

using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace FPMultVinc
{
	public sealed class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
			RadarWinApp app = new RadarWinApp();
			app.Titulo = "Múltiplos Vínculos";
			app.Nome = "Múltiplos Vínculos";
			RadarInstance.Modulo = Modulo.MultiplosVinculos;

            app.Run(typeof(MainForm));
		}

        public EntryPoint() { }
	}
}
