using System;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using WK.Windows;

namespace DFEvProg
{
	/// <summary>
	/// Classe básica para ponto de entrada da aplicação
	/// </summary>
	public sealed class EntryPoint
	{
		/// <summary>
		/// Este é o ponto de entrada principal da aplicação.
		/// </summary>
		[STAThread]
		public static void Main()
		{
			RadarWinApp app = new RadarWinApp();
			app.Titulo = "Rubricas Programadas";
			app.Nome = "Rubricas Programadas";
			// The module must be set on RadarInstance before Run starts the main form.
			RadarInstance.Modulo = Modulo.RDRubricasProgramadas;
			app.Run(typeof(MainForm));
		}
	}
}
