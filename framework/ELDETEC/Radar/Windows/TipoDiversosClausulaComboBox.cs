/*
 * Combo box of the TipoDiversosClausula values, exposing the choice as the enum.
 */
using System.ComponentModel;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The kinds of the Diversos clauses.</summary>
	public class TipoDiversosClausulaComboBox : BaseEnumComboBox
	{
		public TipoDiversosClausulaComboBox()
		{
			EnumType = typeof(TipoDiversosClausula);
		}

		/// <summary>
		/// Kept out of the property grid and out of designer-generated code.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoDiversosClausula TipoDiversosSelecionado
		{
			// A null SelectedEnumValue, meaning nothing chosen, reads as Nenhum.
			get { return SelectedEnumValue == null ? TipoDiversosClausula.Nenhum : (TipoDiversosClausula)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
