/*
 * Combo of the TipoRegistroEletronico values whose typed selection reads NaoSelecionado when no
 * item is chosen.
 */
using System.ComponentModel;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>Whether a branch keeps its employees' records electronically; none chosen is NaoSelecionado.</summary>
	public class TipoRegistroEletronicoComboBox : BaseEnumComboBox
	{
		public TipoRegistroEletronicoComboBox()
		{
			EnumType = typeof(TipoRegistroEletronico);
		}

		/// <summary>
		/// Hidden from the Properties window and never written by the designer, so only run-time
		/// code or the user sets it.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoRegistroEletronico TipoRegistroSelecionado
		{
			get { return SelectedEnumValue == null ? TipoRegistroEletronico.NaoSelecionado : (TipoRegistroEletronico)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
