/*
 * Checks the values of a RAIS declaration file against the chosen companies for a base year and
 * shows where they differ. Two custom validators, one for the year combo and one for the file box,
 * are registered in formValidator, and the OK handler does nothing until both pass. The handler
 * then builds a Normal Rais for that year, picks the marked companies or the open one, and passes
 * them, the file path and the wait form's event handler to RaisBiz.ConsisteValoresRais. Afterwards
 * it reads raisdif.txt next to the file. A non-empty report is opened; otherwise a no-divergences
 * message is shown.
 */
#pragma warning disable 1591
namespace Folha
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Windows.Forms;
    using WK;
    using ELDETEC.Radar;
    using ELDETEC.Radar.Folha.Biz;
    using ELDETEC.Radar.Folha.Objetos;
    using ELDETEC.Radar.Windows;
    using ELDETEC.Windows.Forms;
    using WK.Windows.Forms;
    using System.ComponentModel;
    using WK.Windows.Forms.Validators;

    /// <summary>
    /// Rotina de consistência dos valores da RAIS gerada de uma empresa.
    /// </summary>
    public class VerificarRAISForm : RadarDataForm
    {
        #region construtores e destrutores
            /// <summary>
            /// Cria um novo formulário de verificação da RAIS.
            /// </summary>
            public VerificarRAISForm()
            {
                // The company tree starts with no specific-company restriction, so every company
                // is listed for marking.
                this.InitializeComponent();

                // Clears any company restriction the designer may have set.
                this.empresasFiliaisTreeView.EmpresasEspecificas = null;
            }
        #endregion

        #region itens de menu, eventos dos controles e overrides
            /// <summary>
            /// Wired to okButton.Click in InitializeComponent.
            /// </summary>
            private void okButton_Click(object sender, EventArgs e)
            {
                // Nothing runs unless both the base year and the file path pass their validators.
                if (this.formValidator.IsValid)
                {
                    // The business object is always bound to the currently open company, even when
                    // other companies are marked; the marked ones are passed as an argument
                    // instead.
                    RaisBiz biz = new RaisBiz(RadarInstance.EmpresaAtual);
                    // Created before the try block so the finally block can close it on every
                    // path.
                    WaitForm waitForm = new WaitForm(this);

                    try
                    {
                        // Set inside the try so the finally block resets it even if the check
                        // throws.
                        this.Cursor = Cursors.WaitCursor;
 
                        // When no company is marked, only the currently open company is checked.
                        AbreEmpresaResult[] empresas = this.empresasFiliaisTreeView.GetEmpresasMarcadas();
                        if (empresas.Length == 0)
                        {
                            empresas = new AbreEmpresaResult[] { RadarInstance.EmpresaAtual };
                        }
                        Rais rais = new Rais();
                        // The combo box is a drop-down list, so its text is always one of the
                        // listed years.
                        rais.AnoBase = this.anoBaseComboBox.Text.ParaUshort();
                        // This form only ever produces a Normal declaration; no other TipoRais is
                        // selectable here.
                        rais.TipoRais = TipoRais.Normal;
                        // The send date is 1 January of the base year, for example 2008 gives
                        // 2008-01-01.
                        rais.DataEnvio = new DateTime((int)rais.AnoBase, 1, 1);

                        // The empty code array is passed as the fourth argument, and progress is
                        // reported through the wait form.
                        biz.ConsisteValoresRais(rais, empresas, new uint[0], waitForm.GetRemoteEventHandler(), this.arquivoTextBox.Text);
                        // The differences report is read from raisdif.txt in the same folder as
                        // the chosen declaration file.
                        string dirName = Directory.GetParent(this.arquivoTextBox.Text) + @"\raisdif.txt";
						// A non-empty report means divergences exist; it is opened with the
						// shell's default program and no message box is shown.
						if (File.ReadAllText(dirName).Length > 0)
						{
							Process.Start(dirName);
                            return;
                        }

                        // Reached only when the differences report has zero characters.
                        this.MessageBox("Não foram encontrados divergências nos valores.", "Consistências RAIS", MessageBoxIcon.Asterisk, MessageBoxButtons.OK);
                    }
                    finally
                    {
                        // Runs on every exit path, including the early return after opening the
                        // report, so the wait form always closes and the cursor is restored.
                        waitForm.Close();
                        this.Cursor = Cursors.Default;
                    }
                }
            }

            /// <summary>
            /// Bound to arquivoTextBox. It only records a failure; when the file exists the event
            /// arguments are left as received.
            /// </summary>
            private void arquivoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
            {
                // Surrounding spaces are trimmed before the existence check, but the untrimmed
                // text is what gets passed on later.
                if (!File.Exists(this.arquivoTextBox.Text.Trim()))
                {
                    e.IsValid = false;
                    // The same message covers a blank path and a path to a file that does not
                    // exist.
                    e.ErrorMessage = "Arquivo RAIS deve ser informado.";
                }
            }

            /// <summary>
            /// Bound to anoBaseComboBox. With no item selected, the text is empty and converts to
            /// zero.
            /// </summary>
            private void anoBaseCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
            {
                // An empty or non-numeric year converts to zero and is rejected.
                if (this.anoBaseComboBox.Text.ParaUshort() == 0)
                {
                    e.IsValid = false;
                    e.ErrorMessage = "Ano base deve ser informado.";
                }
            }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent and is disposed only on the managed
            // path.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

            /// <summary>
            /// Holds designer-created components so that Dispose can release them together.
            /// </summary>
            private System.ComponentModel.IContainer components;
            /// <summary>
            /// Its file filter limits browsing to .dec files, and its text is the path handed to
            /// the consistency check.
            /// </summary>
            private WK.Windows.Forms.ArquivoTextBox arquivoTextBox;
            private System.Windows.Forms.Label label7;
            private System.Windows.Forms.Label label6;
            /// <summary>
            /// Its list holds the single year 2008, so that is the only base year that passes
            /// validation.
            /// </summary>
            private System.Windows.Forms.ComboBox anoBaseComboBox;
            /// <summary>
            /// The tree has check boxes and hides branches. The companies marked in it are the ones
            /// checked, and with none marked the open company is checked.
            /// </summary>
            private ELDETEC.Radar.Windows.EmpresasFiliaisTreeView empresasFiliaisTreeView;
            private System.Windows.Forms.Button okButton;
            /// <summary>
            /// Holds both custom validators, and its IsValid gates the OK handler.
            /// </summary>
            private WK.Windows.Forms.Validators.FormValidator formValidator;
            private WK.Windows.Forms.Validators.CustomValidator arquivoCustomValidator;
            private WK.Windows.Forms.Validators.CustomValidator anoBaseCustomValidator;

            /// <summary>
            /// Required method for Designer support - do not modify
            /// the contents of this method with the code editor.
            /// </summary>
            private void InitializeComponent()
            {
                this.components = new System.ComponentModel.Container();
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VerificarRAISForm));
                this.arquivoTextBox = new WK.Windows.Forms.ArquivoTextBox();
                this.label7 = new System.Windows.Forms.Label();
                this.label6 = new System.Windows.Forms.Label();
                this.anoBaseComboBox = new System.Windows.Forms.ComboBox();
                this.empresasFiliaisTreeView = new ELDETEC.Radar.Windows.EmpresasFiliaisTreeView();
                this.okButton = new System.Windows.Forms.Button();
                this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
                this.anoBaseCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
                this.arquivoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
                this.SuspendLayout();
                //
                // arquivoTextBox
                // 
                this.arquivoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
                this.arquivoTextBox.ArquivoFilter = "Arquivos RAIS (*.dec)|*.dec";
                this.arquivoTextBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
                this.arquivoTextBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
                this.arquivoTextBox.ExtensaoPadrao = "";
                this.arquivoTextBox.Location = new System.Drawing.Point(103, 41);
                this.arquivoTextBox.Name = "arquivoTextBox";
                this.arquivoTextBox.Size = new System.Drawing.Size(312, 20);
                this.arquivoTextBox.TabIndex = 3;
                this.arquivoTextBox.Titulo = "Arquivo RAIS";
                // 
                // label7
                // 
                this.label7.AutoSize = true;
                this.label7.Location = new System.Drawing.Point(13, 44);
                this.label7.Name = "label7";
                this.label7.Size = new System.Drawing.Size(74, 13);
                this.label7.TabIndex = 2;
                this.label7.Text = "Local arquivo:";
                // 
                // label6
                // 
                this.label6.AutoSize = true;
                this.label6.Location = new System.Drawing.Point(13, 17);
                this.label6.Name = "label6";
                this.label6.Size = new System.Drawing.Size(56, 13);
                this.label6.TabIndex = 0;
                this.label6.Text = "Ano Base:";
                // 
                // anoBaseComboBox
                // 
                this.anoBaseComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.anoBaseComboBox.FormattingEnabled = true;
                this.anoBaseComboBox.Items.AddRange(new object[] {
            "2008"});
                this.anoBaseComboBox.Location = new System.Drawing.Point(103, 14);
                this.anoBaseComboBox.Name = "anoBaseComboBox";
                this.anoBaseComboBox.Size = new System.Drawing.Size(61, 21);
                this.anoBaseComboBox.TabIndex = 1;
                // 
                // empresasFiliaisTreeView
                // 
                this.empresasFiliaisTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
                this.empresasFiliaisTreeView.CheckBoxes = true;
                this.empresasFiliaisTreeView.EmpresaSelecionada = null;
                this.empresasFiliaisTreeView.EmpresasEspecificas = null;
                this.empresasFiliaisTreeView.ExibirContextMenuDemitidos = false;
                this.empresasFiliaisTreeView.ExibirDemitidos = false;
                this.empresasFiliaisTreeView.FilialSelecionada = null;
                this.empresasFiliaisTreeView.HideSelection = false;
                this.empresasFiliaisTreeView.ImageIndex = 0;
                this.empresasFiliaisTreeView.Location = new System.Drawing.Point(12, 67);
                this.empresasFiliaisTreeView.MostrarSomenteFiliaisEmpresasEspecificas = false;
                this.empresasFiliaisTreeView.Name = "empresasFiliaisTreeView";
                this.empresasFiliaisTreeView.OcultarFiliais = true;
                this.empresasFiliaisTreeView.SelectedImageIndex = 0;
                this.empresasFiliaisTreeView.Size = new System.Drawing.Size(403, 208);
                this.empresasFiliaisTreeView.TabIndex = 4;
                this.empresasFiliaisTreeView.Text = "Empresa";
                // 
                // okButton
                // 
                this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                this.okButton.Location = new System.Drawing.Point(173, 288);
                this.okButton.Name = "okButton";
                this.okButton.Size = new System.Drawing.Size(80, 25);
                this.okButton.TabIndex = 5;
                this.okButton.Text = "OK";
                this.okButton.UseVisualStyleBackColor = true;
                this.okButton.Click += new System.EventHandler(this.okButton_Click);
                // 
                // formValidator
                // 
                this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.anoBaseCustomValidator,
            this.arquivoCustomValidator});
                // 
                // anoBaseCustomValidator
                // 
                this.anoBaseCustomValidator.ControlToValidate = this.anoBaseComboBox;
                this.anoBaseCustomValidator.CustomMessage = false;
                this.anoBaseCustomValidator.Enabled = true;
                this.anoBaseCustomValidator.ErrorMessage = null;
                this.anoBaseCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.anoBaseCustomValidator_CustomValidation);
                // 
                // arquivoCustomValidator
                // 
                this.arquivoCustomValidator.ControlToValidate = this.arquivoTextBox;
                this.arquivoCustomValidator.CustomMessage = false;
                this.arquivoCustomValidator.Enabled = true;
                this.arquivoCustomValidator.ErrorMessage = null;
                this.arquivoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.arquivoCustomValidator_CustomValidation);
                // 
                // VerificarRAISForm
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.ClientSize = new System.Drawing.Size(427, 320);
                this.Controls.Add(this.okButton);
                this.Controls.Add(this.empresasFiliaisTreeView);
                this.Controls.Add(this.anoBaseComboBox);
                this.Controls.Add(this.label6);
                this.Controls.Add(this.arquivoTextBox);
                this.Controls.Add(this.label7);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
                this.MaximizeBox = false;
                this.Name = "VerificarRAISForm";
                this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;  
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                this.Text = "Verificar RAIS";
                this.ResumeLayout(false);
                this.PerformLayout();

            }

        #endregion

    }
}
