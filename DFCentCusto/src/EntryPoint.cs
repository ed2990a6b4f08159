/*
 * Starts the cost-centre program: names the application, sets the current Radar module, then runs
 * it with MainForm.
 */
using System;
using ELDETEC.Radar;
using WK.Windows;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Objetos;

namespace DFCentCusto
{
	public class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
			RadarWinApp app = new RadarWinApp();
			app.Nome = "Centros de Custos";
			RadarInstance.Modulo = Modulo.CentroDeCusto;
			app.Run(typeof(MainForm));
		}
	}
}
