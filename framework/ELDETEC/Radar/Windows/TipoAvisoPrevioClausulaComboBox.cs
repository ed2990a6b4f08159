/*
 * Combo box of the TipoAvisoPrevioClausula values, exposing the choice as the enum.
 */
using System.ComponentModel;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The kinds of notice of a clause.</summary>
	public class TipoAvisoPrevioClausulaComboBox : BaseEnumComboBox
	{
		public TipoAvisoPrevioClausulaComboBox()
		{
			EnumType = typeof(TipoAvisoPrevioClausula);
		}

		/// <summary>
		/// Kept out of the property grid and out of designer-generated code.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoAvisoPrevioClausula TipoAvisoPrevioSelecionado
		{
			// A null SelectedEnumValue, meaning nothing chosen, reads as Nenhum.
			get { return SelectedEnumValue == null ? TipoAvisoPrevioClausula.Nenhum : (TipoAvisoPrevioClausula)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
