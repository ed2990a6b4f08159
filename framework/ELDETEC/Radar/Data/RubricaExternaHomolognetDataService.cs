/*
 * Keeps each company's Homolognet codes for its pay events in one XML file per company, read and
 * written through a cache indexed by the file's path. The nested assistant turns a rubrica element
 * into an object and back. Busca, Grava and Exclui resolve the company's file and use the event id
 * as the record key.
 */
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// The Homolognet's rubricas of the company's rubricas in rubricasExternasHomolognet.xml: &lt;rubricas&gt; with a
	/// &lt;rubrica evento=".." codigo=".."/&gt; per rubrica of the company that has one.
	/// </summary>
	public class RubricaExternaHomolognetDataService : RadarBaseDataService
	{
		private class RubricaCacheAssistant : CacheAssistant<RubricaExternaHomolognet>
		{
			/// <summary>
			/// A missing codigo reads as an empty string.
			/// </summary>
			protected override RubricaExternaHomolognet Le(XmlNode node)
			{
				return new RubricaExternaHomolognet
				{
					IdEvento = XmlDeserializer.GetSafeUshortAttribute(node, "evento"),
					Codigo = XmlDeserializer.GetSafeAttribute(node, "codigo", "")
				};
			}

			protected override void Grava(XmlNode node, RubricaExternaHomolognet rubrica)
			{
				XmlSerializer.UpdateAttribute(node, "evento", rubrica.IdEvento);
				// A null code is saved as an empty attribute, so it reads back as an empty string
				// rather than null.
				XmlSerializer.UpdateAttribute(node, "codigo", rubrica.Codigo ?? "");
			}

			// Each is kept under its rubrica's id.
			protected override bool EhInclusao(RubricaExternaHomolognet rubrica)
			{
				return false;
			}

			/// <summary>
			/// Left empty because the key is the event id the caller already set on the rubrica.
			/// </summary>
			protected override void SetId(RubricaExternaHomolognet rubrica, long id)
			{
			}
		}

		private static RubricaExternaHomolognetDataService instance;

		public static RubricaExternaHomolognetDataService Instance
		{
			// Built on first access and then reused, so every caller shares the one cache.
			get { return instance ?? (instance = new RubricaExternaHomolognetDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private RubricaExternaHomolognetDataService()
		{
			// The arguments are the root element, the record element and the key attribute.
			// Records are matched on evento, the same value Grava and Exclui pass as the key.
			cache = new XmlObjectCacheAllControl(new RubricaCacheAssistant(), "rubricas", "rubrica", "evento");
		}

		public RubricaExternaHomolognet[] Busca(AbreEmpresaResult empresa)
		{
			return (RubricaExternaHomolognet[])cache[ArquivoEmpresa(empresa, "rubricasExternasHomolognet.xml")].GetAll(typeof(RubricaExternaHomolognet));
		}

		public void Grava(AbreEmpresaResult empresa, RubricaExternaHomolognet rubrica)
		{
			// The key is IdEvento, which is the same value Le reads back from the evento
			// attribute.
			cache[ArquivoEmpresa(empresa, "rubricasExternasHomolognet.xml")].Save(rubrica.IdEvento, rubrica);
		}

		public void Exclui(AbreEmpresaResult empresa, ushort idEvento)
		{
			cache[ArquivoEmpresa(empresa, "rubricasExternasHomolognet.xml")].Delete(idEvento);
		}
	}
}
