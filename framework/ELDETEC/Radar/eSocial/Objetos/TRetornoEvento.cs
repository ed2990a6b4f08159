using System.Xml.Serialization;

namespace ELDETEC.Radar.eSocial.Objetos
{
	/// <summary>
	/// The return of a processed event: its Id, where it was received (the environment), the answer
	/// of the processing with its occurrences (of the version's type) and the receipt.
	/// </summary>
	public class TRetornoEvento<TOcorrencia> where TOcorrencia : TOcorrenciasOcorrenciaRetornoEvento
	{
		[XmlAttribute]
		public string Id;

		public TRecepcaoRetornoEvento recepcao;

		public TProcessamentoRetornoEvento<TOcorrencia> processamento;

		public TReciboRetornoEvento recibo;
	}
}
