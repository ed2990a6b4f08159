/*
 * Starts the desktop app under the Folha module, then runs MainForm.
 */
using System;

namespace FPCTPS {
	public class EntryPoint {
		[STAThread]
		public static void Main() {
			ELDETEC.Radar.Windows.RadarWinApp app = new ELDETEC.Radar.Windows.RadarWinApp();
			app.Titulo = "Atualizações CTPS";
			app.Nome = "Atualizações CTPS";
			ELDETEC.Radar.RadarInstance.Modulo = ELDETEC.Radar.Modulo.Folha;
			app.Run(typeof(MainForm));
		}
	}
}
