using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>List of the work shifts (turnos) of a schedule.</summary>
	public class TipoTurnoComboBox : BaseEnumComboBox
	{
		public TipoTurnoComboBox()
		{
			EnumType = typeof(TipoTurno);
		}

		/// <summary>The shift chosen; Diurno when none is chosen.</summary>
		public TipoTurno TipoTurnoSelecionado
		{
			get { return SelectedItem is TipoTurno ? (TipoTurno)SelectedItem : default(TipoTurno); }
			set { SelectedItem = value; }
		}
	}
}
