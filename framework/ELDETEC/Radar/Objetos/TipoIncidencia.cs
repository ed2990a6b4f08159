using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>What an incidence picks employees by.</summary>
	public enum TipoIncidencia
	{
		[Description("(Nenhuma)")]
		Nenhum = 0,
		[Description("Tempo de serviço")]
		DiasDeservico = 1,
		[Description("Faixa salarial")]
		FaixaSalarial = 2
	}
}
