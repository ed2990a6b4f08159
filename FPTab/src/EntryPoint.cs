/*
 * Starts the desktop application: it configures a RadarWinApp, sets the shared module on
 * RadarInstance, then runs MainForm through it.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms;

using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Biz;

namespace FPTab
{
	public class EntryPoint
	{
		/// <summary>
		/// Windows Forms needs a single-threaded apartment on the main thread for features such as
		/// the clipboard and drag-and-drop.
		/// </summary>
		[STAThread]
		public static void Main()
		{
			RadarWinApp app = new RadarWinApp();
			app.Titulo 		= "Cadastro de Tabelas";
			app.Nome 		= "Tabelas";
			RadarInstance.Modulo = Modulo.Tabelas;
			app.Run(typeof(MainForm));
		}
	}
}
