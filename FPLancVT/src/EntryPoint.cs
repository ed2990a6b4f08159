/*
 * Builds a RadarWinApp, sets its name, sets the Folha module on RadarInstance, then runs it with
 * MainForm.
 */
using System;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace FPLancVT {
	public sealed class EntryPoint {

		[STAThread]
		public static void Main() {
            RadarWinApp app = new RadarWinApp();
			app.Nome = "Lançamento de Vale-Transporte";
            RadarInstance.Modulo = Modulo.Folha;
			app.Run(typeof(MainForm));
		}
	}
}
