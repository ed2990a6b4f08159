/*
 * Gathers the inputs for exporting transport-voucher orders: a selected calculation, a release
 * date and a target directory. A caller fills the controls from a FiltroPedidosASTRANSP through
 * InicializaControles, then reads the choices back through IdCalculo, DataLiberacao and Caminho.
 * Before using them it checks ControlesValidos, which relies on the form validator and its two
 * custom validators, each reading the live control state rather than the filter.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace Folha.Relatorios
{
    /// <summary>
    /// Panel that collects the transport-voucher calculation, the release date and the export
    /// directory. Two custom validators guard the calculation and the directory.
    /// </summary>
    public class ExportacaoVTPedidosASTRANSPUserControl : DataUserControl
    {
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Holds both custom validators, and its IsValid is what ControlesValidos reports outside
        /// the designer.
        /// </summary>
        private FormValidator formValidator;
        private CustomValidator calculoCustomValidator;
        private CustomValidator caminhoCustomValidator;
        private Label label1;
        private DataTextBox liberacaoDataTextBox;
        private ArquivoTextBox caminhoTextBox;
        private Label descricaoCalculoLabel;
        private Label dataLiberacaoLabel;
        private Label calculoLabel;
        private CalculoValeTransporteTextBox calculoValeTransporteTextBox;

        public ExportacaoVTPedidosASTRANSPUserControl()
        {
            InitializeComponent();
        }

        public void SetFocusNoPrimeiroControle()
        {
            calculoValeTransporteTextBox.Focus();
        }

        public void InicializaControles(FiltroPedidosASTRANSP filtro)
        {
            // An IdCalculo of zero means no calculation. The selection is cleared instead of being
            // read from storage.
            if (filtro.IdCalculo != 0)
            {
                // The full record is loaded through the text box's own business object and set as
                // the selection, which the calculation validator later checks for null.
                this.calculoValeTransporteTextBox.CalculoValeTransporteSelecionado = this.calculoValeTransporteTextBox.CalculoValeTransporteBiz.Le(filtro.IdCalculo);
            }
            else
            {
                this.calculoValeTransporteTextBox.IdRegistroSelecionado = 0;
            }

            liberacaoDataTextBox.Data = filtro.DataLiberacao;
            caminhoTextBox.Text = filtro.Caminho;
        }

        /// <summary>
        /// Read from the text box, not the filter, so it reflects any change the user made after
        /// InicializaControles.
        /// </summary>
        public uint IdCalculo
        {
            get { return this.calculoValeTransporteTextBox.IdCalculoValeTransporte; }
        }

        public DateTime DataLiberacao
        {
            get { return liberacaoDataTextBox.Data; }
        }

        public string Caminho
        {
            get { return this.caminhoTextBox.Text; }
            // Lets a caller replace just the directory without calling InicializaControles again.
            set { this.caminhoTextBox.Text = value; }
        }

        /// <summary>
        /// Always valid in the designer, so validators do not run at design time.
        /// </summary>
        public bool ControlesValidos
        {
            get { return DesignMode || formValidator.IsValid; }
        }

        #region Event Handlers

        private void calculoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // Only a null selection fails. Validity is left untouched otherwise, so the
            // validator's default decides.
            if (this.calculoValeTransporteTextBox.CalculoValeTransporteSelecionado == null)
            {
                e.ErrorMessage = "O cálculo de Vale-Transporte não foi selecionado";
                e.IsValid = false;
            }
        }

        private void caminhoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // Whitespace-only paths are rejected as empty. The directory's existence is not
            // checked here.
            if (caminhoTextBox.Text.Trim() == string.Empty)
            {
                e.ErrorMessage = "O caminho para exportação não foi especificado";
                e.IsValid = false;
            }
        }

        #endregion

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each validator is bound here to its control and its CustomValidation handler, then
        /// registered with formValidator, which is what makes ControlesValidos depend on them.
        /// </summary>
        private void InitializeComponent()
        {
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.calculoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.calculoValeTransporteTextBox = new ELDETEC.Radar.Folha.Windows.CalculoValeTransporteTextBox();
            this.descricaoCalculoLabel = new System.Windows.Forms.Label();
            this.caminhoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.caminhoTextBox = new WK.Windows.Forms.ArquivoTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.liberacaoDataTextBox = new WK.Windows.Forms.DataTextBox();
            this.dataLiberacaoLabel = new System.Windows.Forms.Label();
            this.calculoLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // formValidator
            // 
            this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.calculoCustomValidator,
            this.caminhoCustomValidator});
            // 
            // calculoCustomValidator
            // 
            this.calculoCustomValidator.ControlToValidate = this.calculoValeTransporteTextBox;
            this.calculoCustomValidator.CustomMessage = false;
            this.calculoCustomValidator.Enabled = true;
            this.calculoCustomValidator.ErrorMessage = null;
            this.calculoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.calculoCustomValidator_CustomValidation);
            // 
            // calculoValeTransporteTextBox
            // 
            this.calculoValeTransporteTextBox.DescricaoLabel = this.descricaoCalculoLabel;
            this.calculoValeTransporteTextBox.GeneroMasculino = true;
            this.calculoValeTransporteTextBox.Location = new System.Drawing.Point(118, 3);
            this.calculoValeTransporteTextBox.Name = "calculoValeTransporteTextBox";
            this.calculoValeTransporteTextBox.Size = new System.Drawing.Size(88, 20);
            this.calculoValeTransporteTextBox.TabIndex = 1;
            // 
            // descricaoCalculoLabel
            // 
            this.descricaoCalculoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.descricaoCalculoLabel.Location = new System.Drawing.Point(212, 10);
            this.descricaoCalculoLabel.Name = "descricaoCalculoLabel";
            this.descricaoCalculoLabel.Size = new System.Drawing.Size(236, 13);
            this.descricaoCalculoLabel.TabIndex = 2;
            // 
            // caminhoCustomValidator
            // 
            this.caminhoCustomValidator.ControlToValidate = this.caminhoTextBox;
            this.caminhoCustomValidator.CustomMessage = false;
            this.caminhoCustomValidator.Enabled = true;
            this.caminhoCustomValidator.ErrorMessage = null;
            this.caminhoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.caminhoCustomValidator_CustomValidation);
            // 
            // caminhoTextBox
            // 
            this.caminhoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.caminhoTextBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.caminhoTextBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystemDirectories;
            this.caminhoTextBox.Location = new System.Drawing.Point(118, 55);
            this.caminhoTextBox.Name = "caminhoTextBox";
            this.caminhoTextBox.Size = new System.Drawing.Size(330, 20);
            this.caminhoTextBox.TabIndex = 6;
            this.caminhoTextBox.Tipo = WK.Windows.Forms.TipoArquivoTextBox.Diretorio;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Local exportação:";
            // 
            // liberacaoDataTextBox
            // 
            this.liberacaoDataTextBox.Location = new System.Drawing.Point(118, 29);
            this.liberacaoDataTextBox.Name = "liberacaoDataTextBox";
            this.liberacaoDataTextBox.Size = new System.Drawing.Size(88, 20);
            this.liberacaoDataTextBox.TabIndex = 4;
            this.liberacaoDataTextBox.Text = "00/00/0000";
            // 
            // dataLiberacaoLabel
            // 
            this.dataLiberacaoLabel.AutoSize = true;
            this.dataLiberacaoLabel.Location = new System.Drawing.Point(3, 36);
            this.dataLiberacaoLabel.Name = "dataLiberacaoLabel";
            this.dataLiberacaoLabel.Size = new System.Drawing.Size(94, 13);
            this.dataLiberacaoLabel.TabIndex = 3;
            this.dataLiberacaoLabel.Text = "Data da liberação:";
            // 
            // calculoLabel
            // 
            this.calculoLabel.AutoSize = true;
            this.calculoLabel.Location = new System.Drawing.Point(3, 10);
            this.calculoLabel.Name = "calculoLabel";
            this.calculoLabel.Size = new System.Drawing.Size(45, 13);
            this.calculoLabel.TabIndex = 0;
            this.calculoLabel.Text = "Cálculo:";
            // 
            // ExportacaoVTPedidosASTRANSPUserControl
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.liberacaoDataTextBox);
            this.Controls.Add(this.caminhoTextBox);
            this.Controls.Add(this.descricaoCalculoLabel);
            this.Controls.Add(this.dataLiberacaoLabel);
            this.Controls.Add(this.calculoLabel);
            this.Controls.Add(this.calculoValeTransporteTextBox);
            this.Name = "ExportacaoVTPedidosASTRANSPUserControl";
            this.Size = new System.Drawing.Size(459, 84);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
