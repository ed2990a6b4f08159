/*
 * Combo box of the TipoCalculoDescontoValeTransporte values; the typed property carries the same
 * name as its enum.
 */
using System.ComponentModel;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>How the transport voucher discount is computed.</summary>
	public class TipoCalcDescValeTranspComboBox : BaseEnumComboBox
	{
		public TipoCalcDescValeTranspComboBox()
		{
			EnumType = typeof(TipoCalculoDescontoValeTransporte);
		}

		/// <summary>
		/// Kept out of the property grid and out of designer-generated code.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoCalculoDescontoValeTransporte TipoCalculoDescontoValeTransporte
		{
			// With nothing chosen, the getter answers SalarioContratual rather than a none value.
			get { return SelectedEnumValue == null ? TipoCalculoDescontoValeTransporte.SalarioContratual : (TipoCalculoDescontoValeTransporte)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
