using ELDETEC.Radar.Windows;

namespace WK.Windows
{
	/// <summary>Lists Sim and Não (and the empty answer) of TipoDecisao.</summary>
	public class TipoDecisaoComboBox : BaseEnumNomeComboBox
	{
		public TipoDecisaoComboBox()
		{
			EnumType = typeof(TipoDecisao);
		}

		/// <summary>The answer chosen; Nenhuma when nothing is chosen.</summary>
		public TipoDecisao TipoDecisaoSelecionado
		{
			get { return SelectedItem is TipoDecisao ? (TipoDecisao)SelectedItem : TipoDecisao.Nenhuma; }
			set { SelectedItem = value; }
		}
	}
}
