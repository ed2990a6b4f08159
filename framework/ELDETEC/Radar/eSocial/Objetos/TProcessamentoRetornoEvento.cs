using System;
using System.Xml.Serialization;

namespace ELDETEC.Radar.eSocial.Objetos
{
	/// <summary>The answer of the processing of an event (RespostaProcessamentoEvento) and its occurrences.</summary>
	public class TProcessamentoRetornoEvento<TOcorrencia> where TOcorrencia : TOcorrenciasOcorrenciaRetornoEvento
	{
		public ushort cdResposta;

		public string descResposta;

		public string versaoAppProcessamento;

		public DateTime dhProcessamento;

		[XmlArray("ocorrencias")]
		[XmlArrayItem("ocorrencia")]
		public TOcorrencia[] ocorrencias;
	}
}
