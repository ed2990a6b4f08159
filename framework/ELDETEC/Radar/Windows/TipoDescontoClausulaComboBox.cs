/*
 * Combo box of the TipoDescontoClausula values, exposing the choice as the enum.
 */
using System.ComponentModel;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The kinds of discount clause.</summary>
	public class TipoDescontoClausulaComboBox : BaseEnumComboBox
	{
		public TipoDescontoClausulaComboBox()
		{
			EnumType = typeof(TipoDescontoClausula);
		}

		/// <summary>
		/// Kept out of the property grid and out of designer-generated code.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoDescontoClausula TipoDescontoSelecionado
		{
			// A null SelectedEnumValue, meaning nothing chosen, reads as Nenhum.
			get { return SelectedEnumValue == null ? TipoDescontoClausula.Nenhum : (TipoDescontoClausula)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}

	}
}
