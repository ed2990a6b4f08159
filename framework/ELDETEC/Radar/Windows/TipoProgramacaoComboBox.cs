using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// List of the types of schedule, by description; Filtro takes the descriptions to leave out.
	/// </summary>
	public class TipoProgramacaoComboBox : BaseEnumComboBox
	{
		public TipoProgramacaoComboBox()
		{
			EnumType = typeof(TipoProgramacao);
		}

		/// <summary>The type chosen; Nenhum when none is chosen.</summary>
		public TipoProgramacao TipoProgramacaoSelecionado
		{
			get { return SelectedItem is TipoProgramacao ? (TipoProgramacao)SelectedItem : TipoProgramacao.Nenhum; }
			set { SelectedIndex = Items.IndexOf(value); }
		}
	}
}
