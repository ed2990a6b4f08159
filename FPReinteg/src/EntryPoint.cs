/*
 * Starts the Radar Windows application, named "Reintegração", in the Folha module with MainForm as
 * its main window.
 */
using System;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;




namespace FPReinteg {

	public class EntryPoint {

		[STAThread]
		public static void Main() {
			var winApp = new RadarWinApp();
			winApp.Nome = "Reintegração";
			RadarInstance.Modulo = Modulo.Folha;
			winApp.Run(typeof(MainForm));
		}
	}

}
