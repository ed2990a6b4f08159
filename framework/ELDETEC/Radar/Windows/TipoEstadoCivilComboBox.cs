/*
 * Combo box of the TipoEstadoCivil values, exposing the choice as the enum.
 */
using System.ComponentModel;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The marital states; none chosen: NaoInformado (no filter).</summary>
	public class TipoEstadoCivilComboBox : BaseEnumComboBox
	{
		public TipoEstadoCivilComboBox()
		{
			EnumType = typeof(TipoEstadoCivil);
		}

		/// <summary>
		/// Kept out of the property grid and out of designer-generated code.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoEstadoCivil TipoEstadoCivilSelecionado
		{
			// A null SelectedEnumValue, meaning nothing chosen, reads as NaoInformado.
			get { return SelectedEnumValue == null ? TipoEstadoCivil.NaoInformado : (TipoEstadoCivil)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
