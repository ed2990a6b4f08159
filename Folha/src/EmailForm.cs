/*
 * Loads the current company's mail account from EMailDataService into the fields. On OK it
 * validates the sender, server and port, then saves a new InformacaoContaEMail built from every
 * field. The fields stay empty when no account is found.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace Folha
{
	/// <summary>
	/// Arquivo > E-mail (Folha and Ponto): the company's mail account (contaEmail.xml), the sender and
	/// the SMTP server through which FPService sends the notices of due dates.
	/// </summary>
	public class EmailForm : BaseForm
	{
		private TextBox enderecoTextBox;
		private TextBox servidorTextBox;
		private TextBox portaTextBox;
		private TextBox usuarioTextBox;
		private TextBox senhaTextBox;
		private CheckBox sslCheckBox;
		private CheckBox confirmacaoLeituraCheckBox;
		private WKButton okButton;
		private WKButton cancelarButton;

		public EmailForm()
		{
			InitializeComponent();
			InformacaoContaEMail conta = EMailDataService.Instance.Busca(RadarInstance.EmpresaAtual);
			if (conta != null)
			{
				enderecoTextBox.Text = conta.EmailAddress;
				servidorTextBox.Text = conta.Host;
				// A stored port of 0 is shown as an empty box, so saving again requires a port to
				// be typed.
				portaTextBox.Text = conta.Port == 0 ? "" : conta.Port.ToString();
				usuarioTextBox.Text = conta.UserName;
				senhaTextBox.Text = conta.Password;
				sslCheckBox.Checked = conta.EnableSsl;
				confirmacaoLeituraCheckBox.Checked = conta.RequestConfirmation;
			}
		}

		public override bool DeveFecharComEscape
		{
			get { return true; }
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			// porta is set by the TryParse in the third check. It is read only in the save branch,
			// which runs only when that parse gave a value from 1 to 65535. MaxLength 5 lets 99999
			// be typed, and the range check refuses it.
			int porta;
			// The address must pass EmailsValidos and must also contain no ';' or ',', so only a
			// single sender address gets through.
			if (!ComunicacaoVencimentosBiz.EmailsValidos(enderecoTextBox.Text) || enderecoTextBox.Text.IndexOfAny(new[] { ';', ',' }) >= 0)
				Recusa(enderecoTextBox, "Informe um e-mail válido para o remetente.");
			else if (servidorTextBox.Text.Trim().Length == 0)
				Recusa(servidorTextBox, "Informe o servidor SMTP.");
			else if (!int.TryParse(portaTextBox.Text.Trim(), out porta) || porta < 1 || porta > 65535)
				Recusa(portaTextBox, "A porta do servidor SMTP deve estar entre 1 e 65535.");
			else
			{
				// Every text field is trimmed except the password, which is saved exactly as
				// typed.
				EMailDataService.Instance.Grava(RadarInstance.EmpresaAtual, new InformacaoContaEMail
				{
					EmailAddress = enderecoTextBox.Text.Trim(),
					Host = servidorTextBox.Text.Trim(),
					Port = porta,
					UserName = usuarioTextBox.Text.Trim(),
					Password = senhaTextBox.Text,
					EnableSsl = sslCheckBox.Checked,
					RequestConfirmation = confirmacaoLeituraCheckBox.Checked
				});
				DialogResult = DialogResult.OK;
			}
		}

		private void Recusa(Control campo, string mensagem)
		{
			MessageBox(mensagem, MessageBoxIcon.Exclamation);
			campo.Focus();
		}

		private void InitializeComponent()
		{
			enderecoTextBox = new TextBox { Name = "enderecoTextBox", Location = new Point(140, 12), Size = new Size(250, 20), TabIndex = 0 };
			servidorTextBox = new TextBox { Name = "servidorTextBox", Location = new Point(140, 38), Size = new Size(250, 20), TabIndex = 1 };
			portaTextBox = new TextBox { Name = "portaTextBox", Location = new Point(140, 64), Size = new Size(60, 20), MaxLength = 5, TabIndex = 2 };
			usuarioTextBox = new TextBox { Name = "usuarioTextBox", Location = new Point(140, 90), Size = new Size(250, 20), TabIndex = 3 };
			senhaTextBox = new TextBox { Name = "senhaTextBox", Location = new Point(140, 116), Size = new Size(250, 20), UseSystemPasswordChar = true, TabIndex = 4 };
			sslCheckBox = new CheckBox { Name = "sslCheckBox", Text = "Conexão segura (SSL)", Location = new Point(140, 142), AutoSize = true, TabIndex = 5 };
			confirmacaoLeituraCheckBox = new CheckBox { Name = "confirmacaoLeituraCheckBox", Text = "Solicitar confirmação de leitura", Location = new Point(140, 165), AutoSize = true, TabIndex = 6 };
			okButton = new WKButton { Text = "&OK", Location = new Point(234, 196), Size = new Size(75, 23), TabIndex = 7 };
			cancelarButton = new WKButton { Text = "&Cancelar", Location = new Point(315, 196), Size = new Size(75, 23), TabIndex = 8, DialogResult = DialogResult.Cancel };
			okButton.Click += okButton_Click;
			SuspendLayout();
			Controls.AddRange(new Control[]
			{
				new Label { Text = "E-mail do remetente:", Location = new Point(12, 15), AutoSize = true },
				new Label { Text = "Servidor SMTP:", Location = new Point(12, 41), AutoSize = true },
				new Label { Text = "Porta:", Location = new Point(12, 67), AutoSize = true },
				new Label { Text = "Usuário:", Location = new Point(12, 93), AutoSize = true },
				new Label { Text = "Senha:", Location = new Point(12, 119), AutoSize = true },
				enderecoTextBox, servidorTextBox, portaTextBox, usuarioTextBox, senhaTextBox, sslCheckBox, confirmacaoLeituraCheckBox, okButton, cancelarButton
			});
			AcceptButton = okButton;
			CancelButton = cancelarButton;
			ClientSize = new Size(402, 231);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "EmailForm";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "E-mail";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
