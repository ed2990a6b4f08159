using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>
	/// Combo of the kinds of transfer; the callers leave out the kinds they do not handle with Filtro.
	/// </summary>
	public class TipoTransferenciaComboBox : BaseEnumNomeComboBox
	{
		public TipoTransferenciaComboBox()
		{
			EnumType = typeof(TipoTransferencia);
		}

		public TipoTransferencia TipoTransferenciaSelecionada
		{
			get { return SelectedItem is TipoTransferencia ? (TipoTransferencia)SelectedItem : default(TipoTransferencia); }
			set { SelectedItem = value; }
		}

		/// <summary>The value chosen, typed (0 chooses the enum's first value).</summary>
		public new TipoTransferencia SelectedEnumValue
		{
			get { return TipoTransferenciaSelecionada; }
			set { TipoTransferenciaSelecionada = value; }
		}
	}
}
