// Stands in for Microsoft.Web.Administration (the IIS configuration API, Windows only): the sites,
// application pools, applications and bindings live in one XML file in the layout of IIS's
// applicationHost.config, named by the variable IIS_CONFIGURACAO or the setting ConfiguracaoIIS
// (else applicationHost.config beside the program). Changes reach the file on CommitChanges; a
// site's Start and Stop act at once, as on IIS.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace Microsoft.Web.Administration
{
	public enum ObjectState { Starting, Started, Stopping, Stopped, Unknown }

	public enum ManagedPipelineMode { Integrated, Classic }

	public enum ProcessModelIdentityType { LocalSystem, LocalService, NetworkService, SpecificUser, ApplicationPoolIdentity }

	public class ServerManager : IDisposable
	{
		private readonly XDocument documento;

		public ServerManager()
		{
			documento = File.Exists(Arquivo) ? XDocument.Load(Arquivo)
				: new XDocument(new XElement("configuration", new XElement("system.applicationHost",
					new XElement("applicationPools"), new XElement("sites"))));
			XElement host = documento.Root.Element("system.applicationHost");
			ApplicationPools = new ApplicationPoolCollection(host.Element("applicationPools"));
			Sites = new SiteCollection(host.Element("sites"));
		}

		public static string Arquivo
		{
			get
			{
				string arquivo = Environment.GetEnvironmentVariable("IIS_CONFIGURACAO") ?? ConfigurationManager.AppSettings["ConfiguracaoIIS"];
				return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, arquivo ?? "applicationHost.config"));
			}
		}

		public ApplicationPoolCollection ApplicationPools { get; }

		public SiteCollection Sites { get; }

		public void CommitChanges()
		{
			Directory.CreateDirectory(Path.GetDirectoryName(Arquivo));
			documento.Save(Arquivo);
		}

		/// <summary>
		/// Dispose does nothing here, while the real ServerManager frees the configuration it has
		/// loaded; in both, changes not passed to CommitChanges are not written.
		/// </summary>
		public void Dispose()
		{
		}
	}

	/// <summary>A configuration element: its values are the attributes of its XML element.</summary>
	public abstract class ConfigurationElement
	{
		internal readonly XElement Elemento;

		protected ConfigurationElement(XElement elemento)
		{
			Elemento = elemento;
		}

		/// <summary>
		/// An attribute that is absent from the file gives null here, whereas the real API gives
		/// the default from IIS's configuration schema. For example, ManagedRuntimeVersion on a
		/// pool without that attribute is null in this stub.
		/// </summary>
		protected string Le(string nome) => (string)Elemento.Attribute(nome);

		protected void Grava(string nome, object valor) => Elemento.SetAttributeValue(nome, valor);

		protected XElement Filho(string nome)
		{
			XElement filho = Elemento.Element(nome);
			if (filho == null)
				Elemento.Add(filho = new XElement(nome));
			return filho;
		}
	}

	/// <summary>The elements of one XML element, in order, found by their key attribute.</summary>
	public abstract class ConfigurationElementCollection<T> : IEnumerable<T> where T : ConfigurationElement
	{
		internal readonly XElement Elemento;
		private readonly string item, chave;

		protected ConfigurationElementCollection(XElement elemento, string item, string chave)
		{
			Elemento = elemento;
			this.item = item;
			this.chave = chave;
		}

		protected abstract T Cria(XElement elemento);

		public T this[string valor]
		{
			get
			{
				XElement elemento = Elemento.Elements(item).FirstOrDefault(e => string.Equals((string)e.Attribute(chave), valor, StringComparison.OrdinalIgnoreCase));
				return elemento == null ? null : Cria(elemento);
			}
		}

		protected T Novo(XElement elemento)
		{
			if (this[(string)elemento.Attribute(chave)] != null)
				throw new InvalidOperationException($"Cannot add duplicate collection entry with {chave} '{(string)elemento.Attribute(chave)}'.");
			Elemento.Add(elemento);
			return Cria(elemento);
		}

		public void Remove(T item)
		{
			if (item == null)
				throw new ArgumentNullException(nameof(item));
			item.Elemento.Remove();
		}

		public IEnumerator<T> GetEnumerator() => Elemento.Elements(item).Select(Cria).ToList().GetEnumerator();

		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}

	public class ApplicationPoolCollection : ConfigurationElementCollection<ApplicationPool>
	{
		internal ApplicationPoolCollection(XElement elemento) : base(elemento, "add", "name") { }

		protected override ApplicationPool Cria(XElement elemento) => new ApplicationPool(elemento);

		public ApplicationPool Add(string name) => Novo(new XElement("add", new XAttribute("name", name)));
	}

	public class ApplicationPool : ConfigurationElement
	{
		internal ApplicationPool(XElement elemento) : base(elemento) { }

		public string Name => Le("name");

		public string ManagedRuntimeVersion { get => Le("managedRuntimeVersion"); set => Grava("managedRuntimeVersion", value); }

		public bool Enable32BitAppOnWin64 { get => (bool?)Elemento.Attribute("enable32BitAppOnWin64") ?? false; set => Grava("enable32BitAppOnWin64", value); }

		public ManagedPipelineMode ManagedPipelineMode
		{
			get => Le("managedPipelineMode") == "Classic" ? ManagedPipelineMode.Classic : ManagedPipelineMode.Integrated;
			set => Grava("managedPipelineMode", value);
		}

		public ApplicationPoolProcessModel ProcessModel => new ApplicationPoolProcessModel(Filho("processModel"));
	}

	public class ApplicationPoolProcessModel : ConfigurationElement
	{
		internal ApplicationPoolProcessModel(XElement elemento) : base(elemento) { }

		public ProcessModelIdentityType IdentityType
		{
			get => Enum.TryParse(Le("identityType"), out ProcessModelIdentityType tipo) ? tipo : ProcessModelIdentityType.ApplicationPoolIdentity;
			set => Grava("identityType", value);
		}

		public string UserName { get => Le("userName"); set => Grava("userName", value); }

		public string Password { get => Le("password"); set => Grava("password", value); }

		public bool LoadUserProfile { get => (bool?)Elemento.Attribute("loadUserProfile") ?? false; set => Grava("loadUserProfile", value); }
	}

	public class SiteCollection : ConfigurationElementCollection<Site>
	{
		internal SiteCollection(XElement elemento) : base(elemento, "site", "name") { }

		protected override Site Cria(XElement elemento) => new Site(elemento);

		/// <summary>A new site with its root application at the folder and an http binding on the port.</summary>
		public Site Add(string name, string physicalPath, int port)
		{
			int id = Elemento.Elements().Select(e => (int?)e.Attribute("id") ?? 0).DefaultIfEmpty(0).Max() + 1;
			Site site = Novo(new XElement("site", new XAttribute("name", name), new XAttribute("id", id), new XAttribute("state", ObjectState.Started)));
			site.Applications.Add("/", physicalPath);
			site.Bindings.Add($"*:{port}:", "http");
			return site;
		}
	}

	public class Site : ConfigurationElement
	{
		internal Site(XElement elemento) : base(elemento) { }

		public string Name => Le("name");

		public ApplicationCollection Applications => new ApplicationCollection(Elemento);

		public BindingCollection Bindings => new BindingCollection(Filho("bindings"));

		public ApplicationDefaults ApplicationDefaults => new ApplicationDefaults(Filho("applicationDefaults"));

		public VirtualDirectoryDefaults VirtualDirectoryDefaults => new VirtualDirectoryDefaults(Filho("virtualDirectoryDefaults"));

		public ObjectState State => Enum.TryParse(Le("state"), out ObjectState estado) ? estado : ObjectState.Unknown;

		public ObjectState Start() => MudaEstado(ObjectState.Started);

		public ObjectState Stop() => MudaEstado(ObjectState.Stopped);

		/// <summary>Writes the state to the file at once (the site's other pending changes wait for CommitChanges).</summary>
		private ObjectState MudaEstado(ObjectState estado)
		{
			Grava("state", estado);
			XDocument documento = XDocument.Load(ServerManager.Arquivo);
			documento.Root.Element("system.applicationHost").Element("sites").Elements("site")
				.First(e => (string)e.Attribute("name") == Name).SetAttributeValue("state", estado);
			documento.Save(ServerManager.Arquivo);
			return estado;
		}
	}

	public class ApplicationCollection : ConfigurationElementCollection<Application>
	{
		internal ApplicationCollection(XElement site) : base(site, "application", "path") { }

		protected override Application Cria(XElement elemento) => new Application(elemento);

		public Application Add(string path, string physicalPath)
		{
			return Novo(new XElement("application", new XAttribute("path", path),
				new XElement("virtualDirectory", new XAttribute("path", "/"), new XAttribute("physicalPath", physicalPath))));
		}
	}

	public class Application : ConfigurationElement
	{
		internal Application(XElement elemento) : base(elemento) { }

		public string Path => Le("path");

		public string ApplicationPoolName { get => Le("applicationPool"); set => Grava("applicationPool", value); }
	}

	public class ApplicationDefaults : ConfigurationElement
	{
		internal ApplicationDefaults(XElement elemento) : base(elemento) { }

		public string ApplicationPoolName { get => Le("applicationPool"); set => Grava("applicationPool", value); }
	}

	public class VirtualDirectoryDefaults : ConfigurationElement
	{
		internal VirtualDirectoryDefaults(XElement elemento) : base(elemento) { }

		public string UserName { get => Le("userName"); set => Grava("userName", value); }

		public string Password { get => Le("password"); set => Grava("password", value); }
	}

	public class BindingCollection : ConfigurationElementCollection<Binding>
	{
		internal BindingCollection(XElement elemento) : base(elemento, "binding", "bindingInformation") { }

		protected override Binding Cria(XElement elemento) => new Binding(elemento);

		public Binding Add(string bindingInformation, string bindingProtocol)
		{
			XElement elemento = new XElement("binding", new XAttribute("protocol", bindingProtocol), new XAttribute("bindingInformation", bindingInformation));
			Elemento.Add(elemento);
			return Cria(elemento);
		}

		/// <summary>An https binding tied to a certificate of the machine's store.</summary>
		public Binding Add(string bindingInformation, byte[] certificateHash, string certificateStoreName)
		{
			Binding binding = Add(bindingInformation, "https");
			binding.Elemento.SetAttributeValue("certificateHash", BitConverter.ToString(certificateHash).Replace("-", ""));
			binding.Elemento.SetAttributeValue("certificateStoreName", certificateStoreName);
			return binding;
		}
	}

	public class Binding : ConfigurationElement
	{
		internal Binding(XElement elemento) : base(elemento) { }

		public string Protocol => Le("protocol");

		public string BindingInformation => Le("bindingInformation");

		/// <summary>"ip:port:host", the ip "*" being every address.</summary>
		public IPEndPoint EndPoint
		{
			get
			{
				string[] partes = BindingInformation.Split(':');
				return new IPEndPoint(partes[0] == "*" ? IPAddress.Any : IPAddress.Parse(partes[0]), int.Parse(partes[1]));
			}
		}
	}
}
