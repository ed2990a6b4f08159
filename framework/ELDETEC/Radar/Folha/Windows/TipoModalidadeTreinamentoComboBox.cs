using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>
	/// Combo das modalidades de treinamento.
	/// </summary>
	public class TipoModalidadeTreinamentoComboBox : BaseEnumNomeComboBox
	{
		public TipoModalidadeTreinamentoComboBox()
		{
			EnumType = typeof(TipoModalidadeTreinamento);
		}

		public TipoModalidadeTreinamento TipoSelecionado
		{
			get { return SelectedItem is TipoModalidadeTreinamento ? (TipoModalidadeTreinamento)SelectedItem : default(TipoModalidadeTreinamento); }
			set { SelectedItem = value; }
		}

		/// <summary>The value chosen, typed (0 chooses the enum's first value).</summary>
		public new TipoModalidadeTreinamento SelectedEnumValue
		{
			get { return TipoSelecionado; }
			set { TipoSelecionado = value; }
		}
	}
}
