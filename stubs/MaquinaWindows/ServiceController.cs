// Stands in for System.ServiceProcess.ServiceController on maquina.xml:
// <servicos><servico nome="TrustedInstaller" estado="Stopped" desabilitado="true"/></servicos>
// (a disabled service does not start).
using System;
using System.Linq;
using System.ServiceProcess;
using System.Xml.Linq;

namespace MaquinaWindows
{
	public sealed class ServiceController : IDisposable
	{
		public ServiceController(string name)
		{
			ServiceName = name;
		}

		public string ServiceName { get; }

		public static ServiceController[] GetServices() =>
			Maquina.Carrega().Root.Element("servicos").Elements().Select(s => new ServiceController((string)s.Attribute("nome"))).ToArray();

		private XElement Servico(XDocument maquina) =>
			Maquina.Item(maquina, "servicos", ServiceName) ?? throw new InvalidOperationException($"Service {ServiceName} was not found on computer '.'.");

		public ServiceControllerStatus Status => (ServiceControllerStatus)Enum.Parse(typeof(ServiceControllerStatus), (string)Servico(Maquina.Carrega()).Attribute("estado"));

		public void Start()
		{
			XDocument maquina = Maquina.Carrega();
			XElement servico = Servico(maquina);
			if ((bool?)servico.Attribute("desabilitado") == true)
				throw new InvalidOperationException($"Cannot start service {ServiceName} on computer '.'.");
			servico.SetAttributeValue("estado", ServiceControllerStatus.Running);
			Maquina.Salva(maquina);
		}

		public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
		{
			// The status is checked once, and the method throws at once when it differs, while the
			// real class polls until the timeout passes. The timeout is ignored.
			if (Status != desiredStatus)
				throw new System.ServiceProcess.TimeoutException("Time out has expired and the operation has not been completed.");
		}

		public void Dispose()
		{
		}
	}
}
