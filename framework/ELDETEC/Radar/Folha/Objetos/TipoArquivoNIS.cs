using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The NIS files generated: the intercommunication file, the domain file, or both (Todos).</summary>
	public enum TipoArquivoNIS
	{
		[EnumDescricao("Todos")] Todos,
		[EnumDescricao("Intercomunicação")] InterComunicacao,
		[EnumDescricao("Domínio")] Dominio
	}
}
