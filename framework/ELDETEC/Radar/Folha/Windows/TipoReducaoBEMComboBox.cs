using System.ComponentModel;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>The reductions of a BEM agreement: the fixed percentages and another typed in.</summary>
	public class TipoReducaoBEMComboBox : BaseEnumComboBox
	{
		public TipoReducaoBEMComboBox()
		{
			EnumType = typeof(TipoReducao);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoReducao TipoSelecionado
		{
			get { return SelectedEnumValue == null ? TipoReducao.Nenhuma : (TipoReducao)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
