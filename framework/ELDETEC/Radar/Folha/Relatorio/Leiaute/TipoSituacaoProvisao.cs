using WK;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>The employees a provision report lists, by their situation at the end of the period.</summary>
	public enum TipoSituacaoProvisao
	{
		[EnumDescricao("Todos")] Todos = 0,
		[EnumDescricao("Ativos")] Ativos = 1,
		[EnumDescricao("Demitidos")] Demitidos = 2
	}
}
