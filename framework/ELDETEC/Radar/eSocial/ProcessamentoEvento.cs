using System;
using System.Collections.Generic;

namespace ELDETEC.Radar.eSocial
{
	/// <summary>
	/// O retorno do processamento de um evento pelo eSocial: o Id do evento, a resposta, quando e por
	/// que versão foi processado, o recibo e as ocorrências.
	/// </summary>
	[Serializable]
	public class ProcessamentoEvento
	{
		private readonly List<OcorrenciaProcessamentoeSocial> ocorrencias = new List<OcorrenciaProcessamentoeSocial>();
		private readonly ReciboEventoeSocial recibo = new ReciboEventoeSocial();

		public string IdEvento { get; set; } = string.Empty;

		public RespostaProcessamentoEvento RespostaProcessamento { get; set; }

		public string VersaoAppProcessamento { get; set; } = string.Empty;

		public DateTime DataProcessamento { get; set; }

		public ReciboEventoeSocial Recibo
		{
			get { return recibo; }
		}

		public List<OcorrenciaProcessamentoeSocial> Ocorrencias
		{
			get { return ocorrencias; }
		}
	}
}
