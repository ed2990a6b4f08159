/*
 * Names the departments application, selects the QPESSOAL module and runs MainForm.
 */
using System;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace DFDepartamento
{
	public class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
			RadarWinApp app = new RadarWinApp();
			app.Nome = "Departamentos";
			RadarInstance.Modulo = Modulo.QPESSOAL;
			app.Run(typeof(MainForm));
		}
	}
}
