using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Lists the values of TipoHoras (the kind of hours a time-keeping pay item counts) by their descriptions.
	/// </summary>
	public class TipoHorasComboBox : BaseEnumNomeComboBox
	{
		public TipoHorasComboBox()
		{
			EnumType = typeof(TipoHoras);
		}

		/// <summary>The value chosen; the first value (none) when nothing is chosen.</summary>
		public TipoHoras TipoHorasSelecionado
		{
			get { return SelectedItem is TipoHoras ? (TipoHoras)SelectedItem : default(TipoHoras); }
			set { SelectedItem = value; }
		}
	}
}
