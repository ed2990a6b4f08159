/*
 * Combo of the TipoContratacaoAprendiz values whose typed selection reads NaoSelecionado while
 * nothing is chosen.
 */
using System.ComponentModel;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>How a branch stands on hiring apprentices; none chosen is NaoSelecionado.</summary>
	public class TipoContratacaoAprendizComboBox : BaseEnumComboBox
	{
		public TipoContratacaoAprendizComboBox()
		{
			EnumType = typeof(TipoContratacaoAprendiz);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoContratacaoAprendiz TipoContratacaoSelecionado
		{
			// A null SelectedEnumValue becomes NaoSelecionado, so the property always returns an
			// enum value instead of null.
			get { return SelectedEnumValue == null ? TipoContratacaoAprendiz.NaoSelecionado : (TipoContratacaoAprendiz)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
