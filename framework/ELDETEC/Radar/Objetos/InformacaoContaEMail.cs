using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>The company's mail account (contaEmail.xml), through which its programs send mail.</summary>
	[Serializable]
	public class InformacaoContaEMail
	{
		/// <summary>The sender's address.</summary>
		public string EmailAddress { get; set; }

		/// <summary>The SMTP server; without it (or a port) no mail is sent.</summary>
		public string Host { get; set; }

		public int Port { get; set; }

		/// <summary>The login on the server; empty: none.</summary>
		public string UserName { get; set; }

		public string Password { get; set; }

		public bool EnableSsl { get; set; }

		/// <summary>Each mail asks for a read receipt.</summary>
		public bool RequestConfirmation { get; set; }
	}
}
