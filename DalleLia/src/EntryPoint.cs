using System;
using System.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace DalleLia
{
	/// <summary>
	/// The start of Sindicatos e Convenções Coletivas: -MFP (Folha, the default) or -MPN (Ponto)
	/// chooses the module whose clauses and import layouts the window shows.
	/// </summary>
	public class EntryPoint
	{
		[STAThread]
		public static void Main(string[] args)
		{
			RadarWinApp radarWinApp = new RadarWinApp();
			radarWinApp.Titulo = "Sindicatos";
			radarWinApp.Nome = "Sindicatos";
			RadarInstance.Modulo = args.Any(a => string.Equals(a, "-MPN", StringComparison.OrdinalIgnoreCase)) ? Modulo.Ponto : Modulo.Folha;
			radarWinApp.Run(typeof(MainForm));
		}
	}
}
