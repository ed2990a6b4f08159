/*
 * Lists the TipoRedeRecarga values and exposes the one selected.
 */
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Combo das redes de recarga de vale-transporte.
	/// </summary>
	public class TipoRedeRecargaComboBox : BaseEnumNomeComboBox
	{
		public TipoRedeRecargaComboBox()
		{
			EnumType = typeof(TipoRedeRecarga);
		}

		public TipoRedeRecarga TipoLocalRedeSelecionado
		{
			// No selection, or a selected item that is not a TipoRedeRecarga, reads as the enum's
			// default (zero) value.
			get { return SelectedItem is TipoRedeRecarga ? (TipoRedeRecarga)SelectedItem : default(TipoRedeRecarga); }
			set { SelectedItem = value; }
		}
	}
}
