using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>List of the kinds of payment exception of a calculation.</summary>
	public class TipoExcecaoComboBox : BaseEnumComboBox
	{
		public TipoExcecaoComboBox()
		{
			EnumType = typeof(TipoExcecaoPagamento);
		}

		/// <summary>The kind chosen; NaoInformado when none is chosen.</summary>
		public TipoExcecaoPagamento TipoExcecaoSelecionada
		{
			get { return SelectedItem is TipoExcecaoPagamento ? (TipoExcecaoPagamento)SelectedItem : TipoExcecaoPagamento.NaoInformado; }
			set { SelectedIndex = Items.IndexOf(value); }
		}
	}
}
