/*
 * Reads the municipality table of a company's folder through a cache held by a lazily created
 * single instance. The cache is keyed by file path, and the nested assistant converts between each
 * <municipio> node and a Municipio object in both directions. Busca returns every municipality in
 * the file, and Le returns one by its code.
 */
using System.Globalization;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// A tabela de municípios em municipios.xml: &lt;municipios&gt; com um
	/// &lt;municipio id=".." nome=".." uf=".."/&gt; por município (id é o código do IBGE).
	/// </summary>
	public class MunicipioDataService : RadarBaseDataService
	{
		private class MunicipioCacheAssistant : CacheAssistant<Municipio>
		{
			protected override Municipio Le(XmlNode node)
			{
				uint id;
				// An absent or unreadable id, such as "abc" or "-5", makes TryParse fail and
				// leaves id at 0, so the municipality is still returned, with Id 0, instead of
				// throwing.
				uint.TryParse(XmlDeserializer.GetSafeAttribute(node, "id", ""), NumberStyles.Integer, CultureInfo.InvariantCulture, out id);
				return new Municipio
				{
					Id = id,
					Nome = XmlDeserializer.GetSafeAttribute(node, "nome", ""),
					UF = XmlDeserializer.GetSafeAttribute(node, "uf", "")
				};
			}

			protected override void Grava(XmlNode node, Municipio municipio)
			{
				XmlSerializer.UpdateAttribute(node, "id", municipio.Id);
				XmlSerializer.UpdateAttribute(node, "nome", municipio.Nome);
				XmlSerializer.UpdateAttribute(node, "uf", municipio.UF);
			}

			// A chave é o código oficial do município.
			protected override bool EhInclusao(Municipio municipio)
			{
				return false;
			}

			protected override void SetId(Municipio municipio, long id)
			{
				municipio.Id = (uint)id;
			}
		}

		private static MunicipioDataService instance;

		public static MunicipioDataService Instance
		{
			// The instance is created on the first access and then reused, so every caller shares
			// one cache.
			get { return instance ?? (instance = new MunicipioDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private MunicipioDataService()
		{
			// Root element "municipios", one "municipio" element per item, keyed by its "id"
			// attribute.
			cache = new XmlObjectCacheAllControl(new MunicipioCacheAssistant(), "municipios", "municipio", "id");
		}

		public static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "municipios.xml");
		}

		public Municipio[] Busca(AbreEmpresaResult empresa)
		{
			// The cast to Municipio[] relies on GetAll returning an array of the element type it
			// is given.
			return (Municipio[])cache[LocalArquivo(empresa)].GetAll(typeof(Municipio));
		}

		public Municipio Le(AbreEmpresaResult empresa, uint id)
		{
			// If Get yields null for an unknown code, the cast passes the null through to the
			// caller.
			return (Municipio)cache[LocalArquivo(empresa)].Get(id);
		}
	}
}
