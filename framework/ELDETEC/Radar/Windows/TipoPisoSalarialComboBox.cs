/*
 * Lists the TipoPisoSalarial values and exposes the choice as a typed value, returning Nenhum when
 * the combo has no selection.
 */
using System.ComponentModel;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The kinds of salary floor.</summary>
	public class TipoPisoSalarialComboBox : BaseEnumComboBox
	{
		public TipoPisoSalarialComboBox()
		{
			EnumType = typeof(TipoPisoSalarial);
		}

		/// <summary>
		/// Kept out of the designer's property grid and out of serialized designer code.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoPisoSalarial TipoPisoSalarialSelecionado
		{
			get { return SelectedEnumValue == null ? TipoPisoSalarial.Nenhum : (TipoPisoSalarial)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
