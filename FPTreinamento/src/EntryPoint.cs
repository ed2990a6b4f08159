using System;

using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace FPTreinamento
{
	public static class EntryPoint
	{
		/// <summary>
		/// Windows Forms needs a single-threaded apartment on the UI thread.
		/// </summary>
		[STAThread]
		public static void Main()
		{
			RadarWinApp ap = new RadarWinApp();

			ap.Nome = "Treinamento e Desenvolvimento - T&D";
			// The module of the form's permission check (FolhaPagto, AcessoTreinamento).
			RadarInstance.Modulo = Modulo.FolhaPagto;
			ap.Run(typeof(MainForm));
		}
	}
}
