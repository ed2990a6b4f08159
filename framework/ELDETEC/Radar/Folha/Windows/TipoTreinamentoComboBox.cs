using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>
	/// Combo dos tipos de treinamento (interno ou externo).
	/// </summary>
	public class TipoTreinamentoComboBox : BaseEnumNomeComboBox
	{
		public TipoTreinamentoComboBox()
		{
			EnumType = typeof(TipoTreinamento);
		}

		public TipoTreinamento TipoSelecionado
		{
			get { return SelectedItem is TipoTreinamento ? (TipoTreinamento)SelectedItem : default(TipoTreinamento); }
			set { SelectedItem = value; }
		}

		/// <summary>The value chosen, typed (0 chooses the enum's first value).</summary>
		public new TipoTreinamento SelectedEnumValue
		{
			get { return TipoSelecionado; }
			set { TipoSelecionado = value; }
		}
	}
}
