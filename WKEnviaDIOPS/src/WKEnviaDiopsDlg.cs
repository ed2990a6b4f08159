/*
 * A Windows Forms dialog that sends a DIOPS XML file to one of two SOAP services, financial or
 * cadastral, chosen by radio button. On OK it checks that the password and path are filled in,
 * takes the login from the CNPJ inside the file, sets credentials on the matching proxy,
 * deserializes the file into the matching request type, calls the service and writes the returned
 * receipt as a text file in the configured return folder. The path can be typed, chosen by
 * clicking the ConsultaButton built around the path box, or chosen with F4. Any exception raised
 * while sending is caught and shown in a message box.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using System.Text;
using System.Net;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;


namespace WKEnviaDIOPS
{
	public class WKEnviaDiopsDlg : System.Windows.Forms.Form
	{
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btEnviar;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtArqXml;
        private System.Windows.Forms.OpenFileDialog openFileArqXml;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSenha;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton radioFinanceiro;
        private System.Windows.Forms.RadioButton radioCadastral;

        /// <summary>
        /// Holds the last deserialized financial request. The instance created in the constructor
        /// is replaced by DeserializarObjetoXML on each send.
        /// </summary>
        private WKEnviaDIOPS.diopsFinanc.ct_diopsFinanc arquivoFinanc;
        /// <summary>
        /// Receives the financial service's answer and is overwritten on every financial send.
        /// </summary>
        private WKEnviaDIOPS.diopsFinanc.ct_reciboRecebimento reciboFinanc;
        /// <summary>
        /// The financial proxy is created once and reused, and its credentials are replaced on
        /// every send.
        /// </summary>
        private WKEnviaDIOPS.diopsFinanc.diopsFinanc enviarFinanc;

        /// <summary>
        /// Cadastral counterparts of the three financial fields above. They follow the same
        /// lifecycle but are used only when radioCadastral is checked.
        /// </summary>
        private WKEnviaDIOPS.diopsCadastral.ct_diopsCadastral arquivoCadastral;
        private WKEnviaDIOPS.diopsCadastral.ct_reciboRecebimento reciboCadastral;
        private WKEnviaDIOPS.diopsCadastral.diopsCadastral enviarCadastral;
        
        /// <summary>
        /// The extra browse button tied to txtArqXml, whose Click opens the same file dialog as F4.
        /// </summary>
        private ConsultaButton m_CButton;
		
		/// <summary>
		/// Disposes the components container when disposing is true. The controls added to the form
		/// are released by base.Dispose.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
				
		/// <summary>
		/// Designer layout code. Besides placing controls, it wires btEnviar, btCancelar and the
		/// KeyDown of txtArqXml to their handlers, so renaming those handlers also means editing
		/// this method.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WKEnviaDiopsDlg));
            this.btEnviar = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtArqXml = new System.Windows.Forms.TextBox();
            this.openFileArqXml = new System.Windows.Forms.OpenFileDialog();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSenha = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.radioFinanceiro = new System.Windows.Forms.RadioButton();
            this.radioCadastral = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // btEnviar
            // 
            this.btEnviar.Location = new System.Drawing.Point(166, 113);
            this.btEnviar.Name = "btEnviar";
            this.btEnviar.Size = new System.Drawing.Size(75, 23);
            this.btEnviar.TabIndex = 7;
            this.btEnviar.Text = "OK";
            this.btEnviar.UseVisualStyleBackColor = true;
            this.btEnviar.Click += new System.EventHandler(this.btEnviar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Location = new System.Drawing.Point(247, 113);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 8;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(183, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Nome do arquivo XML a ser enviado:";
            // 
            // txtArqXml
            // 
            this.txtArqXml.Location = new System.Drawing.Point(8, 86);
            this.txtArqXml.Name = "txtArqXml";
            this.txtArqXml.Size = new System.Drawing.Size(314, 20);
            this.txtArqXml.TabIndex = 6;
            this.txtArqXml.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtArqXml_KeyDown);
            // 
            // openFileArqXml
            // 
            this.openFileArqXml.FileName = "openFileArqXml";
            this.openFileArqXml.Filter = "XML files (*.xml)|*xml";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Senha ANS:";
            // 
            // txtSenha
            // 
            this.txtSenha.Location = new System.Drawing.Point(94, 36);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.PasswordChar = '*';
            this.txtSenha.Size = new System.Drawing.Size(72, 20);
            this.txtSenha.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Tipo de Envio:";
            // 
            // radioFinanceiro
            // 
            this.radioFinanceiro.AutoSize = true;
            this.radioFinanceiro.Location = new System.Drawing.Point(94, 11);
            this.radioFinanceiro.Name = "radioFinanceiro";
            this.radioFinanceiro.Size = new System.Drawing.Size(104, 17);
            this.radioFinanceiro.TabIndex = 1;
            this.radioFinanceiro.TabStop = true;
            this.radioFinanceiro.Text = "Diops Financeiro";
            this.radioFinanceiro.UseVisualStyleBackColor = true;
            // 
            // radioCadastral
            // 
            this.radioCadastral.AutoSize = true;
            this.radioCadastral.Location = new System.Drawing.Point(209, 11);
            this.radioCadastral.Name = "radioCadastral";
            this.radioCadastral.Size = new System.Drawing.Size(99, 17);
            this.radioCadastral.TabIndex = 2;
            this.radioCadastral.TabStop = true;
            this.radioCadastral.Text = "Diops Cadastral";
            this.radioCadastral.UseVisualStyleBackColor = true;
            // 
            // WKEnviaDiopsDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 142);
            this.Controls.Add(this.radioCadastral);
            this.Controls.Add(this.radioFinanceiro);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtSenha);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtArqXml);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btCancelar);
            this.Controls.Add(this.btEnviar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WKEnviaDiopsDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AldeBex - Envio de Diops";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        
        public WKEnviaDiopsDlg()
		{
			// This must run first, because it creates the controls that the lines below configure
			// and that ConsultaButton wraps.
			InitializeComponent();

            //Financeiro
            arquivoFinanc = new WKEnviaDIOPS.diopsFinanc.ct_diopsFinanc();
            reciboFinanc = new WKEnviaDIOPS.diopsFinanc.ct_reciboRecebimento();
            enviarFinanc = new WKEnviaDIOPS.diopsFinanc.diopsFinanc();

            //Cadastral
            arquivoCadastral = new WKEnviaDIOPS.diopsCadastral.ct_diopsCadastral();
            reciboCadastral = new WKEnviaDIOPS.diopsCadastral.ct_reciboRecebimento();
            enviarCadastral = new WKEnviaDIOPS.diopsCadastral.diopsCadastral();

            // One type is always selected, so the send handler always takes one of its branches.
            radioFinanceiro.Checked = true;

            // Clears the designer's placeholder name, so cancelling the first dialog leaves the
            // path box empty.
            openFileArqXml.FileName = null;

            // The button receives the already created text box, so this must follow
            // InitializeComponent.
            m_CButton = new ConsultaButton(txtArqXml);
            m_CButton.Click += new EventHandler(m_CButton_Click);
		}

        /// <summary>
        /// Runs the whole send on the UI thread: validate, derive the login, deserialize, call the
        /// service, then write the receipt. The branch depends on which radio button is checked,
        /// and each branch uses only its own proxy, request and receipt fields.
        /// </summary>
        private void btEnviar_Click(object sender, EventArgs e)
        {
            if (!ValidarCampos())
            {
                MessageBox.Show("Preencha todos os campos!", "WKEnviaDiops", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // The login is read from the file before anything is sent, so a file without a
                // usable CNPJ stops the send here.
                string username = GetUserName();
                if (radioFinanceiro.Checked)
                {
                    //Financeiro
                    this.enviarFinanc.Credentials = new NetworkCredential(username, txtSenha.Text);
                    // Credentials must be set before the call. PreAuthenticate lets later requests
                    // carry them without waiting for a new challenge.
                    this.enviarFinanc.PreAuthenticate = true;
                    // The element name picks both the expected root element and the target type
                    // inside DeserializarObjetoXML, so it has to agree with this cast.
                    this.arquivoFinanc = (WKEnviaDIOPS.diopsFinanc.ct_diopsFinanc)DeserializarObjetoXML("diopsFinanc", txtArqXml.Text);
                    // The proxy returns the receipt directly, so the dialog waits on this call
                    // until the service answers or throws.
                    this.reciboFinanc = this.enviarFinanc.diopsFinanc_Operation(this.arquivoFinanc);
                    // 1 selects the financial receipt layout; the cadastral branch passes 0.
                    GravarArqRetorno(this.reciboFinanc, 1);
                }
                else if (radioCadastral.Checked)
                {
                    //Cadastral
                    this.enviarCadastral.Credentials = new NetworkCredential(username, txtSenha.Text);
                    this.enviarCadastral.PreAuthenticate = true;
                    // Passing diopsCadastral makes DeserializarObjetoXML create the cadastral
                    // type, which matches this cast.
                    this.arquivoCadastral = (WKEnviaDIOPS.diopsCadastral.ct_diopsCadastral)DeserializarObjetoXML("diopsCadastral", txtArqXml.Text);
                    this.reciboCadastral = this.enviarCadastral.diopsCadastral_Operation(this.arquivoCadastral);
                    GravarArqRetorno(this.reciboCadastral, 0);
                }
                // This is shown whenever the call returns, even if the receipt lists errors, which
                // appear only in the text file.
                MessageBox.Show("Mensagem enviada com sucesso!\nArquivo de retorno em " + Properties.Settings.Default.PastaRetorno, "WKEnviaDiops", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Only the exception text is shown. This covers a missing file, malformed XML, a
                // short CNPJ, rejected credentials, a service fault and a failed receipt write.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// eEnum 0 casts recibo to the cadastral receipt and any other value to the financial one,
        /// so a mismatched type throws InvalidCastException. The file is named after the
        /// transaction sequence number, e.g. 4711.txt, and File.Create overwrites an earlier
        /// receipt with the same number.
        /// </summary>
        private void GravarArqRetorno(object recibo, int eEnum)
        {
            // Appending the separator lets the receipt name be concatenated directly. For example,
            // a folder X becomes X\ followed by 4711.txt.
            string strPath = Properties.Settings.Default.PastaRetorno + Path.DirectorySeparatorChar;

            // CreateDirectory also creates any missing parent folders.
            if (!Directory.Exists(strPath))
                Directory.CreateDirectory(strPath);

            //Cadastral
            if (eEnum == 0)
            {
                // Both branches write the same five header lines and one error line. Only the
                // receipt type differs.
                WKEnviaDIOPS.diopsCadastral.ct_reciboRecebimento recebimento = (WKEnviaDIOPS.diopsCadastral.ct_reciboRecebimento)recibo;

                string sFileTxt = recebimento.identificacaoTransacao.sequencialTransacao + ".txt";
                FileStream fs = System.IO.File.Create(strPath + sFileTxt);
                try
                {

                AddText(fs, "Sequencia Transação: " + recebimento.identificacaoTransacao.sequencialTransacao);
                AddText(fs, "Data Registro: " + recebimento.identificacaoTransacao.dataRegistroTransacao);
                AddText(fs, "Hora Registro: " + recebimento.identificacaoTransacao.horaRegistroTransacao);
                AddText(fs, "Tipo Transação: " + recebimento.identificacaoTransacao.tipoTransacaoRecebida);
                // The file already exists at this point, so if epilogo is null the exception
                // leaves a partly written receipt, which is still closed by the finally block.
                AddText(fs, "Epilogo: " + recebimento.epilogo.hash);

                string sErro = "";
                // When the service reports no errors the list is null, and the line is written as
                // "Erro: " with nothing after it.
                if (recebimento.erro != null)
                {
                    foreach (string erro in recebimento.erro)
                    {
                        // Messages are joined with no separator.
                        sErro += erro;
                    }
                }

                AddText(fs, "Erro: " + sErro);
                }
                finally
                {
                // Closing in finally releases the file handle even when a receipt field access
                // throws partway through.
                fs.Close();
                }
            }

            //Financeiro
            else
            {
                // Mirror of the cadastral branch, using the financial receipt type.
                WKEnviaDIOPS.diopsFinanc.ct_reciboRecebimento recebimento = (WKEnviaDIOPS.diopsFinanc.ct_reciboRecebimento)recibo;
                string sFileTxt = recebimento.identificacaoTransacao.sequencialTransacao + ".txt";
                FileStream fs = System.IO.File.Create(strPath + sFileTxt);
                try
                {

                AddText(fs, "Sequencia Transação: " + recebimento.identificacaoTransacao.sequencialTransacao);
                AddText(fs, "Data Registro: " + recebimento.identificacaoTransacao.dataRegistroTransacao);
                AddText(fs, "Hora Registro: " + recebimento.identificacaoTransacao.horaRegistroTransacao);
                AddText(fs, "Tipo Transação: " + recebimento.identificacaoTransacao.tipoTransacaoRecebida);
                AddText(fs, "Epilogo: " + recebimento.epilogo.hash);

                string sErro = "";
                if (recebimento.erro != null)
                {
                    foreach (string erro in recebimento.erro)
                    {
                        sErro += erro;
                    }
                }

                AddText(fs, "Erro: " + sErro);
                }
                finally
                {
                fs.Close();
                }
            }
        }

        /// <summary>
        /// Each call encodes one line and writes it straight to the stream, so lines appear in the
        /// order they are added.
        /// </summary>
        private void AddText(FileStream fs, string value)
        {
            // GetBytes never emits a byte-order mark, so the file has none. Each value ends with
            // CRLF.
            byte[] info = new System.Text.UTF8Encoding(true).GetBytes(value + "\r\n");
            fs.Write(info, 0, info.Length);
        }

        /// <summary>
        /// Whitespace-only text counts as filled in, because only the empty string is rejected.
        /// </summary>
        private bool ValidarCampos()
        {
            // Only emptiness is checked; a missing file or wrong password shows up as an exception
            // while sending.
            if (txtSenha.Text == "")
                return false;
            if (txtArqXml.Text == "")
                return false;

            return true;
        }
        
        private void btCancelar_Click(object sender, EventArgs e)
        {
            // Closing the dialog ends the form without sending anything.
            this.Close();
        }

        void m_CButton_Click(object sender, EventArgs e)
        {
            // The dialog result is ignored; on cancel, FileName keeps its previous value.
            openFileArqXml.ShowDialog();
            txtArqXml.Text = openFileArqXml.FileName;
        }
		
		/// <summary>
		/// The root element must be sElementName in the DIOPS schema namespace, or Deserialize
		/// throws InvalidOperationException. Any name containing diopsFinanc maps to the financial
		/// type; every other name maps to the cadastral one.
		/// </summary>
		public object DeserializarObjetoXML (string sElementName, string sCaminhoArq) {
			// The override supplies the root element name and the namespace the serializer expects
			// in the file.
			XmlRootAttribute xRoot = new XmlRootAttribute(sElementName);
			xRoot.Namespace="http://www.ans.gov.br/padroes/diops/schemas";
			object obj;

            // For example, diopsFinanc yields ct_diopsFinanc, while diopsCadastral or any other
            // name yields ct_diopsCadastral.
            if (sElementName.Contains("diopsFinanc"))
            {
                obj = new WKEnviaDIOPS.diopsFinanc.ct_diopsFinanc();
            }
            else
            {
                obj = new WKEnviaDIOPS.diopsCadastral.ct_diopsCadastral();
            }

			// The fresh instance only supplies its type to the serializer. Deserialize returns a
			// new object that replaces it.
			XmlSerializer serializer = new XmlSerializer(obj.GetType(), xRoot);
			// The file at this path is opened here, separately from GetUserName, so each send
			// reads the file twice.
			XmlTextReader xmlReader = new XmlTextReader(sCaminhoArq);
			// As in GetUserName, no external resources are resolved while reading.
			xmlReader.XmlResolver = null;
			try
			{
				obj = serializer.Deserialize(xmlReader);
			}
			finally
			{
				// The file is closed in finally, so a failed Deserialize does not keep it locked.
				xmlReader.Close();
			}
			return obj;
		}

        /// <summary>
        /// The login is the first 8 characters of the file's CNPJ, so 12345678000190 gives
        /// 12345678. If there is no ans:CNPJ element, or it is shorter than 8 characters, the final
        /// Substring throws and the send handler shows the message.
        /// </summary>
        public string GetUserName()
        {
            // Stays null when no matching element is found.
            string username = null;

            // Reads the path box directly instead of taking a parameter, so the box must already
            // hold the file being sent.
            XmlTextReader reader = new XmlTextReader(txtArqXml.Text);
            // Stops the reader from fetching external DTDs or entities named in the file.
            reader.XmlResolver = null;
            try
            {
            while (reader.Read())
            {
                // This matches the prefixed name literally, so the file must write the element as
                // ans:CNPJ. The first match wins.
                if (reader.Name == "ans:CNPJ")
                {
                    // ReadString returns the element's text content, which the return statement
                    // then cuts to its first 8 characters.
                    username = reader.ReadString();
                    break;
                }
            }
            }
            finally
            {
            reader.Close();
            }

            // o username devem conter 8 digitos
            return username.Substring(0, 8);
        }		

        /// <summary>
        /// F4 in the path box behaves like the ConsultaButton. The dialog result is ignored here as
        /// well.
        /// </summary>
        private void txtArqXml_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F4)
            {
                openFileArqXml.ShowDialog();
                txtArqXml.Text = openFileArqXml.FileName;
            }
        }
	}
}
