using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// O veículo de uma linha de transporte.
	/// </summary>
	public enum TipoMeioTransporte
	{
		[Description("Ônibus")]
		Onibus = 0,
		[Description("Metrô")]
		Metro = 1,
		[Description("Trem")]
		Trem = 2,
		[Description("Barca")]
		Barca = 3,
		[Description("Van")]
		Van = 4
	}
}
