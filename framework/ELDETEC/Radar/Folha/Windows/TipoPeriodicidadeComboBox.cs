using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>
	/// Combo das periodicidades de treinamento.
	/// </summary>
	public class TipoPeriodicidadeComboBox : BaseEnumNomeComboBox
	{
		public TipoPeriodicidadeComboBox()
		{
			EnumType = typeof(TipoPeriodicidadeTreinamento);
		}
	}
}
