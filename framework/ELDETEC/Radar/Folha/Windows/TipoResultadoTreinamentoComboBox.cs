using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>
	/// Combo dos resultados de um treinamento (aprovado, reprovado, desistente).
	/// </summary>
	public class TipoResultadoTreinamentoComboBox : BaseEnumNomeComboBox
	{
		public TipoResultadoTreinamentoComboBox()
		{
			EnumType = typeof(TipoResultadoTreinamento);
		}
	}
}
