using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>
	/// Combo of the kinds of withholding; the callers leave out the kinds they do not take with Filtro.
	/// </summary>
	public class TipoRecolhimentoComboBox : BaseEnumNomeComboBox
	{
		public TipoRecolhimentoComboBox()
		{
			EnumType = typeof(TipoRecolhimento);
		}

		/// <summary>The kind chosen (Todos when none is).</summary>
		public TipoRecolhimento TipoRecolhimentoSelecionado
		{
			get { return SelectedItem is TipoRecolhimento ? (TipoRecolhimento)SelectedItem : TipoRecolhimento.Todos; }
			set
			{
				if (Items.Contains(value))
					SelectedItem = value;
				else
					SelectedIndex = -1;
			}
		}
	}
}
