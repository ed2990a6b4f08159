/*
 * Combo box of the TipoAcidenteTransito values, with a typed property over its selected item.
 */
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>Lists the values of TipoAcidenteTransito by their descriptions.</summary>
	public class TipoAcidenteTransitoComboBox : BaseEnumNomeComboBox
	{
		public TipoAcidenteTransitoComboBox()
		{
			EnumType = typeof(TipoAcidenteTransito);
		}

		public TipoAcidenteTransito TipoAcidenteTransitoSelecionado
		{
			// The is-test turns an empty selection into Nenhum rather than a failed cast.
			get { return SelectedItem is TipoAcidenteTransito ? (TipoAcidenteTransito)SelectedItem : TipoAcidenteTransito.Nenhum; }
			set { SelectedItem = value; }
		}
	}
}
