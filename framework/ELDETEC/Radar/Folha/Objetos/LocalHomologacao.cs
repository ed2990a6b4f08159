using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>Where the termination is paid and homologated.</summary>
	public enum LocalHomologacao
	{
		[Description("Empresa")]
		Empresa = 0,
		[Description("Sindicato")]
		Sindicato,
		[Description("Ministério do Trabalho")]
		MinisterioTrabalho,
		[Description("Outros")]
		Outros
	}
}
