using System;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace DFConPro
{
	/// <summary>
	/// Início do cadastro de conselhos profissionais.
	/// </summary>
	public sealed class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
			RadarWinApp app = new RadarWinApp();
			app.Titulo = "Conselhos Profissionais";
			app.Nome = "Conselhos Profissionais";
			// The module whose permissions the form checks.
			RadarInstance.Modulo = Modulo.RH;
			app.Run(typeof(MainForm));
		}
	}
}
