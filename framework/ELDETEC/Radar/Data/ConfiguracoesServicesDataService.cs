/*
 * Keeps the installation-wide service settings as a single record in one XML file under the data
 * folder, not per company. Le and Grava both go through one XmlObjectCacheAllControl, indexed by
 * the file path, and the nested assistant converts between the element and the object. Because the
 * file holds one record, both calls use the assistant's fixed RegistroUnico key instead of an id
 * taken from the object.
 */
using System.IO;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// The services' settings of the installation in configuracoesServices.xml, in the data folder
	/// beside the companies: one &lt;configuracoesServices id="1" horaParaExecucaoCA="HH:mm"/&gt;.
	/// </summary>
	public class ConfiguracoesServicesDataService : RadarBaseDataService
	{
		/// <summary>
		/// A single-record assistant: it only reads and writes the fields, through GravaCampos
		/// instead of Grava, and handles no ids.
		/// </summary>
		private class ConfiguracoesCacheAssistant : RegistroUnicoCacheAssistant<ConfiguracoesServices>
		{
			protected override ConfiguracoesServices Le(XmlNode node)
			{
				return new ConfiguracoesServices { HoraParaExecucaoCA = XmlDeserializer.GetSafeHoraAttribute(node, "horaParaExecucaoCA") };
			}

			protected override void GravaCampos(XmlNode node, ConfiguracoesServices configuracoes)
			{
				// The hour is written with the value's own ToString and read back by
				// GetSafeHoraAttribute, so both sides must keep the same text format.
				XmlSerializer.UpdateAttribute(node, "horaParaExecucaoCA", configuracoes.HoraParaExecucaoCA.ToString());
			}
		}

		private static ConfiguracoesServicesDataService instance;

		/// <summary>
		/// Created on first use; the constructor is private, so Instance is the only way to reach
		/// the service and its cache.
		/// </summary>
		public static ConfiguracoesServicesDataService Instance
		{
			get { return instance ?? (instance = new ConfiguracoesServicesDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private ConfiguracoesServicesDataService()
		{
			// The arguments name the file's root element, its item element and the attribute the
			// cache keys items by.
			cache = new XmlObjectCacheAllControl(new ConfiguracoesCacheAssistant(), "configuracoes", "configuracoesServices", "id");
		}

		private static string Arquivo
		{
			// Rebuilt from RadarInstalacao.DiretorioDados on every call, and the path is also the
			// key that selects the cache entry.
			get { return Path.Combine(RadarInstalacao.DiretorioDados, "configuracoesServices.xml"); }
		}

		/// <summary>The stored settings, or null when none were saved.</summary>
		public ConfiguracoesServices Le()
		{
			// A direct cast, which passes a null result through unchanged.
			return (ConfiguracoesServices)cache[Arquivo].Get(RegistroUnicoCacheAssistant<ConfiguracoesServices>.RegistroUnico);
		}

		public void Grava(ConfiguracoesServices configuracoes)
		{
			cache[Arquivo].Save(RegistroUnicoCacheAssistant<ConfiguracoesServices>.RegistroUnico, configuracoes);
		}
	}
}
