/*
 * Combo box of the TipoGrauInstrucao values, exposing the choice as the enum.
 */
using System.ComponentModel;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The schooling; none chosen: NaoInformado (no filter).</summary>
	public class TipoGrauInstrucaoComboBox : BaseEnumComboBox
	{
		public TipoGrauInstrucaoComboBox()
		{
			EnumType = typeof(TipoGrauInstrucao);
		}

		/// <summary>
		/// Kept out of the property grid and out of designer-generated code.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoGrauInstrucao TipoGrauInstrucaoSelecionado
		{
			// A null SelectedEnumValue, meaning nothing chosen, reads as NaoInformado.
			get { return SelectedEnumValue == null ? TipoGrauInstrucao.NaoInformado : (TipoGrauInstrucao)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
