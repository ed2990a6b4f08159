using System.ComponentModel;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The list of the values of a pay sheet, "(Nenhum)" first.</summary>
	public class TipoValorInformacaoFolhaComboBox : BaseEnumComboBox
	{
		public TipoValorInformacaoFolhaComboBox()
		{
			EnumType = typeof(TipoValorInformacaoFolha);
		}

		/// <summary>The value chosen; Nenhum when none is.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TipoValorInformacaoFolha TipoValorInformacaoFolhaSelecionado
		{
			get { return SelectedEnumValue == null ? TipoValorInformacaoFolha.Nenhum : (TipoValorInformacaoFolha)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
