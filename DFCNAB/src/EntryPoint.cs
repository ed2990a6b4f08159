using System;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace DFCNAB {

	/// <summary>
	/// Ponto de partida da aplicação Desktop
	/// </summary>
	public class EntryPoint {

		[STAThread]
		public static void Main(string[] args) {
			//inicia a classe que controla o app windows
			RadarWinApp _radarApp = new RadarWinApp();
			// The display name under which the window application runs.
			_radarApp.Nome = "CNABs";

			//Quando o modulo não for inicializado ocorrem erros na leitura da matriz tributária
			//por conta de um método estático que está sendo chamado antes da inicialização do banco
			//a inicialização do banco não deve estar atrelada a nenhum módulo.
			RadarInstance.Modulo = Modulo.Condominio;

			// Blocks until the main form closes; STAThread is required by Windows Forms dialogs.
			_radarApp.Run(typeof(MainForm), args);
		}
	}
}
