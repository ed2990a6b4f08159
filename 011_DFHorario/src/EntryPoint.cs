using System;
using System.Windows.Forms;
using ELDETEC.Windows;
using ELDETEC.Windows.Forms;
using ELDETEC.Windows.Forms.Buttons;
using ELDETEC.Reports;
using ELDETEC.Core;
using ELDETEC.Core.Utils;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;

namespace DFHorario
{
	public sealed class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
			RadarWinApp app = new RadarWinApp();
			((ELDETEC.Windows.WinApp)app).Nome = "Hor\xE1rios";

			// The module is set before Run, so it is already in place when MainForm is created.
			RadarInstance.Modulo = Modulo.DataFaturamento;
			((ELDETEC.Windows.WinApp)app).Run(typeof(MainForm));
		}
	}
}
