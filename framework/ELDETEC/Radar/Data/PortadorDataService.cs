/*
 * Reads a company's bank carriers from portadores.xml through a cache held by a lazily created
 * single instance, with one Portador per <portador> element.
 */
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Portadores (bancos) da empresa em portadores.xml: &lt;portadores&gt; com um
	/// &lt;portador id=".." numero nomeFantasia razaoSocial&gt; por portador.
	/// </summary>
	public class PortadorDataService : RadarBaseDataService
	{
		private class PortadorCacheAssistant : CacheAssistant<Portador>
		{
			protected override Portador Le(XmlNode node)
			{
				return new Portador
				{
					Id = XmlDeserializer.GetSafeUintAttribute(node, "id"),
					Numero = XmlDeserializer.GetSafeAttribute(node, "numero", ""),
					NomeFantasia = XmlDeserializer.GetSafeAttribute(node, "nomeFantasia", ""),
					RazaoSocial = XmlDeserializer.GetSafeAttribute(node, "razaoSocial", "")
				};
			}

			protected override void Grava(XmlNode node, Portador portador)
			{
				XmlSerializer.UpdateAttribute(node, "id", portador.Id);
				// Null strings are written as "", so they read back as empty strings rather than
				// null.
				XmlSerializer.UpdateAttribute(node, "numero", portador.Numero ?? "");
				XmlSerializer.UpdateAttribute(node, "nomeFantasia", portador.NomeFantasia ?? "");
				XmlSerializer.UpdateAttribute(node, "razaoSocial", portador.RazaoSocial ?? "");
			}

			protected override bool EhInclusao(Portador portador)
			{
				// Id 0 marks a carrier that has not been stored.
				return portador.Id == 0;
			}

			protected override void SetId(Portador portador, long id)
			{
				portador.Id = (uint)id;
			}
		}

		private static PortadorDataService instance;

		public static PortadorDataService Instance
		{
			get { return instance ?? (instance = new PortadorDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private PortadorDataService()
		{
			// Root element "portadores", one "portador" element per carrier, keyed by "id".
			cache = new XmlObjectCacheAllControl(new PortadorCacheAssistant(), "portadores", "portador", "id");
		}

		public Portador[] Busca(AbreEmpresaResult empresa)
		{
			// The carriers are returned in the order GetAll gives them, without sorting.
			return (Portador[])cache[ArquivoEmpresa(empresa, "portadores.xml")].GetAll(typeof(Portador));
		}
	}
}
