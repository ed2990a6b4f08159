using System;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace DFMedia
{
	/// <summary>
	/// Entry point of the averages module; the module flag is set before Run so the shell starts
	/// already knowing which module is running.
	/// </summary>
	public sealed class EntryPoint
	{
		/// <summary>
		/// Aplicação principal do Media.
		/// </summary>
		[STAThread]
		public static void Main()
		{
			// cria o winapp
			RadarWinApp winApp = new RadarWinApp();

			// este é o nome que constará no formulario principal do radar e nos caminhos do folder
			winApp.Nome = "Médias";

			// informa o módulo em execução
			RadarInstance.Modulo = Modulo.Media;

			// inicia o winapp normal
			winApp.Run( typeof( MainForm ) );
		}
	}
}
