using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Combo das modalidades de recolhimento do FGTS.
	/// </summary>
	public class TipoModalidadeComboBox : BaseEnumComboBox
	{
		public TipoModalidadeComboBox()
		{
			EnumType = typeof(TipoModalidade);
		}

		/// <summary>A modalidade escolhida; Nenhum quando nenhuma está.</summary>
		public TipoModalidade TipoModalidadeSelecionada
		{
			get { return SelectedItem is TipoModalidade ? (TipoModalidade)SelectedItem : TipoModalidade.Nenhum; }
			set { SelectedItem = value; }
		}
	}
}
