/*
 * Combo box of the TipoAdmissaoDesconto values, exposing the choice as the enum.
 */
using System.ComponentModel;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>Which employees a discount takes by admission.</summary>
	public class TipoAdmissaoDescontoComboBox : BaseEnumComboBox
	{
		public TipoAdmissaoDescontoComboBox()
		{
			EnumType = typeof(TipoAdmissaoDesconto);
		}

		/// <summary>
		/// Kept out of the property grid and out of designer-generated code.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoAdmissaoDesconto TipoAdmissaoSelecionado
		{
			get { return SelectedEnumValue == null ? TipoAdmissaoDesconto.Todos : (TipoAdmissaoDesconto)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
