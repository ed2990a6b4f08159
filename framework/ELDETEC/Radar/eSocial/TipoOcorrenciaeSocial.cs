using System.ComponentModel;

namespace ELDETEC.Radar.eSocial
{
	/// <summary>O tipo de uma ocorrência do processamento de um evento pelo eSocial (tipo do retorno).</summary>
	public enum TipoOcorrenciaeSocial
	{
		[Description("Erro")]
		Erro = 1,
		[Description("Advertência")]
		Advertencia = 2
	}
}
