using System;

namespace DFSobrescreveFPPN
{
	/// <remarks>
	/// Efetua a cópia dos arquivos de folha de uma base para outra.
	/// </remarks>
	public class EntryPoint
	{
		/// <summary>
		/// Windows Forms dialogs require a single-threaded apartment.
		/// </summary>
		[STAThread]
		public static Int32 Main(
			string[] args
			)
		{
		
			ELDETEC.Radar.RadarInstance.Modulo = ELDETEC.Radar.Modulo.DFFolha | ELDETEC.Radar.Modulo.DFPonto;
			
			MainForm mainForm = new MainForm();
			
			mainForm.ShowDialog();
			
			// Always returns 0, whether the copy ran, failed or was cancelled.
			return 0;
		}
	}
}
