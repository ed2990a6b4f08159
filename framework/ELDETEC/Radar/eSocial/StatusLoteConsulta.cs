using System.ComponentModel;

namespace ELDETEC.Radar.eSocial
{
	/// <summary>The state (cdResposta) of a batch of events whose processing was consulted.</summary>
	public enum StatusLoteConsulta
	{
		[Description("Lote aguardando processamento")]
		AguardandoProcessamento = 101,
		[Description("Lote processado com sucesso")]
		ConsultaRealizadaComSucesso = 201,
		[Description("Lote processado com sucesso em contingência")]
		ConsultaRealizadaComSucessoEmergencia = 202,
		[Description("Erro interno do eSocial")]
		ErroInterno = 301,
		[Description("Lote incorreto")]
		LoteIncorreto = 401
	}
}
