using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace ELDETEC.Radar.Helper
{
	/// <summary>
	/// The help of the eSocial XML's fields, in eSocial/camposXml.xml of the data folder: a
	/// &lt;campo caminho="ideEvento/tpAmb" nome help validacao radar/&gt; a field, its path the end of the
	/// paths it answers for.
	/// </summary>
	public static class XmleSocialHelperDataService
	{
		private static Dictionary<string, AjudaCampoeSocial> Campos
		{
			get
			{
				string arquivo = Path.Combine(Path.Combine(RadarInstalacao.DiretorioDados, "eSocial"), "camposXml.xml");
				if (!File.Exists(arquivo))
					return new Dictionary<string, AjudaCampoeSocial>();
				return XElement.Load(arquivo).Elements("campo").ToDictionary(c => (string)c.Attribute("caminho"), c => new AjudaCampoeSocial
				{
					Campo = (string)c.Attribute("nome"),
					Help = (string)c.Attribute("help"),
					Validacao = (string)c.Attribute("validacao"),
					Radar = (string)c.Attribute("radar")
				});
			}
		}

		/// <summary>
		/// The field that a tree path ("eSocial/evtMonit/ideEvento/tpAmb: 1", the labels' values after
		/// ':' left out) names: the longest known path it ends with; null when none.
		/// </summary>
		public static string GetCampo(string caminho)
		{
			if (string.IsNullOrEmpty(caminho))
				return null;
			string nomes = string.Join("/", caminho.Split('/').Select(p => p.Split(':')[0].Trim()).ToArray());
			return Campos.Keys.Where(c => nomes == c || nomes.EndsWith("/" + c, StringComparison.Ordinal)).OrderByDescending(c => c.Length).FirstOrDefault();
		}

		/// <summary>The help of the field (GetCampo); null for none.</summary>
		public static AjudaCampoeSocial GetHelp(string campo)
		{
			AjudaCampoeSocial ajuda;
			return campo != null && Campos.TryGetValue(campo, out ajuda) ? ajuda : null;
		}
	}
}
