/*
 * Combo of the TipoGPS values whose typed selection reads Principal when no item is chosen.
 */
using System.ComponentModel;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>The kind of GPS (Principal, Complementar, Previdência) chosen in a list.</summary>
	public class TipoGPSComboBox : BaseEnumComboBox
	{
		public TipoGPSComboBox()
		{
			EnumType = typeof(TipoGPS);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoGPS TipoGPSSelecionada
		{
			// With no selection this yields Principal, the same value as an explicit choice of
			// Principal.
			get { return SelectedEnumValue == null ? TipoGPS.Principal : (TipoGPS)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
