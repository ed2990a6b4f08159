/*
 * Lists the TipoSalario values and returns the choice as a typed value; with no selection the
 * getter answers Indefinido.
 */
using System.ComponentModel;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The salary kinds; (Todos) is no kind chosen.</summary>
	public class TipoSalarioComboBox : BaseEnumComboBox
	{
		public TipoSalarioComboBox()
		{
			EnumType = typeof(TipoSalario);
		}

		/// <summary>
		/// Hidden from the designer, so the selection is neither shown in the property grid nor
		/// written into designer code.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoSalario TipoSalarioSelecionado
		{
			get { return SelectedEnumValue == null ? TipoSalario.Indefinido : (TipoSalario)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
