using System;

namespace ELDETEC.Radar.eSocial
{
	/// <summary>Uma ocorrência do processamento de um evento: o tipo, o código e a descrição que o eSocial deu.</summary>
	[Serializable]
	public class OcorrenciaProcessamentoeSocial
	{
		public TipoOcorrenciaeSocial Tipo { get; set; } = TipoOcorrenciaeSocial.Erro;

		public string Codigo { get; set; } = string.Empty;

		public string Descricao { get; set; } = string.Empty;
	}
}
