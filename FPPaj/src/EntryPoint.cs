using System;

namespace FPPaj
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
			Aplicacao.Titulo = "Vinculação de Processos";
			Aplicacao.Nome = "Vinculação de Processos";
			ELDETEC.Radar.RadarInstance.Modulo = ELDETEC.Radar.Modulo.Folha;
			Aplicacao.Run(typeof(MainForm));
		}
	}
}
