/*
 * Keeps one automatic-collection record per company in coletaAutomatica.xml. It is always stored
 * under the RegistroUnico key. The record is reached through a singleton that is created on first
 * use and whose cache is keyed by file path. Le builds the list of REP ids from the rep children,
 * and GravaCampos rewrites those children from the list.
 */
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Ponto.Objetos;

namespace ELDETEC.Radar.Ponto.Data
{
	/// <summary>
	/// The company's automatic collection in coletaAutomatica.xml: one &lt;coletaAutomatica id="1"&gt;
	/// with a &lt;rep id=".."/&gt; per REP collected.
	/// </summary>
	public class ColetaAutomaticaDataService : RadarBaseDataService
	{
		private class ColetaAutomaticaCacheAssistant : RegistroUnicoCacheAssistant<ColetaAutomatica>
		{
			protected override ColetaAutomatica Le(XmlNode node)
			{
				ColetaAutomatica coleta = new ColetaAutomatica();
				foreach (XmlNode rep in node.SelectNodes("rep"))
					coleta.IdsRep.Add(XmlDeserializer.GetSafeUshortAttribute(rep, "id"));
				return coleta;
			}

			protected override void GravaCampos(XmlNode node, ColetaAutomatica coleta)
			{
				// The old rep children are removed first, so a REP taken out of IdsRep also
				// disappears from the file.
				XmlSerializer.RemoveChildElements(node, "rep");
				foreach (ushort idRep in coleta.IdsRep)
					XmlSerializer.UpdateAttribute(XmlSerializer.CreateChildElement(node, "rep"), "id", idRep);
			}
		}

		private static ColetaAutomaticaDataService instance;

		public static ColetaAutomaticaDataService Instance
		{
			get { return instance ?? (instance = new ColetaAutomaticaDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private ColetaAutomaticaDataService()
		{
			cache = new XmlObjectCacheAllControl(new ColetaAutomaticaCacheAssistant(), "coletasAutomaticas", "coletaAutomatica", "id");
		}

		/// <summary>The company's automatic collection, or null when none was saved.</summary>
		public ColetaAutomatica Busca(AbreEmpresaResult empresa)
		{
			// Busca and Grava both use the same RegistroUnico key, so each save replaces the
			// single record.
			return (ColetaAutomatica)cache[ArquivoEmpresa(empresa, "coletaAutomatica.xml")].Get(RegistroUnicoCacheAssistant<ColetaAutomatica>.RegistroUnico);
		}

		public void Grava(AbreEmpresaResult empresa, ColetaAutomatica coleta)
		{
			cache[ArquivoEmpresa(empresa, "coletaAutomatica.xml")].Save(RegistroUnicoCacheAssistant<ColetaAutomatica>.RegistroUnico, coleta);
		}
	}
}
