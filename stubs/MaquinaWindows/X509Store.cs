// Stands in for the LocalMachine stores of System.Security.Cryptography.X509Certificates.X509Store
// on maquina.xml: <certificados><loja nome="My"><certificado hash="...">(DER, base64)</certificado></loja></certificados>.
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Linq;

namespace MaquinaWindows
{
	public sealed class X509Store
	{
		private bool aberta;

		public X509Store(StoreName storeName, StoreLocation storeLocation)
		{
			// CurrentUser throws NotSupportedException here, while the real class opens the user's
			// stores.
			if (storeLocation != StoreLocation.LocalMachine)
				throw new NotSupportedException("Só LocalMachine.");
			Name = storeName == StoreName.CertificateAuthority ? "CA" : storeName.ToString();
		}

		public string Name { get; }

		public void Open(OpenFlags flags)
		{
			XDocument maquina = Maquina.Carrega();
			if (Maquina.Item(maquina, "certificados", Name) == null)
			{
				if (flags.HasFlag(OpenFlags.OpenExistingOnly))
					throw new CryptographicException("The system cannot find the file specified.");
				maquina.Root.Element("certificados").Add(new XElement("loja", new XAttribute("nome", Name)));
				Maquina.Salva(maquina);
			}
			aberta = flags.HasFlag(OpenFlags.ReadWrite) || flags.HasFlag(OpenFlags.MaxAllowed);
		}

		/// <summary>Adds the certificate once (by its thumbprint).</summary>
		public void Add(X509Certificate2 certificate)
		{
			if (!aberta)
				throw new CryptographicException("The store is not open for writing.");
			XDocument maquina = Maquina.Carrega();
			XElement loja = Maquina.Item(maquina, "certificados", Name);
			foreach (XElement existente in loja.Elements())
				if ((string)existente.Attribute("hash") == certificate.Thumbprint)
					return;
			loja.Add(new XElement("certificado", new XAttribute("hash", certificate.Thumbprint), new XAttribute("assunto", certificate.Subject),
				Convert.ToBase64String(certificate.RawData)));
			Maquina.Salva(maquina);
		}

		public void Close()
		{
			aberta = false;
		}
	}
}
