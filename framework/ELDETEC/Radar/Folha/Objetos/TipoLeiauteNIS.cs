using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The NIS file's layout: per branch (NaoDefinido) or complete, of many branches or companies.</summary>
	public enum TipoLeiauteNIS
	{
		[EnumDescricao("Simplificado")] NaoDefinido,
		[EnumDescricao("Completo")] Completo
	}
}
