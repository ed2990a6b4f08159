/*
 * Combo box of the TipoCalculoAfastamentoComissionista values; the property is named
 * TipoCalculoAfastamento.
 */
using System.ComponentModel;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>How a commissioned employee is paid in a leave.</summary>
	public class TipoCalcAftoComissionistaComboBox : BaseEnumComboBox
	{
		public TipoCalcAftoComissionistaComboBox()
		{
			EnumType = typeof(TipoCalculoAfastamentoComissionista);
		}

		/// <summary>
		/// Kept out of the property grid and out of designer-generated code.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoCalculoAfastamentoComissionista TipoCalculoAfastamento
		{
			// A null SelectedEnumValue, meaning nothing chosen, reads as Nenhum instead of failing
			// the cast.
			get { return SelectedEnumValue == null ? TipoCalculoAfastamentoComissionista.Nenhum : (TipoCalculoAfastamentoComissionista)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
