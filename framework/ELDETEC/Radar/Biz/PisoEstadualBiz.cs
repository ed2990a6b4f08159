using System.IO;
using System.Linq;
using System.Xml.Linq;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// The state salary floors, in pisosEstaduais.xml beside the companies: one &lt;piso id=".."
	/// codigo=".." descricao=".." uf=".." valor=".."/&gt; each.
	/// </summary>
	public class PisoEstadualBiz
	{
		public PisoEstadual[] Busca()
		{
			string arquivo = Path.Combine(RadarInstalacao.DiretorioDados, "pisosEstaduais.xml");
			if (!File.Exists(arquivo))
				return new PisoEstadual[0];
			return XDocument.Load(arquivo).Root.Elements("piso").Select(e => new PisoEstadual
			{
				Id = (ushort)(int)e.Attribute("id"),
				Codigo = (ushort)(int)e.Attribute("codigo"),
				Descricao = (string)e.Attribute("descricao") ?? string.Empty,
				UF = (string)e.Attribute("uf") ?? string.Empty,
				Valor = (decimal?)e.Attribute("valor") ?? 0
			}).OrderBy(p => p.Codigo).ToArray();
		}

		public PisoEstadual Le(ushort id)
		{
			return id == 0 ? null : Busca().FirstOrDefault(p => p.Id == id);
		}
	}
}
