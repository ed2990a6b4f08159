using System.Xml;
using WK;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// The company's lock period in periodoMovimentacao.xml: one &lt;periodoMovimentacao
	/// empresa=".." bloquearAte="MM/yyyy"/&gt; (also inicioMovimentacao, terminoMovimentacao,
	/// inicioVisualizacao, terminoVisualizacao, each "MM/yyyy"), keyed by the company's code.
	/// </summary>
	public class PeriodoMovimentacaoBloqueioDataService : RadarBaseDataService
	{
		private class PeriodoCacheAssistant : IXmlCacheAssistant
		{
			public object FromXml(string xml, object userData)
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(xml);
				string bloquearAte = XmlDeserializer.GetSafeAttribute(doc.DocumentElement, "bloquearAte", "");
				PeriodoMovimentacaoBloqueio periodo = new PeriodoMovimentacaoBloqueio();
				if (bloquearAte.Length > 0)
					periodo.BloquearAte = MesAno.Parse(bloquearAte);
				MesAno mes;
				if (MesAno.TryParse(XmlDeserializer.GetSafeAttribute(doc.DocumentElement, "inicioMovimentacao", ""), out mes))
					periodo.InicioMovimentacao = mes;
				if (MesAno.TryParse(XmlDeserializer.GetSafeAttribute(doc.DocumentElement, "terminoMovimentacao", ""), out mes))
					periodo.TerminoMovimentacao = mes;
				if (MesAno.TryParse(XmlDeserializer.GetSafeAttribute(doc.DocumentElement, "inicioVisualizacao", ""), out mes))
					periodo.InicioVisualizacao = mes.DataInicial;
				if (MesAno.TryParse(XmlDeserializer.GetSafeAttribute(doc.DocumentElement, "terminoVisualizacao", ""), out mes))
					periodo.TerminoVisualizacao = mes.DataFinal;
				return periodo;
			}

			public string ToXml(string xml, object objectData, object userData)
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(xml);
				XmlSerializer.UpdateAttribute(doc.DocumentElement, "bloquearAte", ((PeriodoMovimentacaoBloqueio)objectData).BloquearAte.ToString());
				return doc.DocumentElement.OuterXml;
			}

			// The key is the company's code, which the caller gives.
			public bool EhInclusao(object id, object objectData)
			{
				return false;
			}

			public void SetId(long newId, ref object objectData)
			{
				throw new System.InvalidOperationException("O período de bloqueio é gravado pela chave da empresa.");
			}
		}

		private static PeriodoMovimentacaoBloqueioDataService instance;

		public static PeriodoMovimentacaoBloqueioDataService Instance
		{
			get { return instance ?? (instance = new PeriodoMovimentacaoBloqueioDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private PeriodoMovimentacaoBloqueioDataService()
		{
			cache = new XmlObjectCacheAllControl(new PeriodoCacheAssistant(), "periodosMovimentacao", "periodoMovimentacao", "empresa");
		}

		/// <summary>The company's lock; none stored: nothing locked.</summary>
		public PeriodoMovimentacaoBloqueio Le(AbreEmpresaResult empresa)
		{
			return (PeriodoMovimentacaoBloqueio)cache[ArquivoEmpresa(empresa, "periodoMovimentacao.xml")].Get(empresa.Empresa)
				?? new PeriodoMovimentacaoBloqueio();
		}
	}
}
