/*
 * Reads a company's movement lock period from periodoMovimentacao.xml through a cache keyed by the
 * company's code instead of a generated id. The nested assistant reads five month/year attributes
 * but writes back only bloquearAte. Le returns an empty period when the company has no stored
 * entry.
 */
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
		private class PeriodoCacheAssistant : CacheAssistant<PeriodoMovimentacaoBloqueio>
		{
			protected override PeriodoMovimentacaoBloqueio Le(XmlNode node)
			{
				// An empty bloquearAte leaves BloquearAte at the default of a new object. A
				// non-empty value goes through Parse, while the other four attributes use TryParse
				// and are simply skipped when they are absent or unreadable.
				string bloquearAte = XmlDeserializer.GetSafeAttribute(node, "bloquearAte", "");
				PeriodoMovimentacaoBloqueio periodo = new PeriodoMovimentacaoBloqueio();
				if (bloquearAte.Length > 0)
					periodo.BloquearAte = MesAno.Parse(bloquearAte);
				MesAno mes;
				if (MesAno.TryParse(XmlDeserializer.GetSafeAttribute(node, "inicioMovimentacao", ""), out mes))
					periodo.InicioMovimentacao = mes;
				if (MesAno.TryParse(XmlDeserializer.GetSafeAttribute(node, "terminoMovimentacao", ""), out mes))
					periodo.TerminoMovimentacao = mes;
				// The viewing window is stored as months but kept as dates: the start takes
				// mes.DataInicial and the end takes mes.DataFinal of its month.
				if (MesAno.TryParse(XmlDeserializer.GetSafeAttribute(node, "inicioVisualizacao", ""), out mes))
					periodo.InicioVisualizacao = mes.DataInicial;
				if (MesAno.TryParse(XmlDeserializer.GetSafeAttribute(node, "terminoVisualizacao", ""), out mes))
					periodo.TerminoVisualizacao = mes.DataFinal;
				return periodo;
			}

			protected override void Grava(XmlNode node, PeriodoMovimentacaoBloqueio registro)
			{
				// Only bloquearAte is written. The movement and viewing attributes in the node are
				// left as they are.
				XmlSerializer.UpdateAttribute(node, "bloquearAte", registro.BloquearAte.ToString());
			}

			// The key is the company's code, which the caller gives.
			protected override bool EhInclusao(PeriodoMovimentacaoBloqueio registro)
			{
				return false;
			}

			protected override void SetId(PeriodoMovimentacaoBloqueio registro, long id)
			{
				// No id is ever generated for this record, because entries are saved under the
				// company key.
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
			// The key attribute is "empresa", which is matched against empresa.Empresa in Le.
			cache = new XmlObjectCacheAllControl(new PeriodoCacheAssistant(), "periodosMovimentacao", "periodoMovimentacao", "empresa");
		}

		/// <summary>The company's lock; none stored: nothing locked.</summary>
		public PeriodoMovimentacaoBloqueio Le(AbreEmpresaResult empresa)
		{
			// When Get finds no entry for the company, a fresh PeriodoMovimentacaoBloqueio is
			// returned instead of null.
			return (PeriodoMovimentacaoBloqueio)cache[ArquivoEmpresa(empresa, "periodoMovimentacao.xml")].Get(empresa.Empresa)
				?? new PeriodoMovimentacaoBloqueio();
		}
	}
}
