/*
 * Starts the desktop application: creates the Radar host, names it, sets the active module to
 * FolhaPonto, then runs MainForm.
 */
using System ;
using WK.Windows ;
using WK.Windows.Forms ;
using ELDETEC.Radar.Windows ;
using ELDETEC.Radar ;

namespace FPFunc
{
	public class EntryPoint
	{
		[STAThread]
		public static void Main()
		{
			WinApp app = new RadarWinApp() ;
			app.Nome = "Empregados - Complementos" ;
			RadarInstance.Modulo = Modulo.FolhaPonto ;
			app.Run( typeof( MainForm ) ) ;
		}

	}
}
