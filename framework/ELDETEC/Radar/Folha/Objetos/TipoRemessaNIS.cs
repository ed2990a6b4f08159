using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>Whether a NIS file is the first of its date (Original) or corrects one sent (Retificador).</summary>
	public enum TipoRemessaNIS
	{
		[EnumDescricao("(Nenhum)")] NaoDefinido,
		[EnumDescricao("Original")] Original,
		[EnumDescricao("Retificador")] Retificador
	}
}
