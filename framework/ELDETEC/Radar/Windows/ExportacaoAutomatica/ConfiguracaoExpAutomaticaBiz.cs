using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace ELDETEC.Radar.Windows.ExportacaoAutomatica
{
	/// <summary>
	/// The unattended exports of the installation, in exportacaoAutomatica.xml of the data folder
	/// (beside the companies): one &lt;configuracao nome=".." empresa=".." usuario=".." relatorio=".."
	/// modelo=".." arquivoSaida=".." arquivoLog=".."&gt; each, the report's filter as its child element.
	/// </summary>
	public static class ConfiguracaoExpAutomaticaBiz
	{
		private static string Arquivo
		{
			get { return Path.Combine(RadarInstalacao.DiretorioDados, "exportacaoAutomatica.xml"); }
		}

		/// <summary>The configuration named nome; null when there is none.</summary>
		public static ConfiguracaoExpAutomatica Le(string nome)
		{
			if (!File.Exists(Arquivo))
				return null;
			XElement node = XDocument.Load(Arquivo).Root.Elements("configuracao").FirstOrDefault(c => (string)c.Attribute("nome") == nome);
			if (node == null)
				return null;
			XElement filtro = node.Elements().FirstOrDefault();
			return new ConfiguracaoExpAutomatica
			{
				Nome = nome,
				Empresa = (string)node.Attribute("empresa"),
				Usuario = (string)node.Attribute("usuario"),
				Senha = (string)node.Attribute("senha"),
				Relatorio = (string)node.Attribute("relatorio"),
				Modelo = (string)node.Attribute("modelo") ?? string.Empty,
				ArquivoSaida = (string)node.Attribute("arquivoSaida"),
				ArquivoLog = (string)node.Attribute("arquivoLog"),
				Filtro = filtro == null ? null : filtro.ToString()
			};
		}

		/// <summary>Stores the configuration in place of the one of the same name.</summary>
		public static void Grava(ConfiguracaoExpAutomatica configuracao)
		{
			XDocument documento = File.Exists(Arquivo) ? XDocument.Load(Arquivo) : new XDocument(new XElement("configuracoes"));
			documento.Root.Elements("configuracao").Where(c => (string)c.Attribute("nome") == configuracao.Nome).Remove();
			XElement node = new XElement("configuracao", new XAttribute("nome", configuracao.Nome),
				new XAttribute("empresa", configuracao.Empresa ?? string.Empty), new XAttribute("usuario", configuracao.Usuario ?? string.Empty),
				new XAttribute("relatorio", configuracao.Relatorio ?? string.Empty), new XAttribute("modelo", configuracao.Modelo ?? string.Empty),
				new XAttribute("arquivoSaida", configuracao.ArquivoSaida ?? string.Empty), new XAttribute("arquivoLog", configuracao.ArquivoLog ?? string.Empty));
			if (!string.IsNullOrEmpty(configuracao.Senha))
				node.Add(new XAttribute("senha", configuracao.Senha));
			if (!string.IsNullOrEmpty(configuracao.Filtro))
				node.Add(XElement.Parse(configuracao.Filtro));
			documento.Root.Add(node);
			documento.Save(Arquivo);
		}

		/// <summary>The stored filter as a tipoFiltro; a new one when none is stored.</summary>
		public static object LeFiltro(ConfiguracaoExpAutomatica configuracao, Type tipoFiltro)
		{
			if (string.IsNullOrEmpty(configuracao.Filtro))
				return Activator.CreateInstance(tipoFiltro);
			using (StringReader leitor = new StringReader(configuracao.Filtro))
				return new XmlSerializer(tipoFiltro).Deserialize(leitor);
		}

		/// <summary>Keeps the filter (as XML) in the configuration; Grava stores it.</summary>
		public static void SetFiltro(ConfiguracaoExpAutomatica configuracao, object filtro)
		{
			XDocument valor = new XDocument();
			using (XmlWriter escritor = valor.CreateWriter())
				new XmlSerializer(filtro.GetType()).Serialize(escritor, filtro);
			configuracao.Filtro = valor.Root.ToString();
		}

		/// <summary>The path of a file of the configuration: a relative one is under the data folder.</summary>
		public static string Caminho(string arquivo)
		{
			return Path.Combine(RadarInstalacao.DiretorioDados, arquivo);
		}
	}
}
