/*
 * Combo of the TipoSistemaPonto values whose typed selection reads NaoSelecionado when nothing is
 * chosen.
 */
using System.ComponentModel;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>A branch's time-keeping system; none chosen is NaoSelecionado.</summary>
	public class TipoSistemaPontoComboBox : BaseEnumComboBox
	{
		public TipoSistemaPontoComboBox()
		{
			EnumType = typeof(TipoSistemaPonto);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoSistemaPonto TipoSistemaPontoSelecionado
		{
			// No selection gives NaoSelecionado; otherwise SelectedEnumValue is cast to
			// TipoSistemaPonto.
			get { return SelectedEnumValue == null ? TipoSistemaPonto.NaoSelecionado : (TipoSistemaPonto)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
