using System;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace PRIDAREX
{
	public partial class EntryPoint
	{
		/// <summary>Shows T modally, in the module, its constructor given the extra arguments.</summary>
		static void AbreDialog<T>( Modulo modulo, params object[] argumentos ) where T : Form
		{
			RadarInstance.Modulo = modulo;
			using( Form dialogo = (Form)Activator.CreateInstance( typeof( T ), argumentos ) )
			{
				dialogo.ShowDialog( );
			}
		}

		/// <summary>The screen of the code is in no part of the suite: a message says so.</summary>
		static void NaoInstalado( string tela )
		{
			MessageBox.Show( String.Format( "A tela {0} não está instalada.", tela ), RadarWinApp.Current.Nome, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
		}
	}
}
