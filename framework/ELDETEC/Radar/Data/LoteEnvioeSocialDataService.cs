/*
 * Records the batches sent to eSocial in one XML file per company, together with each batch's
 * events and the occurrences reported when they were processed. The private assistant reads and
 * writes the three nested levels of lote, evento and ocorrencia, and the singleton's cache, keyed
 * by file path, holds the result. Only Busca is exposed here.
 */
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.eSocial;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Lotes de eventos enviados ao eSocial em lotesEnvioeSocial.xml: &lt;lotes&gt; com um &lt;lote
	/// id&gt; por lote, um &lt;evento id&gt; por evento dele e as &lt;ocorrencia tipo codigo
	/// descricao/&gt; do seu processamento.
	/// </summary>
	public class LoteEnvioeSocialDataService : RadarBaseDataService
	{
		private class LoteCacheAssistant : CacheAssistant<LoteEnvioeSocial>
		{
			protected override LoteEnvioeSocial Le(XmlNode node)
			{
				LoteEnvioeSocial lote = new LoteEnvioeSocial { Id = XmlDeserializer.GetSafeUintAttribute(node, "id") };
				foreach (XmlNode e in node.SelectNodes("evento"))
				{
					// The event id is kept as a string, empty when the attribute is absent.
					EventoLoteeSocial evento = new EventoLoteeSocial { IdeEventoeSocial = XmlDeserializer.GetSafeAttribute(e, "id", "") };
					// Occurrences go into the event's ProcessamentoEvento, each with Erro as the
					// fallback type.
					foreach (XmlNode o in e.SelectNodes("ocorrencia"))
						evento.ProcessamentoEvento.Ocorrencias.Add(new OcorrenciaProcessamentoeSocial
						{
							Tipo = XmlDeserializer.GetSafeEnumAttribute(o, "tipo", TipoOcorrenciaeSocial.Erro),
							Codigo = XmlDeserializer.GetSafeAttribute(o, "codigo", ""),
							Descricao = XmlDeserializer.GetSafeAttribute(o, "descricao", "")
						});
					lote.Eventos.Add(evento);
				}
				return lote;
			}

			protected override void Grava(XmlNode node, LoteEnvioeSocial lote)
			{
				XmlSerializer.UpdateAttribute(node, "id", lote.Id);
				// Removing the evento children also removes their nested ocorrencia elements, so
				// each batch is rewritten from its current events.
				XmlSerializer.RemoveChildElements(node, "evento");
				foreach (EventoLoteeSocial evento in lote.Eventos)
				{
					XmlNode e = XmlSerializer.CreateChildElement(node, "evento");
					XmlSerializer.UpdateAttribute(e, "id", evento.IdeEventoeSocial);
					foreach (OcorrenciaProcessamentoeSocial ocorrencia in evento.ProcessamentoEvento.Ocorrencias)
					{
						XmlNode o = XmlSerializer.CreateChildElement(e, "ocorrencia");
						XmlSerializer.UpdateAttribute(o, "tipo", ocorrencia.Tipo);
						XmlSerializer.UpdateAttribute(o, "codigo", ocorrencia.Codigo);
						XmlSerializer.UpdateAttribute(o, "descricao", ocorrencia.Descricao);
					}
				}
			}

			protected override bool EhInclusao(LoteEnvioeSocial lote)
			{
				// EhInclusao treats Id 0 as a new batch; SetId stores the id it receives, cast to
				// uint.
				return lote.Id == 0;
			}

			protected override void SetId(LoteEnvioeSocial lote, long id)
			{
				lote.Id = (uint)id;
			}
		}

		private static LoteEnvioeSocialDataService instance;

		public static LoteEnvioeSocialDataService Instance
		{
			get { return instance ?? (instance = new LoteEnvioeSocialDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private LoteEnvioeSocialDataService()
		{
			// The names are the root element, each batch's element and the key attribute.
			cache = new XmlObjectCacheAllControl(new LoteCacheAssistant(), "lotes", "lote", "id");
		}

		public LoteEnvioeSocial[] Busca(AbreEmpresaResult empresa)
		{
			return (LoteEnvioeSocial[])cache[ArquivoEmpresa(empresa, "lotesEnvioeSocial.xml")].GetAll(typeof(LoteEnvioeSocial));
		}
	}
}
