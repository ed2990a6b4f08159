using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Lists the values of TipoAlteracao (the kind of a change to the system pay-item table) by
	/// their descriptions.
	/// </summary>
	public class TipoAlteracaoComboBox : BaseEnumNomeComboBox
	{
		public TipoAlteracaoComboBox()
		{
			EnumType = typeof(TipoAlteracao);
		}

		/// <summary>The value chosen; the first value when nothing is chosen.</summary>
		public TipoAlteracao TipoAlteracaoSelecionada
		{
			get { return SelectedItem is TipoAlteracao ? (TipoAlteracao)SelectedItem : default(TipoAlteracao); }
			set { SelectedItem = value; }
		}
	}
}
