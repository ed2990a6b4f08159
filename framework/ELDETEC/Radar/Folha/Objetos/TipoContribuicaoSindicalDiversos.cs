using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The contributions to a union other than the yearly union tax that a guide collects.</summary>
	public enum TipoContribuicaoSindicalDiversos
	{
		[EnumDescricao("Assistencial")] Assistencial,
		[EnumDescricao("Confederativa")] Confederativa,
		[EnumDescricao("Associativa")] Associativa
	}
}
