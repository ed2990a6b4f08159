/*
 * Lists the TipoPeriodo values and gives the choice as a typed value, falling back to Mes when
 * nothing is selected.
 */
using System.ComponentModel;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The list of the values of TipoPeriodo.</summary>
	public class TipoPeriodoComboBox : BaseEnumComboBox
	{
		public TipoPeriodoComboBox()
		{
			EnumType = typeof(TipoPeriodo);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoPeriodo TipoPeriodoSelecionado
		{
			// Example: after the selection is cleared, the getter returns Mes.
			get { return SelectedEnumValue == null ? TipoPeriodo.Mes : (TipoPeriodo)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
