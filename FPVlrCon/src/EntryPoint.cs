using System;

namespace FPVlrCon
{
	/// <summary>
	/// Classe que define o ponto de entrada do programa.
	/// </summary>
	public class EntryPoint
	{
		/// <summary>
		/// Inicia o programa
		/// </summary>
		[STAThread]
		public static void Main()
		{
            ELDETEC.Radar.Windows.RadarWinApp Aplicacao = new ELDETEC.Radar.Windows.RadarWinApp();
            Aplicacao.Titulo = "Valores Contábeis";
            Aplicacao.Nome = "Valores Contábeis";
            // Sets the suite-wide running module before Run, so anything reading
            // RadarInstance.Modulo during startup sees VRC.
            ELDETEC.Radar.RadarInstance.Modulo = ELDETEC.Radar.Modulo.VRC;
			// Blocks until the main form closes; STAThread is required for Windows Forms.
			Aplicacao.Run(typeof(MainForm));
		}
	}
}
