/*
 * Combo box of the TipoContrato values, exposing the choice as the enum.
 */
using System.ComponentModel;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The kinds of labour contract.</summary>
	public class TipoContratoComboBox : BaseEnumComboBox
	{
		public TipoContratoComboBox()
		{
			EnumType = typeof(TipoContrato);
		}

		/// <summary>
		/// Kept out of the property grid and out of designer-generated code.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoContrato TipoContratoSelecionado
		{
			// Nothing chosen reads as the enum's zero value.
			get { return SelectedEnumValue == null ? default(TipoContrato) : (TipoContrato)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
