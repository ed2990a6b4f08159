using System.ComponentModel;

namespace ELDETEC.Radar.eSocial
{
	/// <summary>The answer (cdResposta) of the eSocial to the processing of one event.</summary>
	public enum RespostaProcessamentoEvento
	{
		[Description("Sucesso")]
		Sucesso = 201,
		[Description("Sucesso com advertências")]
		ProcessadoComErros = 202,
		[Description("Erro interno do eSocial")]
		ErroInterno = 301,
		[Description("Erro no preenchimento do evento")]
		ErroPreenchimento = 401
	}
}
