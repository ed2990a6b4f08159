using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Lists the values of TipoAcumulador (an accumulator type) by their descriptions.
	/// </summary>
	public class TipoAcumuladorComboBox : BaseEnumNomeComboBox
	{
		public TipoAcumuladorComboBox()
		{
			EnumType = typeof(TipoAcumulador);
		}

		/// <summary>The value chosen; the first value (none) when nothing is chosen.</summary>
		public TipoAcumulador TipoAcumuladorSelecionado
		{
			get { return SelectedItem is TipoAcumulador ? (TipoAcumulador)SelectedItem : default(TipoAcumulador); }
			set { SelectedItem = value; }
		}
	}
}
