/*
 * Stores collective transit-voucher entries, each naming several employees and a set of vouchers,
 * in one XML file per company. The private assistant converts between an XML node and a
 * LancamentoValeTransporteColetivo. It borrows the voucher read and write routines from
 * LancamentoValeTransporteDataService, so both kinds of entry share one voucher format. The
 * singleton's cache, keyed by file path, does the lookup, saving and deleting.
 */
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Lançamentos coletivos de vale-transporte em lancamentosValeTransporteColetivo.xml:
	/// &lt;lancamento id observacoes&gt;, os empregados em &lt;funcionario id/&gt; e os vales como os dos
	/// lançamentos dos empregados (&lt;vale&gt;).
	/// </summary>
	public class LancamentoValeTransporteColetivoDataService : RadarBaseDataService
	{
		private class LancamentoValeTransporteColetivoCacheAssistant : CacheAssistant<LancamentoValeTransporteColetivo>
		{
			protected override LancamentoValeTransporteColetivo Le(XmlNode node)
			{
				LancamentoValeTransporteColetivo lancamento = new LancamentoValeTransporteColetivo();
				lancamento.Id = XmlDeserializer.GetSafeUintAttribute(node, "id");
				lancamento.Observacoes = XmlDeserializer.GetSafeAttribute(node, "observacoes", "");
				// Each funcionario element adds its id as a one-element array, in document order.
				foreach (XmlNode f in node.SelectNodes("funcionario"))
					lancamento.AdicionaFuncionario(new[] { XmlDeserializer.GetSafeUintAttribute(f, "id") });
				LancamentoValeTransporteDataService.LeVales(node, lancamento);
				return lancamento;
			}

			protected override void Grava(XmlNode node, LancamentoValeTransporteColetivo lancamento)
			{
				XmlSerializer.UpdateAttribute(node, "id", lancamento.Id);
				// A null Observacoes is stored as an empty attribute, so it reads back as an empty
				// string rather than null.
				XmlSerializer.UpdateAttribute(node, "observacoes", lancamento.Observacoes ?? "");
				// Old funcionario children are removed before the current list is written, so an
				// employee taken out of the entry disappears from the node instead of lingering
				// beside the new ones.
				XmlSerializer.RemoveChildElements(node, "funcionario");
				foreach (uint id in lancamento.GetFuncionarios())
					XmlSerializer.UpdateAttribute(XmlSerializer.CreateChildElement(node, "funcionario"), "id", id);
				LancamentoValeTransporteDataService.GravaVales(node, lancamento);
			}

			protected override bool EhInclusao(LancamentoValeTransporteColetivo lancamento)
			{
				return lancamento.Id == 0;
			}

			protected override void SetId(LancamentoValeTransporteColetivo lancamento, long id)
			{
				lancamento.Id = (uint)id;
			}
		}

		private static LancamentoValeTransporteColetivoDataService instance;

		public static LancamentoValeTransporteColetivoDataService Instance
		{
			get { return instance ?? (instance = new LancamentoValeTransporteColetivoDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private LancamentoValeTransporteColetivoDataService()
		{
			// The three names are the root element, each entry's element and the key attribute,
			// matching the file layout in the class summary.
			cache = new XmlObjectCacheAllControl(new LancamentoValeTransporteColetivoCacheAssistant(), "lancamentosValeTransporteColetivo", "lancamento", "id");
		}

		private static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "lancamentosValeTransporteColetivo.xml");
		}

		public LancamentoValeTransporteColetivo[] Busca(AbreEmpresaResult empresa)
		{
			return (LancamentoValeTransporteColetivo[])cache[LocalArquivo(empresa)].GetAll(typeof(LancamentoValeTransporteColetivo));
		}

		public LancamentoValeTransporteColetivo Le(AbreEmpresaResult empresa, uint id)
		{
			return (LancamentoValeTransporteColetivo)cache[LocalArquivo(empresa)].Get(id);
		}

		/// <summary>A new entry (Id 0) gets the next free id.</summary>
		public void Grava(AbreEmpresaResult empresa, LancamentoValeTransporteColetivo lancamento)
		{
			cache[LocalArquivo(empresa)].Save(lancamento.Id, lancamento);
		}

		public bool Exclui(AbreEmpresaResult empresa, uint id)
		{
			return cache[LocalArquivo(empresa)].Delete(id);
		}
	}
}
