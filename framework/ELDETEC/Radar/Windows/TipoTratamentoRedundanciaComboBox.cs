using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// List of the ways of handling an item already entered for the period, by description.
	/// </summary>
	public class TipoTratamentoRedundanciaComboBox : BaseEnumComboBox
	{
		public TipoTratamentoRedundanciaComboBox()
		{
			EnumType = typeof(TipoTratamentoRedundancia);
		}

		public TipoTratamentoRedundancia TipoTratamentoRedundanciaSelecionado
		{
			get { return SelectedItem is TipoTratamentoRedundancia ? (TipoTratamentoRedundancia)SelectedItem : TipoTratamentoRedundancia.Nenhum; }
			set { SelectedIndex = Items.IndexOf(value); }
		}
	}
}
