using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>
	/// Combo dos meios (veículos) das linhas de transporte.
	/// </summary>
	public class TipoMeioTransporteComboBox : BaseEnumNomeComboBox
	{
		public TipoMeioTransporteComboBox()
		{
			EnumType = typeof(TipoMeioTransporte);
		}
	}
}
