using System;
using System.Globalization;
using ELDETEC.Radar.eSocial.Objetos;

namespace ELDETEC.Radar.eSocial
{
	/// <summary>An occurrence the eSocial returned with the processing of an event, and where in the event it is.</summary>
	[Serializable]
	public class OcorrenciaComunicacaoeSocial : OcorrenciaProcessamentoeSocial
	{
		public string Localizacao { get; set; } = string.Empty;

		/// <summary>An occurrence of the return (tipo 2: a warning; any other: an error).</summary>
		public static OcorrenciaComunicacaoeSocial LoadFrom(TOcorrenciasOcorrenciaRetornoEvento ocorrencia)
		{
			return new OcorrenciaComunicacaoeSocial
			{
				Tipo = ocorrencia.tipo == (byte)TipoOcorrenciaeSocial.Advertencia ? TipoOcorrenciaeSocial.Advertencia : TipoOcorrenciaeSocial.Erro,
				Codigo = ocorrencia.codigo ?? string.Empty,
				Descricao = ocorrencia.descricao ?? string.Empty,
				Localizacao = ocorrencia.localizacao ?? string.Empty
			};
		}

		/// <summary>
		/// The answer of a processing without occurrences as one: a warning when the event was
		/// processed (successfully or with warnings), an error otherwise.
		/// </summary>
		public static OcorrenciaComunicacaoeSocial LoadFrom<T>(TProcessamentoRetornoEvento<T> processamento) where T : TOcorrenciasOcorrenciaRetornoEvento
		{
			RespostaProcessamentoEvento resposta = (RespostaProcessamentoEvento)processamento.cdResposta;
			return new OcorrenciaComunicacaoeSocial
			{
				Tipo = resposta == RespostaProcessamentoEvento.Sucesso || resposta == RespostaProcessamentoEvento.ProcessadoComErros ? TipoOcorrenciaeSocial.Advertencia : TipoOcorrenciaeSocial.Erro,
				Codigo = processamento.cdResposta.ToString(CultureInfo.InvariantCulture),
				Descricao = processamento.descResposta ?? string.Empty
			};
		}
	}
}
