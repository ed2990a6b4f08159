/*
 * Presents a modal dialog for an institution's legal name, registration kind and registration
 * number, with each public property reading and writing its control directly. Choosing a kind in
 * the combo box runs the selection-change handler, which re-masks the number box for that kind.
 * Pressing OK asks the form validator to run its two validators: a required check on the kind and
 * a custom check on the number. The dialog returns OK only when both pass.
 */
using System;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;

namespace FPLancTrein
{
    /// <summary>
    /// Dialog that collects an institution's legal name, registration kind and registration number.
    /// Callers read the result through the three properties after an OK result.
    /// </summary>
    public class InformacaoInstituicaoForm : ELDETEC.Radar.Windows.RadarDataForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the required-kind and custom-number validators, added in InitializeComponent;
        /// okButton_Click_1 reads its IsValid.
        /// </summary>
        private WK.Windows.Forms.Validators.FormValidator formValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator tipoInscricaoRequiredFieldValidator;
        /// <summary>
        /// Bound to the number box; its CustomValidation event runs
        /// inscricaoCustomValidator_CustomValidation.
        /// </summary>
        private WK.Windows.Forms.Validators.CustomValidator inscricaoCustomValidator;
        /// <summary>
        /// Set up in InitializeComponent with MostrarMascaraSempre true and ValidaZero false; its
        /// mask and message are then replaced on each kind change.
        /// </summary>
        private ELDETEC.Radar.Windows.MascaraTextBox inscricaoMascaraTextBox;
        private System.Windows.Forms.Label label1;
        private ELDETEC.Radar.Windows.TipoInscricaoComboBox tipoInscricaoComboBox;
        private System.Windows.Forms.Label tipoInscricaoLabel;
        private WK.Windows.Forms.WKTextBox razaoSocialTextBox;
        private System.Windows.Forms.Label razaoSocialLabel;
        /// <summary>
        /// Has no DialogResult of its own, so a click closes the form only when the click handler
        /// assigns one.
        /// </summary>
        private Button okButton;
        /// <summary>
        /// Also the form's CancelButton with DialogResult.Cancel, so Escape cancels the same way.
        /// </summary>
        private Button cancelarButton;

        public InformacaoInstituicaoForm()
        {
            // Creates the controls and attaches the event handlers, so it must run before any
            // property touches a control.
            InitializeComponent();
        }

        public string RazaoSocial
        {
            // Nothing is cached; the value is whatever the text box holds when read.
            get { return razaoSocialTextBox.Text; }
            set { razaoSocialTextBox.Text = value; }
        }

        public TipoInscricao TipoInscricao
        {
            get { return tipoInscricaoComboBox.TipoInscricaoSelecionada; }
            set { tipoInscricaoComboBox.TipoInscricaoSelecionada = value; }
        }

        /// <summary>
        /// Returns the text as the mask box holds it, which may include mask characters.
        /// </summary>
        public string NumeroInscricao
        {
            get { return inscricaoMascaraTextBox.Text; }
            set { inscricaoMascaraTextBox.Text = value; }
        }


