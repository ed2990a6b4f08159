using System;
using System.Collections.Generic;

namespace ELDETEC.Radar.eSocial
{
	/// <summary>O retorno do processamento de um evento pelo eSocial: as suas ocorrências.</summary>
	[Serializable]
	public class ProcessamentoEvento
	{
		private readonly List<OcorrenciaProcessamentoeSocial> ocorrencias = new List<OcorrenciaProcessamentoeSocial>();

		public List<OcorrenciaProcessamentoeSocial> Ocorrencias
		{
			get { return ocorrencias; }
		}
	}
}
