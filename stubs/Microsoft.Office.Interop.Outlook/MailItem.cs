// Stands in for Microsoft Outlook's interop assembly (Microsoft.Office.Interop.Outlook), a COM
// server of Windows that cannot be had here: a new mail item, composed in a window and sent into
// the outbox folder.
using System;
using System.Configuration;
using System.IO;
using System.Net.Mail;

namespace Microsoft.Office.Interop.Outlook
{
	internal class MailItem : _MailItem
	{
		private readonly Attachments attachments = new Attachments();

		public string To { get; set; }

		internal string Subject { get; set; }

		internal string Body { get; set; }

		public Attachments Attachments
		{
			get { return attachments; }
		}

		public void Display(object Modal)
		{
			JanelaMensagem janela = new JanelaMensagem(this);
			if (Modal is bool && (bool)Modal)
				janela.ShowDialog();
			else
				janela.Show();
		}

		/// <summary>
		/// The outbox folder: the variable OUTLOOK_PASTA_SAIDA, else the PastaSaida setting of the
		/// program's .config, else CaixaDeSaida in the current folder.
		/// </summary>
		internal static string PastaSaida
		{
			get
			{
				string pasta = Environment.GetEnvironmentVariable("OUTLOOK_PASTA_SAIDA");
				if (string.IsNullOrEmpty(pasta))
					pasta = ConfigurationManager.AppSettings["PastaSaida"];
				return Path.GetFullPath(string.IsNullOrEmpty(pasta) ? "CaixaDeSaida" : pasta);
			}
		}

		/// <summary>
		/// Sends the item: writes it, with its attachments, as an .eml file into the outbox folder,
		/// from the account of the Remetente setting (else the user at this machine). Throws
		/// FormatException for a recipient that is not an address.
		/// </summary>
		internal void Send()
		{
			string remetente = ConfigurationManager.AppSettings["Remetente"];
			using (MailMessage mensagem = new MailMessage())
			{
				mensagem.From = new MailAddress(string.IsNullOrEmpty(remetente) ? Environment.UserName + "@" + Environment.MachineName : remetente);
				foreach (string destinatario in To.Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
					mensagem.To.Add(new MailAddress(destinatario.Trim()));
				mensagem.Subject = Subject;
				mensagem.Body = Body;
				foreach (Attachment anexo in attachments.Lista)
					mensagem.Attachments.Add(new System.Net.Mail.Attachment(new MemoryStream(anexo.Conteudo), anexo.Nome));
				Directory.CreateDirectory(PastaSaida);
				using (SmtpClient cliente = new SmtpClient { DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory, PickupDirectoryLocation = PastaSaida })
					cliente.Send(mensagem);
			}
		}
	}
}
