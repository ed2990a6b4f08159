/*
 * Combo of the TipoAdesao values for a BEM agreement; its typed selection reads Nenhuma while
 * nothing is chosen.
 */
using System.ComponentModel;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>The kinds of adhesion to a BEM agreement.</summary>
	public class TipoAdesaoBEMComboBox : BaseEnumComboBox
	{
		public TipoAdesaoBEMComboBox()
		{
			EnumType = typeof(TipoAdesao);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoAdesao TipoSelecionado
		{
			// Nenhuma stands in for a null SelectedEnumValue, so the cast runs only on a real
			// choice.
			get { return SelectedEnumValue == null ? TipoAdesao.Nenhuma : (TipoAdesao)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
