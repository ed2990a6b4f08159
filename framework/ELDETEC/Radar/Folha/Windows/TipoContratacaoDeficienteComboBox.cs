/*
 * Combo of the TipoContratacaoDeficiente values; the typed selection reads NaoSelecionado when no
 * item is chosen.
 */
using System.ComponentModel;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>How a branch stands on hiring people with disabilities; none chosen is NaoSelecionado.</summary>
	public class TipoContratacaoDeficienteComboBox : BaseEnumComboBox
	{
		public TipoContratacaoDeficienteComboBox()
		{
			EnumType = typeof(TipoContratacaoDeficiente);
		}

		/// <summary>
		/// Not browsable and not serialized by the designer, so the value comes only from run-time
		/// code or the user's pick.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoContratacaoDeficiente TipoContratacaoSelecionado
		{
			get { return SelectedEnumValue == null ? TipoContratacaoDeficiente.NaoSelecionado : (TipoContratacaoDeficiente)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
