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
	}
}
