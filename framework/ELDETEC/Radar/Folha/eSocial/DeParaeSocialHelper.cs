using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace ELDETEC.Radar.Folha.eSocial
{
	/// <summary>The eSocial's codes and what they mean, from eSocial/camposXml.xml of the data folder.</summary>
	public static class DeParaeSocialHelper
	{
		/// <summary>The description of a revenue code (tpCR: &lt;receita codigo descricao/&gt;); empty when unknown.</summary>
		public static string GetDescricaoCodigoReceita(string codigo)
		{
			string arquivo = Path.Combine(Path.Combine(RadarInstalacao.DiretorioDados, "eSocial"), "camposXml.xml");
			if (!File.Exists(arquivo))
				return string.Empty;
			return XElement.Load(arquivo).Elements("receita").Where(r => (string)r.Attribute("codigo") == codigo).Select(r => (string)r.Attribute("descricao")).FirstOrDefault() ?? string.Empty;
		}
	}
}
