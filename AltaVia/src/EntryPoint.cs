/*
 * Program entry: creates the RadarWinApp, sets its name and the CessaoMaoObra module, then runs it
 * with MainForm's type.
 */
using System;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar;

namespace AltaVia
{
	public sealed class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
            RadarWinApp app = new RadarWinApp();
            app.Nome = "Cessão de Mão-de-Obra";
            RadarInstance.Modulo = Modulo.CessaoMaoObra;
            app.Run(typeof(MainForm));
		}
	}
}
