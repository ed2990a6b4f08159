namespace FPContab
{
	using System;
	using ELDETEC.Radar;
	using ELDETEC.Radar.Windows;

	/// <summary>
	/// Ponto de entrada da aplicação.
	/// </summary>
	public class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
			RadarWinApp winApp = new RadarWinApp();
			winApp.Titulo = "Efetuar Contabilização";
			winApp.Nome = "Efetuar Contabilização";
			// Set before Run, so it is already in place when MainForm is created.
			RadarInstance.Modulo = Modulo.ContabilidadeFolha;
			winApp.Run(typeof(MainForm));
		}
	} // class EntryPoint
} // FPContab
