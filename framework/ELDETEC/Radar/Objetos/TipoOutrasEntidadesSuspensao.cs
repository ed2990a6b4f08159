using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>A que centros de custo as outras entidades (terceiros do eSocial) de uma suspensão se ligam.</summary>
	public enum TipoOutrasEntidadesSuspensao
	{
		[Description("Nenhum")] Nenhum,
		[Description("Centros de Custo")] CentroCusto,
		[Description("Centros de Custo vinculados")] CentroCustoVinculados
	}
}
