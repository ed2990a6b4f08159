/*
 * Stores the logs of automatic collections in coletasAutomaticasLog.xml, one node per log keyed by
 * id. Le and Grava map the counters to attributes and each occurrence to an ocorrencia child. A
 * log with Id 0 counts as new, so the cache gives it an id through SetId. The singleton, created
 * on first use, resolves the company's file on each call.
 */
using System.Linq;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Ponto.Objetos;

namespace ELDETEC.Radar.Ponto.Data
{
	/// <summary>
	/// The logs of the automatic collections in coletasAutomaticasLog.xml: a &lt;coletaAutomaticaLog
	/// id idRep data importadas ignoradas&gt; each, with an &lt;ocorrencia texto=".."/&gt; per occurrence.
	/// </summary>
	public class ColetaAutomaticaLogDataService : RadarBaseDataService
	{
		private class ColetaAutomaticaLogCacheAssistant : CacheAssistant<ColetaAutomaticaLog>
		{
			protected override ColetaAutomaticaLog Le(XmlNode node)
			{
				ColetaAutomaticaLog log = new ColetaAutomaticaLog
				{
					Id = XmlDeserializer.GetSafeUintAttribute(node, "id"),
					IdRep = XmlDeserializer.GetSafeUshortAttribute(node, "idRep"),
					Data = XmlDeserializer.GetSafeDateTimeAttribute(node, "data"),
					Importadas = XmlDeserializer.GetSafeIntAttribute(node, "importadas"),
					Ignoradas = XmlDeserializer.GetSafeIntAttribute(node, "ignoradas")
				};
				// Occurrences are read in document order, and a missing texto becomes an empty
				// string.
				foreach (XmlNode ocorrencia in node.SelectNodes("ocorrencia"))
					log.Ocorrencias.Add(XmlDeserializer.GetSafeAttribute(ocorrencia, "texto", ""));
				return log;
			}

			protected override void Grava(XmlNode node, ColetaAutomaticaLog log)
			{
				XmlSerializer.UpdateAttribute(node, "id", log.Id);
				XmlSerializer.UpdateAttribute(node, "idRep", log.IdRep);
				XmlSerializer.UpdateAttribute(node, "data", log.Data);
				XmlSerializer.UpdateAttribute(node, "importadas", log.Importadas);
				XmlSerializer.UpdateAttribute(node, "ignoradas", log.Ignoradas);
				// The old ocorrencia children are removed before writing, so a shorter list leaves
				// no stale entries.
				XmlSerializer.RemoveChildElements(node, "ocorrencia");
				foreach (string ocorrencia in log.Ocorrencias)
					XmlSerializer.UpdateAttribute(XmlSerializer.CreateChildElement(node, "ocorrencia"), "texto", ocorrencia);
			}

			protected override bool EhInclusao(ColetaAutomaticaLog log)
			{
				// Id 0 marks a log that has not been saved yet.
				return log.Id == 0;
			}

			protected override void SetId(ColetaAutomaticaLog log, long id)
			{
				// The cache hands out the id as a long, and the log keeps it as a uint.
				log.Id = (uint)id;
			}
		}

		private static ColetaAutomaticaLogDataService instance;

		public static ColetaAutomaticaLogDataService Instance
		{
			get { return instance ?? (instance = new ColetaAutomaticaLogDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private ColetaAutomaticaLogDataService()
		{
			cache = new XmlObjectCacheAllControl(new ColetaAutomaticaLogCacheAssistant(), "coletasAutomaticasLog", "coletaAutomaticaLog", "id");
		}

		/// <summary>The logs in the order they were written.</summary>
		public ColetaAutomaticaLog[] Busca(AbreEmpresaResult empresa)
		{
			return ((ColetaAutomaticaLog[])cache[ArquivoEmpresa(empresa, "coletasAutomaticasLog.xml")].GetAll(typeof(ColetaAutomaticaLog))).OrderBy(l => l.Id).ToArray();
		}

		/// <summary>A new log (Id 0) gets the next free id.</summary>
		public void Grava(AbreEmpresaResult empresa, ColetaAutomaticaLog log)
		{
			// A log with Id 0 goes through EhInclusao as new, and any other id replaces the stored
			// log with that id.
			cache[ArquivoEmpresa(empresa, "coletasAutomaticasLog.xml")].Save(log.Id, log);
		}
	}
}
