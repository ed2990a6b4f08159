using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>
	/// Combo da abrangência das linhas de transporte.
	/// </summary>
	public class TipoTransporteComboBox : BaseEnumNomeComboBox
	{
		public TipoTransporteComboBox()
		{
			EnumType = typeof(TipoTransporte);
		}
	}
}
