/*
 * Starts the program by naming a RadarWinApp, setting the static module to Atestados, then running
 * it with MainForm.
 */
using System;
using WK.Windows;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace FPAtestados {
	public class EntryPoint {

		/// <summary>
		/// Runs the main thread in a single-threaded COM apartment, which Windows UI code expects.
		/// </summary>
		[STAThread]
		public static void Main() {

			RadarWinApp vApp = new RadarWinApp();
			vApp.Nome = "Atestados e Exames";

			RadarInstance.Modulo = Modulo.Atestados;

			vApp.Run( typeof( MainForm ) );
		}
	}
}
