using System.IO;
using System.Linq;
using System.Xml.Linq;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// The system's register of the kinds of job stability, shared by every company: estabilidades.xml
	/// beside the companies, one &lt;estabilidade codigo descricao/&gt; each.
	/// </summary>
	public class EstabilidadeDataService : RadarBaseDataService
	{
		private static EstabilidadeDataService instance;

		public static EstabilidadeDataService Instance
		{
			get { return instance ?? (instance = new EstabilidadeDataService()); }
		}

		/// <summary>The kind of stability of the code, or null.</summary>
		public TipoEstabilidadeFolha Le(ushort codigo)
		{
			string arquivo = Path.Combine(RadarInstalacao.DiretorioDados, "estabilidades.xml");
			if (!File.Exists(arquivo))
				return null;
			return XDocument.Load(arquivo).Root.Elements("estabilidade").Where(e => (ushort)(uint)e.Attribute("codigo") == codigo)
				.Select(e => new TipoEstabilidadeFolha { Codigo = codigo, Descricao = (string)e.Attribute("descricao") ?? string.Empty }).FirstOrDefault();
		}
	}
}
