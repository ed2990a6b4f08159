using System;
using System.Windows.Forms;

namespace DFCargo
{
	/// <summary>
	/// Classe responsável por manter o objeto main
	/// </summary>
	public class EntryPoint
	{
		#region Inicio da execucao
			/// <summary>
			/// Método responsável por ser o main da aplicação
			/// </summary>
			[STAThread()]
		public static void Main()
		{
			ELDETEC.Radar.Windows.RadarWinApp app = new ELDETEC.Radar.Windows.RadarWinApp();
			app.Nome = "Cargos";

			// The module is set before Run so the form opens with it already in place.
			ELDETEC.Radar.RadarInstance.Modulo = ELDETEC.Radar.Modulo.Radar;

			// Run receives the form type, not an instance.
			app.Run(typeof(MainForm));
		}
		#endregion // Inicio da execucao
	}
}
