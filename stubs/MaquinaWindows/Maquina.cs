// Stands in for the Windows machine that WKInstalaRadarAPIWeb sets up: its registry
// (HKEY_LOCAL_MACHINE), services, optional features (Dism), runtime installers, user logons and
// LocalMachine certificate stores. They live in maquina.xml beside the IIS configuration file of
// stubs/Microsoft.Web.Administration (variable IIS_CONFIGURACAO or setting ConfiguracaoIIS), and each
// class below reads and writes it at once, so every step sees what the one before it changed.
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace MaquinaWindows
{
	internal static class Maquina
	{
		public static string Arquivo
		{
			get
			{
				string configuracao = Environment.GetEnvironmentVariable("IIS_CONFIGURACAO") ?? ConfigurationManager.AppSettings["ConfiguracaoIIS"] ?? "applicationHost.config";
				return Path.Combine(Path.GetDirectoryName(Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, configuracao))), "maquina.xml");
			}
		}

		/// <summary>The machine's state, with its sections; a missing file is a machine with nothing set up.</summary>
		public static XDocument Carrega()
		{
			XDocument documento = File.Exists(Arquivo) ? XDocument.Load(Arquivo) : new XDocument(new XElement("maquina"));
			foreach (string secao in new[] { "registro", "recursos", "servicos", "usuarios", "certificados" })
				if (documento.Root.Element(secao) == null)
					documento.Root.Add(new XElement(secao));
			return documento;
		}

		public static void Salva(XDocument documento) => documento.Save(Arquivo);

		public static XElement Item(XDocument documento, string secao, string nome) =>
			documento.Root.Element(secao).Elements().FirstOrDefault(e => string.Equals((string)e.Attribute("nome"), nome, StringComparison.OrdinalIgnoreCase));
	}
}
