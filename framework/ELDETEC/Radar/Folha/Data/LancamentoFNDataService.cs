/*
 * Reads the company's finance-integration posting settings through a per-file object cache. A
 * nested assistant maps each <lancamento> node to a LancamentoFNConfig and back. The service
 * itself exposes only a sorted read.
 */
using System.Linq;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Integracao.Financeiro;

namespace ELDETEC.Radar.Folha.Data
{
	/// <summary>
	/// The configuration of the integration with the finance system in lancamentosFN.xml:
	/// &lt;lancamento id movimento lancamento/&gt;, one per movement and kind of posting.
	/// </summary>
	public class LancamentoFNDataService : RadarBaseDataService
	{
		private class LancamentoFNCacheAssistant : CacheAssistant<LancamentoFNConfig>
		{
			protected override LancamentoFNConfig Le(XmlNode node)
			{
				return new LancamentoFNConfig
				{
					Id = XmlDeserializer.GetSafeUshortAttribute(node, "id"),
					TipoMovimento = XmlDeserializer.GetSafeEnumAttribute(node, "movimento", TipoMovimento.Nenhum),
					TipoLancamento = XmlDeserializer.GetSafeEnumAttribute(node, "lancamento", TipoLancamento.Nenhum)
				};
			}

			protected override void Grava(XmlNode node, LancamentoFNConfig config)
			{
				XmlSerializer.UpdateAttribute(node, "id", config.Id);
				XmlSerializer.UpdateAttribute(node, "movimento", config.TipoMovimento);
				XmlSerializer.UpdateAttribute(node, "lancamento", config.TipoLancamento);
			}

			protected override bool EhInclusao(LancamentoFNConfig config)
			{
				// A record whose Id is 0 is treated as new, so a stored record is expected to hold
				// a non-zero id.
				return config.Id == 0;
			}

			protected override void SetId(LancamentoFNConfig config, long id)
			{
				// Ids here are ushort, unlike the uint ids of the other payroll records, so the
				// long is narrowed through IdUshort together with a label naming these records.
				config.Id = IdUshort(id, "lançamentos de integração");
			}
		}

		private static LancamentoFNDataService instance;

		public static LancamentoFNDataService Instance
		{
			get { return instance ?? (instance = new LancamentoFNDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private LancamentoFNDataService()
		{
			cache = new XmlObjectCacheAllControl(new LancamentoFNCacheAssistant(), "lancamentosFN", "lancamento", "id");
		}

		public LancamentoFNConfig[] Busca(AbreEmpresaResult empresa)
		{
			// Ordered by Id, so the result does not depend on the order of the file.
			return ((LancamentoFNConfig[])cache[ArquivoEmpresa(empresa, "lancamentosFN.xml")].GetAll(typeof(LancamentoFNConfig))).OrderBy(c => c.Id).ToArray();
		}
	}
}
