using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Lists the values of TipoEvento (the kind of a pay item) by their descriptions.
	/// </summary>
	public class TipoEventoComboBox : BaseEnumNomeComboBox
	{
		public TipoEventoComboBox()
		{
			EnumType = typeof(TipoEvento);
		}

		/// <summary>The value chosen; the first value (none) when nothing is chosen.</summary>
		public TipoEvento TipoEventoSelecionado
		{
			get { return SelectedItem is TipoEvento ? (TipoEvento)SelectedItem : default(TipoEvento); }
			set { SelectedItem = value; }
		}
	}
}
