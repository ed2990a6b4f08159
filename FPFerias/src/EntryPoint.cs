/*
 * Names and titles the application host, sets the global module to FERIAS, then runs the host
 * starting with MainForm.
 */
using System;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace FPFerias {
	public class EntryPoint {
		[STAThread]
		public static void Main() {

			RadarWinApp wa = new RadarWinApp();
			wa.Titulo = "Férias Individuais";
			wa.Nome = "Férias Individuais";

			RadarInstance.Modulo = Modulo.FERIAS;
			wa.Run(typeof(MainForm));
		}
	}
}
