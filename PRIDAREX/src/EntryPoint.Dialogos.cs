using System;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using WK;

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

		/// <summary>
		/// Opens the report of the code as Folha's menu runs one (MainForm.Relatorio): a report's refusal
		/// (WKConsistenciaException) shows its message, and the report's window, if it had opened, opens again
		/// for another choice until the user leaves it.
		/// </summary>
		static void ExecutaRelatorio( )
		{
			bool janelaAberta = false;
			EventHandler aberta = ( s, e ) => janelaAberta = true;
			Application.Idle += aberta;
			try
			{
				while( true )
				{
					janelaAberta = false;
					try
					{
						AbreRelatorios( );
						return;
					}
					catch( WKConsistenciaException err )
					{
						bool outraEscolha = janelaAberta;
						MessageBox.Show( err.Message, RadarWinApp.Current.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Information );
						if( !outraEscolha )
							return;
					}
				}
			}
			finally
			{
				Application.Idle -= aberta;
			}
		}
	}
}
