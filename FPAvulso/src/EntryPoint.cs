/*
 * Starts the casual-workers program, sets the payroll module, then runs MainForm.
 */
using System;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace FPAvulso
{
	public class EntryPoint
	{
		/// <summary>
		/// Windows Forms needs its main thread in a single-threaded apartment.
		/// </summary>
		[STAThread]
		public static void Main()
		{
			RadarWinApp app = new RadarWinApp();
			app.Nome = "Trabalhadores Avulsos";
			RadarInstance.Modulo = Modulo.FolhaPagamento;
			app.Run(typeof(MainForm));
		}
	}
}
