using System;

namespace FPGrdCon
{
	/// <summary>
	/// Classe que define o ponto de entrada do programa.
	/// </summary>
	public class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
			ELDETEC.Radar.Windows.RadarWinApp Aplicacao = new ELDETEC.Radar.Windows.RadarWinApp();
			Aplicacao.Titulo = "Grades Contábeis";
			Aplicacao.Nome = "Grades Contábeis";
			ELDETEC.Radar.RadarInstance.Modulo = ELDETEC.Radar.Modulo.Folha;
			Aplicacao.Run(typeof(MainForm));
		}
	}
}
