// Stands in for Microsoft Outlook's interop assembly (Microsoft.Office.Interop.Outlook), a COM
// server of Windows that cannot be had here: Outlook's window that composes a new mail.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Office.Interop.Outlook
{
	/// <summary>
	/// The compose window of a mail item: recipient, subject, the attachments (name and size) and
	/// the body. Enviar sends the item into the outbox folder and closes; Cancelar closes and sends
	/// nothing.
	/// </summary>
	internal class JanelaMensagem : Form
	{
		private readonly MailItem item;
		private readonly TextBox paraTextBox = new TextBox();
		private readonly TextBox assuntoTextBox = new TextBox();
		private readonly ListBox anexosListBox = new ListBox();
		private readonly TextBox corpoTextBox = new TextBox();
		private readonly Button enviarButton = new Button();
		private readonly Button cancelarButton = new Button();

		public JanelaMensagem(MailItem item)
		{
			this.item = item;
			Text = "Sem título - Mensagem";
			ClientSize = new Size(560, 400);
			StartPosition = FormStartPosition.CenterScreen;
			enviarButton.Text = "Enviar";
			enviarButton.SetBounds(8, 8, 70, 52);
			enviarButton.Click += enviarButton_Click;
			cancelarButton.Text = "Cancelar";
			cancelarButton.SetBounds(8, 64, 70, 24);
			cancelarButton.DialogResult = DialogResult.Cancel;
			CancelButton = cancelarButton;
			Controls.Add(enviarButton);
			Controls.Add(cancelarButton);
			Linha("Para...", paraTextBox, 8);
			Linha("Assunto:", assuntoTextBox, 36);
			Linha("Anexado:", anexosListBox, 64);
			anexosListBox.Height = 44;
			corpoTextBox.Multiline = true;
			corpoTextBox.ScrollBars = ScrollBars.Vertical;
			corpoTextBox.SetBounds(8, 116, 544, 276);
			corpoTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			Controls.Add(corpoTextBox);
			paraTextBox.Text = item.To;
			assuntoTextBox.Text = item.Subject;
			corpoTextBox.Text = item.Body;
			foreach (Attachment anexo in item.Attachments.Lista)
				anexosListBox.Items.Add(anexo.Nome + " (" + Tamanho(anexo.Conteudo.Length) + ")");
		}

		private void Linha(string rotulo, Control campo, int y)
		{
			Controls.Add(new Label { Text = rotulo, Location = new Point(86, y + 3), AutoSize = true });
			campo.SetBounds(150, y, 402, 22);
			campo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			Controls.Add(campo);
		}

		/// <summary>The size as Outlook shows it: bytes below 1 KB, else whole KB rounded up.</summary>
		private static string Tamanho(long bytes)
		{
			return bytes < 1024 ? bytes + " bytes" : (bytes + 1023) / 1024 + " KB";
		}

		private void enviarButton_Click(object sender, EventArgs e)
		{
			if (paraTextBox.Text.Split(';', ',').All(d => d.Trim().Length == 0))
			{
				MessageBox.Show(this, "Deve haver pelo menos um nome ou uma lista de contatos na caixa Para.", "Microsoft Outlook", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			item.To = paraTextBox.Text;
			item.Subject = assuntoTextBox.Text;
			item.Body = corpoTextBox.Text;
			try
			{
				item.Send();
			}
			catch (FormatException)
			{
				MessageBox.Show(this, "O Outlook não reconhece um ou mais nomes em Para: " + item.To, "Microsoft Outlook", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			DialogResult = DialogResult.OK;
		}
	}
}
