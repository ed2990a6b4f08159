using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Lists the values of TipoOperacao (the operation (add or subtract) of an accumulator or base) by their descriptions.
	/// </summary>
	public class TipoOperacaoComboBox : BaseEnumNomeComboBox
	{
		public TipoOperacaoComboBox()
		{
			EnumType = typeof(TipoOperacao);
		}

		/// <summary>The value chosen; the first value (none) when nothing is chosen.</summary>
		public TipoOperacao TipoOperacaoSelecionado
		{
			get { return SelectedItem is TipoOperacao ? (TipoOperacao)SelectedItem : default(TipoOperacao); }
			set { SelectedItem = value; }
		}
	}
}
