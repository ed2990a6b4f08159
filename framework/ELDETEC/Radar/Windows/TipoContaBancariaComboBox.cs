/*
 * Combo box of the TipoContaBancaria values, exposing the choice as the enum.
 */
using System.ComponentModel;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The kinds of bank account.</summary>
	public class TipoContaBancariaComboBox : BaseEnumComboBox
	{
		public TipoContaBancariaComboBox()
		{
			EnumType = typeof(TipoContaBancaria);
		}

		/// <summary>
		/// Kept out of the property grid and out of designer-generated code.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoContaBancaria Selecionada
		{
			// Nothing chosen reads as Nenhuma.
			get { return SelectedEnumValue == null ? TipoContaBancaria.Nenhuma : (TipoContaBancaria)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
