/*
 * Reads and writes each REP's own log in a company's logsRep.xml through a per-file XML cache. The
 * nested assistant turns a <logRep> node into a LogRep and back. The service keys every log by the
 * REP's id, so a save overwrites that REP's whole log rather than adding a new record.
 */
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Ponto.Objetos.REPs;

namespace ELDETEC.Radar.Ponto.Data
{
	/// <summary>
	/// The REPs' own logs in logsRep.xml: one &lt;logRep idRep=".."&gt; per REP, with an &lt;evento data
	/// codigo descricao/&gt; per event and a &lt;funcionario pis=".."/&gt; per employee it holds.
	/// </summary>
	public class LogRepDataService : RadarBaseDataService
	{
		private class LogRepCacheAssistant : CacheAssistant<LogRep>
		{
			protected override LogRep Le(XmlNode node)
			{
				LogRep log = new LogRep { IdRep = XmlDeserializer.GetSafeUshortAttribute(node, "idRep") };
				// Events and PIS entries with missing attributes come back as empty strings, not
				// null.
				foreach (XmlNode evento in node.SelectNodes("evento"))
					log.EventosRep.Add(new EventoRep
					{
						Data = XmlDeserializer.GetSafeDateTimeAttribute(evento, "data"),
						Codigo = XmlDeserializer.GetSafeAttribute(evento, "codigo", ""),
						Descricao = XmlDeserializer.GetSafeAttribute(evento, "descricao", "")
					});
				foreach (XmlNode funcionario in node.SelectNodes("funcionario"))
					log.Funcionarios.Add(XmlDeserializer.GetSafeAttribute(funcionario, "pis", ""));
				return log;
			}

			protected override void Grava(XmlNode node, LogRep log)
			{
				XmlSerializer.UpdateAttribute(node, "idRep", log.IdRep);
				// The old <evento> and <funcionario> children are dropped first so that the lists
				// are rewritten rather than appended to. Saving a log with 3 events over one that
				// had 5 leaves exactly 3.
				XmlSerializer.RemoveChildElements(node, "evento");
				XmlSerializer.RemoveChildElements(node, "funcionario");
				foreach (EventoRep evento in log.EventosRep)
				{
					XmlNode filho = XmlSerializer.CreateChildElement(node, "evento");
					XmlSerializer.UpdateAttribute(filho, "data", evento.Data);
					XmlSerializer.UpdateAttribute(filho, "codigo", evento.Codigo ?? "");
					XmlSerializer.UpdateAttribute(filho, "descricao", evento.Descricao ?? "");
				}
				foreach (string pis in log.Funcionarios)
					XmlSerializer.UpdateAttribute(XmlSerializer.CreateChildElement(node, "funcionario"), "pis", pis);
			}

			/// <summary>A REP's log is kept under the REP's id.</summary>
			protected override bool EhInclusao(LogRep log)
			{
				// Always false, so the cache never treats a log as new; it is stored under the
				// IdRep it already carries.
				return false;
			}

			protected override void SetId(LogRep log, long id)
			{
				log.IdRep = IdUshort(id, "REPs");
			}
		}

		private static LogRepDataService instance;

		public static LogRepDataService Instance
		{
			// Created on first use and then shared by every caller.
			get { return instance ?? (instance = new LogRepDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private LogRepDataService()
		{
			// The names match the file layout: root logsRep, one logRep element per record, keyed
			// by its idRep attribute.
			cache = new XmlObjectCacheAllControl(new LogRepCacheAssistant(), "logsRep", "logRep", "idRep");
		}

		public LogRep[] Busca(AbreEmpresaResult empresa)
		{
			return (LogRep[])cache[ArquivoEmpresa(empresa, "logsRep.xml")].GetAll(typeof(LogRep));
		}

		/// <summary>Replaces the REP's log.</summary>
		public void Grava(AbreEmpresaResult empresa, LogRep log)
		{
			cache[ArquivoEmpresa(empresa, "logsRep.xml")].Save(log.IdRep, log);
		}
	}
}
