using System;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace FPSOC
{
	public sealed class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
			RadarWinApp app = new RadarWinApp();
			app.Nome = "Integração SOC";
			// Folha starts FPSOC.exe under its own module (MainForm.6.cs).
			RadarInstance.Modulo = Modulo.Folha;
			app.Run(typeof(MainForm));
		}
	}
}
