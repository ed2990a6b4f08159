using System;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace FPCNAB
{
	/// <summary>
	/// Ponto de partida da aplicação Desktop
	/// </summary>
	public class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
			RadarWinApp app = new RadarWinApp();
			RadarInstance.Modulo = Modulo.Folha;
			app.Run(typeof(MainForm));
		}
	}
}
