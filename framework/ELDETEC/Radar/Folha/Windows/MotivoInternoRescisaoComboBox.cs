/*
 * Combo box over the MotivoInternoRescisao values; MotivoSelecionado reads the chosen value,
 * giving Nenhum when nothing is selected, and writes it through SelectedEnumValue.
 */
using System.ComponentModel;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>The internal reasons of a collective termination.</summary>
	public class MotivoInternoRescisaoComboBox : BaseEnumComboBox
	{
		public MotivoInternoRescisaoComboBox()
		{
			EnumType = typeof(MotivoInternoRescisao);
		}

		/// <summary>
		/// Hidden from the designer, so no value is written into a form's designer code.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public MotivoInternoRescisao MotivoSelecionado
		{
			get { return SelectedEnumValue == null ? MotivoInternoRescisao.Nenhum : (MotivoInternoRescisao)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
