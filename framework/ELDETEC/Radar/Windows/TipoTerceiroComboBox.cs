using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Combo das características (TipoTerceiro) de um centro de custo.
	/// </summary>
	public class TipoTerceiroComboBox : BaseEnumComboBox
	{
		public TipoTerceiroComboBox()
		{
			EnumType = typeof(TipoTerceiro);
		}

		/// <summary>A característica escolhida; Outros quando nenhuma está.</summary>
		public TipoTerceiro TipoTerceiroSelecionado
		{
			get { return SelectedItem is TipoTerceiro ? (TipoTerceiro)SelectedItem : TipoTerceiro.Outros; }
			set { SelectedItem = value; }
		}
	}
}
