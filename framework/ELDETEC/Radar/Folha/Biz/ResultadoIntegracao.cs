using System;
using WK;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>How an integration went: the failure that stopped it, and the warnings of the postings made.</summary>
	public class ResultadoIntegracao
	{
		private readonly OcorrenciaCollection ocorrencias = new OcorrenciaCollection();

		public bool OcorreuErro
		{
			get { return IntegracaoException != null; }
		}

		public Exception IntegracaoException { get; set; }

		public OcorrenciaCollection Ocorrencias
		{
			get { return ocorrencias; }
		}
	}
}
