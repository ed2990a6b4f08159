using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// The folders the user chose for the files sent to government bodies and transport operators, per
	/// company and kind of file (chave), kept in a setting file of the user (Radar/locais.xml under the
	/// user's application data) in place of the Windows registry.
	/// </summary>
	public static class ContextoDocumentosGoverno
	{
		/// <summary>The setting file; a test may point it elsewhere.</summary>
		public static string ArquivoLocais { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Radar", "locais.xml");

		/// <summary>The folder kept for the company and kind of file; empty when none is.</summary>
		public static string BuscaLocalValidadorRegistry(AbreEmpresaResult empresa, string chave)
		{
			XElement local = Le().Elements("local").FirstOrDefault(e => Atende(e, empresa, chave));
			return local == null ? string.Empty : (string)local.Attribute("caminho") ?? string.Empty;
		}

		/// <summary>Keeps the folder for the company and kind of file.</summary>
		public static void GravaLocalValidadorRegistry(AbreEmpresaResult empresa, string caminho, string chave)
		{
			XElement raiz = Le();
			XElement local = raiz.Elements("local").FirstOrDefault(e => Atende(e, empresa, chave));
			if (local == null)
			{
				local = new XElement("local", new XAttribute("empresa", empresa == null ? string.Empty : empresa.Empresa), new XAttribute("chave", chave ?? string.Empty));
				raiz.Add(local);
			}
			local.SetAttributeValue("caminho", caminho ?? string.Empty);
			Directory.CreateDirectory(Path.GetDirectoryName(ArquivoLocais));
			raiz.Save(ArquivoLocais);
		}

		private static bool Atende(XElement local, AbreEmpresaResult empresa, string chave)
		{
			return (string)local.Attribute("empresa") == (empresa == null ? string.Empty : empresa.Empresa) && (string)local.Attribute("chave") == (chave ?? string.Empty);
		}

		private static XElement Le()
		{
			return File.Exists(ArquivoLocais) ? XDocument.Load(ArquivoLocais).Root : new XElement("locais");
		}
	}
}
