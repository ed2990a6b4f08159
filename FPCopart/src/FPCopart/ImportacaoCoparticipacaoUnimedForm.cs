/*
 * A fixed-size dialog that asks for a file path, using a text box that suggests file system paths
 * and defaults to *.csv. OK and Cancel close the dialog through their DialogResult values with no
 * handler code. The caller reads Arquivo, the text box contents, after checking the result.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using WK;
using WK.Windows.Forms;

namespace FPCopart
{
    /// <summary>
    /// Summary description for ImportacaoCoparticipacaoUnimedForm.
    /// </summary>
    public class ImportacaoCoparticipacaoUnimedForm : BaseForm
    {
        #region Propriedades
        /// <summary>
        /// Obtém o caminho do arquivo informado pelo usuário.
        /// </summary>
        public string Arquivo { get { return this.arquivoTextBox.Text; } }
        #endregion

        private System.Windows.Forms.Label arquivoLabel;
        private ArquivoTextBox arquivoTextBox;
        private System.Windows.Forms.Button cancelarButton;
        private System.Windows.Forms.Button okButton;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        public ImportacaoCoparticipacaoUnimedForm()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // InitializeComponent never assigns components, so it stays null here and only the
            // base Dispose runs.
            if( disposing && components != null ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }


        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.arquivoLabel = new System.Windows.Forms.Label();
            this.arquivoTextBox = new WK.Windows.Forms.ArquivoTextBox();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // arquivoLabel
            // 
            this.arquivoLabel.AutoSize = true;
            this.arquivoLabel.Location = new System.Drawing.Point(12, 23);
            this.arquivoLabel.Name = "arquivoLabel";
            this.arquivoLabel.Size = new System.Drawing.Size(46, 13);
            this.arquivoLabel.TabIndex = 1;
            this.arquivoLabel.Text = "Arquivo:";
            // 
            // arquivoTextBox
            // 
            this.arquivoTextBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.arquivoTextBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.arquivoTextBox.ExtensaoPadrao = "*.csv";
            this.arquivoTextBox.Location = new System.Drawing.Point(64, 16);
            this.arquivoTextBox.Name = "arquivoTextBox";
            this.arquivoTextBox.Size = new System.Drawing.Size(470, 20);
            this.arquivoTextBox.TabIndex = 2;
            this.arquivoTextBox.Titulo = "Informações de Dados Bancários";
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelarButton.CausesValidation = false;
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(459, 44);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 24;
            this.cancelarButton.Text = "Cancelar";
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(378, 44);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 25;
            this.okButton.Text = "OK";
            // 
            // ImportacaoCoparticipacaoUnimedForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 72);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelarButton);
            this.Controls.Add(this.arquivoTextBox);
            this.Controls.Add(this.arquivoLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportacaoCoparticipacaoUnimedForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Importação Coparticipação UNIMED";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
