/*
 * Sends one SOAP request to a web service endpoint and retries it. Each attempt sets process-wide
 * ServicePointManager options and then takes one of two paths. On the first, a subclass builds a
 * proxy through OnCriar and calls it through OnChamar. On the second, used when m_WSDLDinamico is
 * set, the code downloads the endpoint's WSDL, compiles a client from it and invokes it by
 * reflection. After every attempt, saved global network settings are put back from
 * CVariaveisPublicasOriginais.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using NFSNFE;

internal class CWSDL_SEFAZ_V1 : CWSDL_SEFAZ
{
	public CWSDL_SEFAZ_V1()
	{
	}

	private void LiberarRecursosGerenciados()
	{
	}

	/// <summary>
	/// Returns the response of the first attempt that succeeds. If m_iQuantidadeTentativas is zero
	/// or less, the loop never runs and null is returned.
	/// </summary>
	public string Executar(string sCabecMsg, string sDadoscMsg)
	{
		SoapHttpClientProtocol soapHttpClientProtocol = null;
		int iTentativa = 0;
		string sRetorno = null;
		bool bSucesso = false;
		while (iTentativa < m_iQuantidadeTentativas && !bSucesso)
		{
			try
			{
				try
				{
					if (m_bIgnorar_ServerCertificate)
					{
						ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(Module1.dpn);
					}
					// These ServicePointManager properties are static, so they affect every
					// request made in the process.
					ServicePointManager.SecurityProtocol = m_ProtocoloDeSeguranca;
					ServicePointManager.Expect100Continue = m_Expect100Continue;
					ServicePointManager.MaxServicePointIdleTime = m_MaxServicePointIdleTime;
					ServicePointManager.MaxServicePoints = m_MaxServicePoints;
					if (m_WSDLDinamico)
					{
						sRetorno = ExecutarEx(sCabecMsg, sDadoscMsg);
					}
					else
					{
						soapHttpClientProtocol = OnCriar(m_sURI);
						// The certificate comes from raw bytes and a password, and MachineKeySet
						// puts its private key in the machine key store. A new certificate object
						// is built on each attempt.
						X509Certificate2 x509Certificate = new X509Certificate2(m_CertificadoData, m_sSenha, X509KeyStorageFlags.MachineKeySet);
						soapHttpClientProtocol.ClientCertificates.Add(x509Certificate);
						// Only values from 1 to 59 seconds are applied, converted to milliseconds.
						// For example, 30 becomes 30000, while 0 or 60 leaves the proxy's default
						// timeout.
						if (m_iTimeOut > 0 && m_iTimeOut < 60)
						{
							soapHttpClientProtocol.Timeout = m_iTimeOut * 1000;
						}
						// An empty WebProxy means no proxy unless m_sProxyServer is non-empty.
						// m_sProxyServer must not be null, because its Length is read.
						WebRequest.DefaultWebProxy = new WebProxy();
						if (m_sProxyServer.Length > 0)
						{
							WebRequest.DefaultWebProxy = new WebProxy(m_sProxyServer, m_iProxyPort);
							soapHttpClientProtocol.Proxy = new WebProxy(m_sProxyServer, m_iProxyPort);
							soapHttpClientProtocol.Proxy.Credentials = new NetworkCredential(m_sProxyServer_Usuario, m_sProxyServer_Senha, m_sProxyServer_Dominio);
						}
						sRetorno = OnChamar(soapHttpClientProtocol, sCabecMsg, sDadoscMsg);
						soapHttpClientProtocol = null;
					}
					// Reached only when the call returned without throwing, which ends the loop.
					bSucesso = true;
				}
				catch (Exception)
				{
					// With 3 tries, failures at iTentativa 0 and 1 each wait one second. A failure
					// at 2 rethrows the original exception to the caller.
					if (iTentativa + 1 >= m_iQuantidadeTentativas)
					{
						throw;
					}
					Thread.Sleep(1000);
				}
			}
			finally
			{
				// Runs after every attempt, whether it succeeded or failed, so later attempts and
				// other callers start from the saved values.
				ServicePointManager.ServerCertificateValidationCallback = CVariaveisPublicasOriginais.RemoteCertificateValidationCallback;
				ServicePointManager.Expect100Continue = CVariaveisPublicasOriginais.Expect100Continue;
				ServicePointManager.MaxServicePointIdleTime = CVariaveisPublicasOriginais.MaxServicePointIdleTime;
				ServicePointManager.MaxServicePoints = CVariaveisPublicasOriginais.MaxServicePoints;
				WebRequest.DefaultWebProxy = CVariaveisPublicasOriginais.DefaultWebProxy;
			}
			iTentativa++;
		}
		return sRetorno;
	}

	/// <summary>
	/// The default hooks return null, so a subclass must override them.
	/// </summary>
	protected virtual SoapHttpClientProtocol OnCriar(string sURI)
	{
		return null;
	}

	protected virtual string OnChamar(SoapHttpClientProtocol WSDL, string sCabecMsg, string sDadoscMsg)
	{
		return null;
	}

	protected virtual string OnGetServiceName()
	{
		return null;
	}

	protected virtual string OnGetFuncao()
	{
		return null;
	}

	/// <summary>
	/// Fetches the WSDL from the endpoint plus "?wsdl", using the client certificate and proxy. It
	/// parses the WSDL, generates client-style code with properties and compiles it. It then
	/// creates the class named ServiceName, sets certificate, timeout, proxy and Url by reflection,
	/// and invokes Funcao with args.
	/// </summary>
	private object CallNfeWebService(Uri Endereco, string ServiceName, string Funcao, object[] args)
	{
		string sUrlWsdl = Endereco.ToString() + "?wsdl";
		X509Certificate2 x509Certificate = new X509Certificate2(m_CertificadoData, m_sSenha, X509KeyStorageFlags.MachineKeySet);
		HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(sUrlWsdl);
		httpWebRequest.ClientCertificates.Add(x509Certificate);
		WebRequest.DefaultWebProxy = new WebProxy();
		if (m_sProxyServer.Length > 0)
		{
			WebRequest.DefaultWebProxy = new WebProxy(m_sProxyServer, m_iProxyPort);
			httpWebRequest.Proxy = new WebProxy(m_sProxyServer, m_iProxyPort);
		}
		ServiceDescription serviceDescription;
		using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
		using (XmlTextReader xmlReader = new XmlTextReader(new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8)))
		{
			// A null resolver stops the reader from fetching external resources referenced by the
			// downloaded WSDL.
			xmlReader.XmlResolver = null;
			serviceDescription = ServiceDescription.Read(xmlReader);
		}
		ServiceDescriptionImporter serviceDescriptionImporter = new ServiceDescriptionImporter();
		serviceDescriptionImporter.ProtocolName = "Soap";
		serviceDescriptionImporter.AddServiceDescription(serviceDescription, null, null);
		serviceDescriptionImporter.Style = ServiceDescriptionImportStyle.Client;
		serviceDescriptionImporter.CodeGenerationOptions = CodeGenerationOptions.GenerateProperties;
		Assembly assembly = CompileAssembly(serviceDescriptionImporter);
		Type[] exportedTypes = assembly.GetExportedTypes();
		List<string> stringList = new List<string>();
		Dictionary<string, Type> dictionary = new Dictionary<string, Type>();
		int indice = 0;
		if (0 < exportedTypes.Length)
		{
			do
			{
				Type type = exportedTypes[indice];
				stringList.Add(type.FullName);
				dictionary.Add(type.FullName, type);
				indice++;
			}
			while (indice < exportedTypes.Length);
		}
		// ServiceName must equal the full name of a class in the compiled assembly. If no class
		// matches, CreateInstance returns null and the next line throws NullReferenceException.
		object servico = assembly.CreateInstance(ServiceName);
		Type tipoServico = servico.GetType();
		object[] argumentosVazios = new object[0];
		// The proxy type exists only at run time, so its members are reached through InvokeMember.
		object certificados = tipoServico.InvokeMember("ClientCertificates", BindingFlags.GetProperty, null, servico, argumentosVazios);
		Type tipoCertificados = certificados.GetType();
		object[] argumentosCertificado = new object[1]
		{
			x509Certificate
		};
		tipoCertificados.InvokeMember("Add", BindingFlags.InvokeMethod, null, certificados, argumentosCertificado);
		// Same 1–59 second rule as the static path.
		if (m_iTimeOut > 0 && m_iTimeOut < 60)
		{
			object[] argumentosTimeout = new object[1]
			{
				m_iTimeOut * 1000
			};
			tipoServico.InvokeMember("Timeout", BindingFlags.SetProperty, null, servico, argumentosTimeout);
		}
		WebRequest.DefaultWebProxy = new WebProxy();
		if (m_sProxyServer.Length > 0)
		{
			WebRequest.DefaultWebProxy = new WebProxy(m_sProxyServer, m_iProxyPort);
			object[] argumentosProxy = new object[1]
			{
				new WebProxy(m_sProxyServer, m_iProxyPort)
			};
			tipoServico.InvokeMember("Proxy", BindingFlags.SetProperty, null, servico, argumentosProxy);
		}
		object[] argumentosUrl = new object[1]
		{
			Endereco.ToString()
		};
		// Points the call at the configured endpoint itself, without the "?wsdl" suffix.
		tipoServico.InvokeMember("Url", BindingFlags.SetProperty, null, servico, argumentosUrl);
		return tipoServico.InvokeMember(Funcao, BindingFlags.InvokeMethod, null, servico, args);
	}

	private string ExecutarEx(string sCabecMsg, string sDadoscMsg)
	{
		// An invalid m_sURI makes the Uri constructor throw, and Executar treats that like any
		// failed attempt. The result is cast to string, so the operation must return a string.
		return (string)CallNfeWebService(new Uri(m_sURI), OnGetServiceName(), OnGetFuncao(), new object[2]
		{
			sCabecMsg,
			sDadoscMsg
		});
	}

	/// <summary>
	/// The finally runs the base cleanup even when LiberarRecursosGerenciados throws.
	/// </summary>
	protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			try
			{
				LiberarRecursosGerenciados();
			}
			finally
			{
				base.Dispose(true);
			}
		}
		else
		{
			base.Dispose(false);
		}
	}
}
