/*
 * Combo box of the TipoAniversario values, exposing the choice as the enum.
 */
using System.ComponentModel;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The dates an anniversary bonus counts from.</summary>
	public class TipoAniversarioComboBox : BaseEnumComboBox
	{
		public TipoAniversarioComboBox()
		{
			EnumType = typeof(TipoAniversario);
		}

		/// <summary>
		/// Kept out of the property grid and out of designer-generated code.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoAniversario TipoAniversarioSelecionado
		{
			// With nothing chosen (null), the getter answers Dissidio.
			get { return SelectedEnumValue == null ? TipoAniversario.Dissidio : (TipoAniversario)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
