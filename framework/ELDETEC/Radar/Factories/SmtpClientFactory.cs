using System.Net;
using System.Net.Mail;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Factories
{
	/// <summary>The SMTP clients of the company's mail account.</summary>
	public static class SmtpClientFactory
	{
		/// <summary>A client of the account's server; it logs in only when the account has a user.</summary>
		public static SmtpClient FromInformacaoContaEmail(InformacaoContaEMail conta)
		{
			SmtpClient cliente = new SmtpClient(conta.Host, conta.Port) { EnableSsl = conta.EnableSsl };
			if (!string.IsNullOrEmpty(conta.UserName))
				cliente.Credentials = new NetworkCredential(conta.UserName, conta.Password);
			return cliente;
		}
	}
}