        /// <summary>
        /// Switches the number field's mask and error message to match the chosen registration
        /// kind, so the text box's own check follows that kind.
        /// </summary>
        private void tipoInscricaoComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switches on the combo's typed selection, so the case chosen follows
            // TipoInscricaoSelecionada rather than the item's position in the list.
            switch (tipoInscricaoComboBox.TipoInscricaoSelecionada)
            {
                case TipoInscricao.CAEPF:
                    inscricaoMascaraTextBox.MascaraPadrao = ELDETEC.Radar.Windows.TipoMascaraPadrao.Nenhuma;
                    // Fourteen digit placeholders with no separators, so the shown text is the
                    // bare number.
                    inscricaoMascaraTextBox.Mascara = "##############";
                    inscricaoMascaraTextBox.MensagemErro = "CAEPF inválido";
                    break;
                case TipoInscricao.CEI:
                    inscricaoMascaraTextBox.MascaraPadrao = ELDETEC.Radar.Windows.TipoMascaraPadrao.Nenhuma;
                    // Twelve digit placeholders grouped by dots and a dash, so Text includes those
                    // separators.
                    inscricaoMascaraTextBox.Mascara = "##.###.###.###-#";
                    inscricaoMascaraTextBox.MensagemErro = "CEI inválido.";
                    break;
                case TipoInscricao.CNO:
                    inscricaoMascaraTextBox.MascaraPadrao = ELDETEC.Radar.Windows.TipoMascaraPadrao.Nenhuma;
                    // Twelve digit placeholders with no separators.
                    inscricaoMascaraTextBox.Mascara = "############";
                    inscricaoMascaraTextBox.MensagemErro = "CNO inválido";
                    break;
                // CNPJ, CPF and PIS/PASEP use a standard mask and do not assign Mascara here.
                case TipoInscricao.CNPJ:
                    inscricaoMascaraTextBox.MascaraPadrao = ELDETEC.Radar.Windows.TipoMascaraPadrao.CNPJ;
                    inscricaoMascaraTextBox.MensagemErro = "CNPJ inválido.";
                    break;
                case TipoInscricao.CPF:
                    inscricaoMascaraTextBox.MascaraPadrao = ELDETEC.Radar.Windows.TipoMascaraPadrao.CPF;
                    inscricaoMascaraTextBox.MensagemErro = "CPF inválido.";
                    break;
                case TipoInscricao.PISPASEP:
                    inscricaoMascaraTextBox.MascaraPadrao = ELDETEC.Radar.Windows.TipoMascaraPadrao.PISPASEPNITCNS;
                    inscricaoMascaraTextBox.MensagemErro = "NIT/PIS/PASEP inválido.";
                    break;
                // With no known kind selected, the mask is cleared so any number is accepted;
                // MensagemErro keeps its last value.
                default:
                    inscricaoMascaraTextBox.MascaraPadrao = ELDETEC.Radar.Windows.TipoMascaraPadrao.Nenhuma;
                    // An empty mask removes any digit layout left by an earlier kind.
                    inscricaoMascaraTextBox.Mascara = "";
                    break;
            }
        }

        /// <summary>
        /// The dialog closes with OK only when every validator passes; otherwise it stays open and
        /// the user can correct the input. Cancel closes through the button's own DialogResult and
        /// skips validation.
        /// </summary>
        private void okButton_Click_1(object sender, EventArgs e)
        {
            // When validation fails, DialogResult stays unset and the dialog remains open.
            if (formValidator.IsValid)
                DialogResult = DialogResult.OK;
        }

        /// <summary>The number is required (zeros only count as none) and must fit the chosen kind.</summary>
        private void inscricaoCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            // Trim('0') strips zeros from both ends: "00000000000" becomes "" and fails, while
            // "0012300" becomes "123" and leaves the verdict to Valido. Because && short-circuits,
            // Valido is not read for an empty or all-zero number.
            e.IsValid = inscricaoMascaraTextBox.TextoNaoFormatado.Trim('0').Length > 0 && inscricaoMascaraTextBox.Valido;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only when called from Dispose rather than
            // a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Runs whether or not disposing is true, so the base form always releases its own
            // resources.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.tipoInscricaoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.inscricaoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.inscricaoMascaraTextBox = new ELDETEC.Radar.Windows.MascaraTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tipoInscricaoComboBox = new ELDETEC.Radar.Windows.TipoInscricaoComboBox();
            this.tipoInscricaoLabel = new System.Windows.Forms.Label();
            this.razaoSocialTextBox = new WK.Windows.Forms.WKTextBox();
            this.razaoSocialLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // formValidator
            // 
            this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.tipoInscricaoRequiredFieldValidator,
            this.inscricaoCustomValidator});
            // 
            // tipoInscricaoRequiredFieldValidator
            // 
            this.tipoInscricaoRequiredFieldValidator.ControlToValidate = this.tipoInscricaoComboBox;
            this.tipoInscricaoRequiredFieldValidator.CustomMessage = false;
            this.tipoInscricaoRequiredFieldValidator.Enabled = true;
            this.tipoInscricaoRequiredFieldValidator.ErrorMessage = "Tipo de inscrição deve ser informado.";
            // 
            // inscricaoCustomValidator
            // 
            this.inscricaoCustomValidator.ControlToValidate = this.inscricaoMascaraTextBox;
            this.inscricaoCustomValidator.CustomMessage = false;
            this.inscricaoCustomValidator.Enabled = true;
            this.inscricaoCustomValidator.ErrorMessage = "É necessário informar uma inscrição válida";
            this.inscricaoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.inscricaoCustomValidator_CustomValidation);
            // 
            // inscricaoMascaraTextBox
            // 
            this.inscricaoMascaraTextBox.Location = new System.Drawing.Point(327, 37);
            this.inscricaoMascaraTextBox.Mascara = "";
            this.inscricaoMascaraTextBox.MensagemErro = null;
            this.inscricaoMascaraTextBox.MostrarMascaraSempre = true;
            this.inscricaoMascaraTextBox.Name = "inscricaoMascaraTextBox";
            this.inscricaoMascaraTextBox.Size = new System.Drawing.Size(136, 20);
            this.inscricaoMascaraTextBox.TabIndex = 6;
            this.inscricaoMascaraTextBox.TextoNaoFormatado = "";
            this.inscricaoMascaraTextBox.TipoDigito = ELDETEC.Radar.Windows.TipoDigito.Completo;
            this.inscricaoMascaraTextBox.ValidaZero = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(268, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Inscrição:";
            // 
            // tipoInscricaoComboBox
            // 
            this.tipoInscricaoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoInscricaoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoInscricaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoInscricaoComboBox.Filtro = new string[0];
            this.tipoInscricaoComboBox.Location = new System.Drawing.Point(103, 37);
            this.tipoInscricaoComboBox.Name = "tipoInscricaoComboBox";
            this.tipoInscricaoComboBox.Size = new System.Drawing.Size(148, 21);
            this.tipoInscricaoComboBox.TabIndex = 4;
            this.tipoInscricaoComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoInscricaoComboBox_SelectedIndexChanged);
            // 
            // tipoInscricaoLabel
            // 
            this.tipoInscricaoLabel.AutoSize = true;
            this.tipoInscricaoLabel.Location = new System.Drawing.Point(12, 42);
            this.tipoInscricaoLabel.Name = "tipoInscricaoLabel";
            this.tipoInscricaoLabel.Size = new System.Drawing.Size(77, 13);
            this.tipoInscricaoLabel.TabIndex = 3;
            this.tipoInscricaoLabel.Text = "Tipo Inscrição:";
            // 
            // razaoSocialTextBox
            // 
            this.razaoSocialTextBox.Location = new System.Drawing.Point(103, 8);
            this.razaoSocialTextBox.Name = "razaoSocialTextBox";
            this.razaoSocialTextBox.Size = new System.Drawing.Size(360, 20);
            this.razaoSocialTextBox.TabIndex = 2;
            // 
            // razaoSocialLabel
            // 
            this.razaoSocialLabel.AutoSize = true;
            this.razaoSocialLabel.Location = new System.Drawing.Point(12, 15);
            this.razaoSocialLabel.Name = "razaoSocialLabel";
            this.razaoSocialLabel.Size = new System.Drawing.Size(73, 13);
            this.razaoSocialLabel.TabIndex = 1;
            this.razaoSocialLabel.Text = "Razão Social:";
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(308, 75);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 7;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click_1);
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(389, 75);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 8;
            this.cancelarButton.Text = "Cancelar";
            // 
            // InformacaoInstituicaoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelarButton;
            this.ClientSize = new System.Drawing.Size(468, 101);
            this.Controls.Add(this.cancelarButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.inscricaoMascaraTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tipoInscricaoComboBox);
            this.Controls.Add(this.tipoInscricaoLabel);
            this.Controls.Add(this.razaoSocialTextBox);
            this.Controls.Add(this.razaoSocialLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InformacaoInstituicaoForm";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Instituição";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
