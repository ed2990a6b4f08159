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
			return Busca().FirstOrDefault(e => e.Codigo == codigo);
		}

		/// <summary>Every kind of stability, by code (none without the file).</summary>
		public TipoEstabilidadeFolha[] Busca()
		{
			string arquivo = Path.Combine(RadarInstalacao.DiretorioDados, "estabilidades.xml");
			if (!File.Exists(arquivo))
				return new TipoEstabilidadeFolha[0];
			return XDocument.Load(arquivo).Root.Elements("estabilidade")
				.Select(e => new TipoEstabilidadeFolha { Codigo = (ushort)(uint)e.Attribute("codigo"), Descricao = (string)e.Attribute("descricao") ?? string.Empty })
				.OrderBy(e => e.Codigo).ToArray();
		}
	}
}
