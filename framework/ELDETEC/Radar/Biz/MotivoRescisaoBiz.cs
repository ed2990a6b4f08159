using System.IO;
using System.Linq;
using System.Xml.Linq;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// The motives of termination, in motivosRescisao.xml beside the companies: one &lt;motivo
	/// codigo=".." descricao=".." indenizacao="true|false"/&gt; each.
	/// </summary>
	public class MotivoRescisaoBiz
	{
		public MotivoRescisao[] Busca()
		{
			string arquivo = Path.Combine(RadarInstalacao.DiretorioDados, "motivosRescisao.xml");
			if (!File.Exists(arquivo))
				return new MotivoRescisao[0];
			return XDocument.Load(arquivo).Root.Elements("motivo").Select(e => new MotivoRescisao
			{
				Codigo = (string)e.Attribute("codigo") ?? string.Empty,
				Descricao = (string)e.Attribute("descricao") ?? string.Empty,
				Indenizacao = (bool?)e.Attribute("indenizacao") ?? false
			}).OrderBy(m => m.Codigo).ToArray();
		}

		/// <summary>The motive of the code ("1" and "01" are the same), or null.</summary>
		public MotivoRescisao Le(string codigo)
		{
			if (string.IsNullOrWhiteSpace(codigo))
				return null;
			return Busca().FirstOrDefault(m => m.Codigo == codigo.Trim() || m.Codigo.TrimStart('0') == codigo.Trim().TrimStart('0'));
		}
	}
}
