/*
 * Serves the company's employment bond types, read from a per-company XML file through the shared
 * code-and-description assistant and a cache keyed by the file's path; Busca returns them sorted
 * by Codigo, and Le fetches one by id.
 */
using System.Linq;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Employment bond types in vinculos.xml: one &lt;vinculo id=".." codigo=".." descricao=".."/&gt; each.
	/// </summary>
	public class VinculoDataService : RadarBaseDataService
	{
		private static VinculoDataService instance;

		public static VinculoDataService Instance
		{
			get { return instance ?? (instance = new VinculoDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private VinculoDataService()
		{
			cache = new XmlObjectCacheAllControl(new CodigoDescricaoCacheAssistant<Vinculo>(), "vinculos", "vinculo", "id");
		}

		public static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "vinculos.xml");
		}

		public Vinculo[] Busca(AbreEmpresaResult empresa)
		{
			return ((Vinculo[])cache[LocalArquivo(empresa)].GetAll(typeof(Vinculo))).OrderBy(r => r.Codigo).ToArray();
		}

		public Vinculo Le(AbreEmpresaResult empresa, ushort id)
		{
			return (Vinculo)cache[LocalArquivo(empresa)].Get(id);
		}
	}
}
