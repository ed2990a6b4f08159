using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>
	/// Combo of the trechos that a transport voucher covers; "(Nenhum)" until one is chosen.
	/// </summary>
	public class TipoDeslocamentoComboBox : BaseEnumNomeComboBox
	{
		public TipoDeslocamentoComboBox()
		{
			EnumType = typeof(TipoDeslocamento);
		}

		/// <summary>The trecho chosen (Nenhum when none).</summary>
		public TipoDeslocamento TipoDeslocamentoSelecionado
		{
			get { return SelectedEnumValue == null ? TipoDeslocamento.Nenhum : (TipoDeslocamento)SelectedEnumValue; }
			set { SelectedEnumValue = value; }
		}
	}
}
