// Stands in for Microsoft.Win32.Registry and RegistryKey (HKEY_LOCAL_MACHINE only) on maquina.xml:
// <registro><chave nome="SOFTWARE\..."><valor nome="..." tipo="DWord">1</valor></chave></registro>.
using System;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Win32;

namespace MaquinaWindows
{
	public static class Registry
	{
		public static RegistryKey LocalMachine => new RegistryKey("");
	}

	public sealed class RegistryKey : IDisposable
	{
		private readonly string caminho;

		internal RegistryKey(string caminho)
		{
			this.caminho = caminho;
		}

		/// <summary>The 32- and 64-bit views are one: the callers name WOW6432Node in the path.</summary>
		public static RegistryKey OpenBaseKey(RegistryHive hKey, RegistryView view)
		{
			// Any hive other than HKEY_LOCAL_MACHINE throws NotSupportedException here, while
			// Windows opens every hive.
			if (hKey != RegistryHive.LocalMachine)
				throw new NotSupportedException("Só HKEY_LOCAL_MACHINE.");
			return new RegistryKey("");
		}

		private string Caminho(string subchave) => (caminho.Length == 0 ? subchave : caminho + "\\" + subchave).Trim('\\');

		private static bool Abaixo(string chave, string caminho) =>
			caminho.Length == 0 || chave.Equals(caminho, StringComparison.OrdinalIgnoreCase) || chave.StartsWith(caminho + "\\", StringComparison.OrdinalIgnoreCase);

		private static string[] Chaves(XDocument maquina) =>
			maquina.Root.Element("registro").Elements("chave").Select(e => (string)e.Attribute("nome")).ToArray();

		public RegistryKey OpenSubKey(string name)
		{
			string chave = Caminho(name);
			return Chaves(Maquina.Carrega()).Any(c => Abaixo(c, chave)) ? new RegistryKey(chave) : null;
		}

		public RegistryKey CreateSubKey(string subkey)
		{
			XDocument maquina = Maquina.Carrega();
			string chave = Caminho(subkey);
			if (Maquina.Item(maquina, "registro", chave) == null)
			{
				maquina.Root.Element("registro").Add(new XElement("chave", new XAttribute("nome", chave)));
				Maquina.Salva(maquina);
			}
			return new RegistryKey(chave);
		}

		public string[] GetSubKeyNames() =>
			Chaves(Maquina.Carrega()).Where(c => c.Length > caminho.Length && Abaixo(c, caminho))
				.Select(c => c.Substring(caminho.Length).TrimStart('\\').Split('\\')[0])
				.Distinct(StringComparer.OrdinalIgnoreCase).ToArray();

		/// <summary>A DWord value reads as int, any other as string; a missing one as null.</summary>
		public object GetValue(string name)
		{
			XElement valor = Maquina.Item(Maquina.Carrega(), "registro", caminho)?.Elements("valor")
				.FirstOrDefault(v => string.Equals((string)v.Attribute("nome"), name, StringComparison.OrdinalIgnoreCase));
			if (valor == null)
				return null;
			return (string)valor.Attribute("tipo") == nameof(RegistryValueKind.DWord) ? (object)(int)valor : valor.Value;
		}

		/// <summary>
		/// The key is always writable here, even one from OpenSubKey(name), which Windows opens
		/// read-only so that SetValue throws UnauthorizedAccessException. A QWord value is kept as
		/// text, so GetValue returns a string rather than a long.
		/// </summary>
		public void SetValue(string name, object value, RegistryValueKind valueKind)
		{
			XDocument maquina = Maquina.Carrega();
			XElement chave = Maquina.Item(maquina, "registro", caminho);
			if (chave == null)
				maquina.Root.Element("registro").Add(chave = new XElement("chave", new XAttribute("nome", caminho)));
			chave.Elements("valor").Where(v => string.Equals((string)v.Attribute("nome"), name, StringComparison.OrdinalIgnoreCase)).Remove();
			chave.Add(new XElement("valor", new XAttribute("nome", name), new XAttribute("tipo", valueKind), value));
			Maquina.Salva(maquina);
		}

		public void Dispose()
		{
		}
	}
}
