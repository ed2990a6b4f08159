/*
 * Reads and writes a company's SOC events in one XML file, through a cache keyed by the company's
 * file path. The nested assistant turns each evento element into an EventoSOC and back, and the
 * service only picks the file, so each company's path selects its own cache entry. Busca returns
 * every stored event and Grava saves one. On every save the eSocial and xml children are dropped
 * and rebuilt from the object, so the stored key and event text follow the last object saved.
 */
using System.Xml;
using WK;
using WK.Xml;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Eventos baixados do SOC em eventosSOC.xml: &lt;eventosSOC&gt; com um &lt;evento id codigo
	/// dataGeracao idParametros idFilial tipo idEvento status ambiente&gt; por evento, a chave do
	/// evento do eSocial gerado dele (&lt;eSocial tipo idRegistro idEvento/&gt;, o registro como
	/// registroseSocial.xml o guarda: "F1") e o arquivo do evento em &lt;xml&gt;.
	/// </summary>
	public class EventoSOCDataService : RadarBaseDataService
	{
		private class EventoSOCCacheAssistant : CacheAssistant<EventoSOC>
		{
			protected override EventoSOC Le(XmlNode node)
			{
				EventoSOC evento = new EventoSOC();
				evento.Id = XmlDeserializer.GetSafeUintAttribute(node, "id");
				evento.Codigo = XmlDeserializer.GetSafeUintAttribute(node, "codigo");
				evento.DataGeracao = XmlDeserializer.GetSafeDateTimeAttribute(node, "dataGeracao");
				evento.IdParametros = XmlDeserializer.GetSafeUshortAttribute(node, "idParametros");
				evento.IdFilial = XmlDeserializer.GetSafeUshortAttribute(node, "idFilial");
				// The tipo attribute is read with eSocial_S2220 passed as the fallback enum value.
				evento.Tipo = XmlDeserializer.GetSafeEnumAttribute(node, "tipo", TipoRegistroeSocial.eSocial_S2220);
				evento.IDEvento = XmlDeserializer.GetSafeAttribute(node, "idEvento", "");
				evento.Status = XmlDeserializer.GetSafeEnumAttribute(node, "status", StatusEventoSOC.Pendente);
				evento.Ambiente = XmlDeserializer.GetSafeEnumAttribute(node, "ambiente", TipoIdentificacaoAmbiente.Producao);
				XmlNode chave = node.SelectSingleNode("eSocial");
				// Without an eSocial child, Chave keeps the value a fresh EventoSOC starts with.
				// The key's tipo falls back to the event's own Tipo, and idRegistro goes through
				// Vinculo, which reverses the CodigoeSocial text that Grava writes.
				if (chave != null)
					evento.Chave = new ChaveEventoeSocial(XmlDeserializer.GetSafeEnumAttribute(chave, "tipo", evento.Tipo),
						Vinculo(XmlDeserializer.GetSafeAttribute(chave, "idRegistro", "")), XmlDeserializer.GetSafeUshortAttribute(chave, "idEvento"));
				XmlNode xml = node.SelectSingleNode("xml");
				// A missing xml element reads as an empty string, and Grava writes no element for
				// empty text, so an event without a file keeps reading back as empty.
				evento.Xml = xml != null ? xml.InnerText : string.Empty;
				return evento;
			}

			protected override void Grava(XmlNode node, EventoSOC evento)
			{
				XmlSerializer.UpdateAttribute(node, "id", evento.Id);
				XmlSerializer.UpdateAttribute(node, "codigo", evento.Codigo);
				XmlSerializer.UpdateAttribute(node, "dataGeracao", evento.DataGeracao);
				XmlSerializer.UpdateAttribute(node, "idParametros", evento.IdParametros);
				XmlSerializer.UpdateAttribute(node, "idFilial", evento.IdFilial);
				XmlSerializer.UpdateAttribute(node, "tipo", evento.Tipo);
				XmlSerializer.UpdateAttribute(node, "idEvento", evento.IDEvento ?? "");
				XmlSerializer.UpdateAttribute(node, "status", evento.Status);
				XmlSerializer.UpdateAttribute(node, "ambiente", evento.Ambiente);
				XmlSerializer.RemoveChildElements(node, "eSocial");
				XmlSerializer.RemoveChildElements(node, "xml");
				// Only a key above ChaveEventoeSocial.MinValue is stored. Anything else leaves no
				// eSocial element, and Le then leaves Chave as a new event has it.
				if (evento.Chave > ChaveEventoeSocial.MinValue)
				{
					XmlNode chave = XmlSerializer.CreateChildElement(node, "eSocial");
					XmlSerializer.UpdateAttribute(chave, "tipo", evento.Chave.Tipo);
					XmlSerializer.UpdateAttribute(chave, "idRegistro", evento.Chave.IdRegistro.CodigoeSocial);
					XmlSerializer.UpdateAttribute(chave, "idEvento", evento.Chave.IdEvento);
				}
				if (!string.IsNullOrEmpty(evento.Xml))
					XmlSerializer.CreateChildElement(node, "xml").InnerText = evento.Xml;
			}

			/// <summary>
			/// Id 0 marks an event that has not been stored yet.
			/// </summary>
			protected override bool EhInclusao(EventoSOC evento)
			{
				return evento.Id == 0;
			}

			protected override void SetId(EventoSOC evento, long id)
			{
				// The cast to uint keeps the low 32 bits of the long id it is given.
				evento.Id = (uint)id;
			}

			/// <summary>"F1": o empregado 1; "PT1": o processo trabalhista 1; outro texto: nenhum registro.</summary>
			private static VinculoeSocial Vinculo(string codigo)
			{
				return VinculoeSocial.Parse(codigo);
			}
		}

		private static EventoSOCDataService instance;

		public static EventoSOCDataService Instance
		{
			// The instance is created on first access and reused by every later call.
			get { return instance ?? (instance = new EventoSOCDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private EventoSOCDataService()
		{
			// The arguments name the root element eventosSOC, one evento element per record, and
			// the id attribute that identifies it.
			cache = new XmlObjectCacheAllControl(new EventoSOCCacheAssistant(), "eventosSOC", "evento", "id");
		}

		public EventoSOC[] Busca(AbreEmpresaResult empresa)
		{
			return (EventoSOC[])cache[ArquivoEmpresa(empresa, "eventosSOC.xml")].GetAll(typeof(EventoSOC));
		}

		/// <summary>Um evento novo (Id 0) recebe o próximo id livre.</summary>
		public void Grava(AbreEmpresaResult empresa, ref EventoSOC evento)
		{
			cache[ArquivoEmpresa(empresa, "eventosSOC.xml")].Save(evento.Id, evento);
		}
	}
}
