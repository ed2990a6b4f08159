/*
 * Collects the month, payroll type, motive, optional reference calculation, period dates and
 * payment date for a new payroll calculation, then saves it through the business object in
 * CalculoBiz. Clicking OK asks formValidator to run its seven validators, and only if all pass
 * does okButton_Click build an Objetos.Calculo and call Grava. Event handlers keep the fields
 * consistent while the user types. Choosing a type enables or disables the reference, period and
 * motive fields, and leaving the start date fills the end date. Picking a reference copies its
 * period dates, and for Decimo3 an existing 13th-month calculation presets the motive and locks
 * the payment date. CalculoBiz is the one piece of shared state: validators, helpers and the save
 * all read it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using WK;
using WK.Windows;
using ELDETEC.Radar;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

using ELDETEC.Radar.Biz;

using Objetos = ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Biz;


namespace FPCompVal
{
	/// <summary>
	/// Define os parâmetros do período de cálculo.
	/// </summary>
	public class DefinirPeriodoCalculoForm : WK.Windows.Forms.DataForm
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        /// <summary>
        /// The typed month. It feeds every validator, both existence lookups and
        /// Calculo.CompetenciaCalculo.
        /// </summary>
        private WK.Windows.Forms.CompetenciaTextBox competenciaTextBox;
        private ELDETEC.Radar.Windows.TipoFolhaComboBox tipoFolhaComboBox;
        private WK.Windows.Forms.DataTextBox inicioFolhaTextBox;
        private WK.Windows.Forms.DataTextBox terminoFolhaTextBox;
        private WK.Windows.Forms.DataTextBox pagamentoTextBox;
        private Button okButton;
		private Button cancelarButton;
		private FormValidator formValidator;
		/// <summary>
		/// Backing store for CalculoBiz. The caller must set it, because nothing in this class
		/// assigns it.
		/// </summary>
		private ELDETEC.Radar.Folha.Biz.CalculoFolhaBiz calculoBiz = null;
        private CustomValidator competenciaCustomValidator;
        private CompareValidator tipoFolhaCompareValidator;
        private CustomValidator dataPagamentoCustomValidator;
        /// <summary>
        /// Checks only when the type is Complementar, and its ControlToValidate is reassigned at
        /// validation time, so the designer value is only a starting point.
        /// </summary>
        private CustomValidator complementarCustomValidator;
        private RequiredFieldValidator dataInicioFolhaRequiredFieldValidator;
        private RequiredFieldValidator dataTerminoFolhaRequiredFieldValidator;
        /// <summary>
        /// Attached to the month box, but its lookup also depends on the type, the reference and
        /// the motive.
        /// </summary>
        private CustomValidator calculoJaExisteCustomValidator;
        private WK.Windows.Forms.WKToolTipLabel pagamentoLabel;
        private Label labelMotivo;
        private Label referenciaLabel;
        private Label referenciaDescricaoLabel;
        private ELDETEC.Radar.Windows.TipoMotivoComplementarComboBox tipoMotivoComplementarComboBox;
        /// <summary>
        /// Picker for an existing calculation. The second constructor restricts it to monthly
        /// payrolls, and it is enabled only while the type is Complementar.
        /// </summary>
        private ELDETEC.Radar.Windows.CalculoTextBox referenciaTextBox;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Constrói uma nova instância de DefinirPeriodoCalculoForm.
        /// </summary>
        public DefinirPeriodoCalculoForm()
		{
			//
			// Necessário para Suporte ao Windows Form Designer
			//
			InitializeComponent();
		}
       
		/// <summary>
		/// Unlike the parameterless constructor, this one preloads the month and sets the reference
		/// picker's filter.
		/// </summary>
		public DefinirPeriodoCalculoForm(WK.Competencia competencia)
		{
			//
			// Necessário para Suporte ao Windows Form Designer
			//
			InitializeComponent();

            // A null competência keeps the field's initial text.
            if (competencia != null)
            {
                this.competenciaTextBox.Competencia = competencia;
            }

            // The reference picker lists only monthly calculations.
            Objetos.CalculoFiltro filtro = new Objetos.CalculoFiltro();
            filtro.TipoFolha = Objetos.TipoFolha.Mensal;
            this.referenciaTextBox.Filtro = filtro;
		}

		/// <summary>
		/// Must be assigned before the form is shown, because validation and saving call it without
		/// checking for null.
		/// </summary>
		public ELDETEC.Radar.Folha.Biz.CalculoFolhaBiz CalculoBiz
		{
			get
			{
				return this.calculoBiz;
			}
			set
			{
				this.calculoBiz = value;
			}
		}

		/// <summary>
		/// Limpar os recursos que estejam sendo usados.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components owns pagamentoLabel, which was created with it in
				// InitializeComponent. The child controls are disposed through the base form.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Designer Generated Code
        /// <summary>
        /// Método necessário para suporte do Designer - não o modifique
        /// o conteúdo com o editor de código.
        /// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefinirPeriodoCalculoForm));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.competenciaTextBox = new WK.Windows.Forms.CompetenciaTextBox();
            this.tipoFolhaComboBox = new ELDETEC.Radar.Windows.TipoFolhaComboBox();
            this.inicioFolhaTextBox = new WK.Windows.Forms.DataTextBox();
            this.terminoFolhaTextBox = new WK.Windows.Forms.DataTextBox();
            this.pagamentoTextBox = new WK.Windows.Forms.DataTextBox();
            this.pagamentoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.okButton = new System.Windows.Forms.Button();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.complementarCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.referenciaTextBox = new ELDETEC.Radar.Windows.CalculoTextBox();
            this.referenciaDescricaoLabel = new System.Windows.Forms.Label();
            this.competenciaCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.tipoFolhaCompareValidator = new WK.Windows.Forms.Validators.CompareValidator();
            this.dataInicioFolhaRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.dataTerminoFolhaRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.dataPagamentoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.calculoJaExisteCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.labelMotivo = new System.Windows.Forms.Label();
            this.referenciaLabel = new System.Windows.Forms.Label();
            this.tipoMotivoComplementarComboBox = new ELDETEC.Radar.Windows.TipoMotivoComplementarComboBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Competência:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Tipo Folha:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 95);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Período Folha:";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(193, 95);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(16, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "a";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 147);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Pagamento:";
            // 
            // competenciaTextBox
            // 
            this.competenciaTextBox.Location = new System.Drawing.Point(100, 8);
            this.competenciaTextBox.Name = "competenciaTextBox";
            this.competenciaTextBox.Size = new System.Drawing.Size(88, 20);
            this.competenciaTextBox.TabIndex = 7;
            this.competenciaTextBox.Text = "00/0000";
            this.competenciaTextBox.Leave += new System.EventHandler(this.competenciaTextBox_Leave);
            // 
            // tipoFolhaComboBox
            // 
            this.tipoFolhaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoFolhaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoFolhaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoFolhaComboBox.ExibirApenasDefiniveis = false;
            this.tipoFolhaComboBox.Filtro = new string[] {
        "Ferias",
        "Rescisao"};
            this.tipoFolhaComboBox.Location = new System.Drawing.Point(100, 34);
            this.tipoFolhaComboBox.Name = "tipoFolhaComboBox";
            this.tipoFolhaComboBox.Size = new System.Drawing.Size(232, 21);
            this.tipoFolhaComboBox.TabIndex = 8;
            this.tipoFolhaComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoFolhaComboBox_SelectedIndexChanged);
            // 
            // inicioFolhaTextBox
            // 
            this.inicioFolhaTextBox.Location = new System.Drawing.Point(100, 88);
            this.inicioFolhaTextBox.Name = "inicioFolhaTextBox";
            this.inicioFolhaTextBox.Size = new System.Drawing.Size(88, 20);
            this.inicioFolhaTextBox.TabIndex = 10;
            this.inicioFolhaTextBox.Text = "00/00/0000";
            this.inicioFolhaTextBox.Leave += new System.EventHandler(this.inicioFolhaTextBox_Leave);
            // 
            // terminoFolhaTextBox
            // 
            this.terminoFolhaTextBox.Location = new System.Drawing.Point(215, 88);
            this.terminoFolhaTextBox.Name = "terminoFolhaTextBox";
            this.terminoFolhaTextBox.Size = new System.Drawing.Size(88, 20);
            this.terminoFolhaTextBox.TabIndex = 11;
            this.terminoFolhaTextBox.Text = "00/00/0000";
            // 
            // pagamentoTextBox
            // 
            this.pagamentoTextBox.DescricaoLabel = this.pagamentoLabel;
            this.pagamentoTextBox.Location = new System.Drawing.Point(100, 140);
            this.pagamentoTextBox.Name = "pagamentoTextBox";
            this.pagamentoTextBox.Size = new System.Drawing.Size(88, 20);
            this.pagamentoTextBox.TabIndex = 13;
            this.pagamentoTextBox.Text = "00/00/0000";
            // 
            // pagamentoLabel
            // 
            this.pagamentoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pagamentoLabel.Location = new System.Drawing.Point(194, 147);
            this.pagamentoLabel.Name = "pagamentoLabel";
            this.pagamentoLabel.Size = new System.Drawing.Size(138, 13);
            this.pagamentoLabel.TabIndex = 15;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(166, 165);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 16;
            this.okButton.Text = "&OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelarButton
            // 
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(247, 165);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 17;
            this.cancelarButton.Text = "&Cancelar";
            // 
            // formValidator
            // 
            this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.complementarCustomValidator,
            this.competenciaCustomValidator,
            this.tipoFolhaCompareValidator,
            this.dataInicioFolhaRequiredFieldValidator,
            this.dataTerminoFolhaRequiredFieldValidator,
            this.dataPagamentoCustomValidator,
            this.calculoJaExisteCustomValidator});
            // 
            // complementarCustomValidator
            // 
            this.complementarCustomValidator.ControlToValidate = this.referenciaTextBox;
            this.complementarCustomValidator.CustomMessage = false;
            this.complementarCustomValidator.Enabled = true;
            this.complementarCustomValidator.ErrorMessage = null;
            this.complementarCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.complementarCustomValidator_CustomValidation);
            // 
            // referenciaTextBox
            // 
            this.referenciaTextBox.DescricaoLabel = this.referenciaDescricaoLabel;
            this.referenciaTextBox.Enabled = false;
            this.referenciaTextBox.GeneroMasculino = true;
            this.referenciaTextBox.Location = new System.Drawing.Point(100, 114);
            this.referenciaTextBox.Name = "referenciaTextBox";
            this.referenciaTextBox.Size = new System.Drawing.Size(88, 20);
            this.referenciaTextBox.TabIndex = 12;
            this.referenciaTextBox.RegistroChanged += new System.EventHandler(this.referenciaTextBox_RegistroChanged);
            // 
            // referenciaDescricaoLabel
            // 
            this.referenciaDescricaoLabel.Location = new System.Drawing.Point(194, 121);
            this.referenciaDescricaoLabel.Name = "referenciaDescricaoLabel";
            this.referenciaDescricaoLabel.Size = new System.Drawing.Size(138, 13);
            this.referenciaDescricaoLabel.TabIndex = 14;
            // 
            // competenciaCustomValidator
            // 
            this.competenciaCustomValidator.ControlToValidate = this.competenciaTextBox;
            this.competenciaCustomValidator.CustomMessage = false;
            this.competenciaCustomValidator.Enabled = true;
            this.competenciaCustomValidator.ErrorMessage = null;
            this.competenciaCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.competenciaCustomValidator_CustomValidation);
            // 
            // tipoFolhaCompareValidator
            // 
            this.tipoFolhaCompareValidator.ControlToValidate = this.tipoFolhaComboBox;
            this.tipoFolhaCompareValidator.CustomMessage = false;
            this.tipoFolhaCompareValidator.Enabled = true;
            this.tipoFolhaCompareValidator.ErrorMessage = "O tipo de folha deve ser informado.";
            this.tipoFolhaCompareValidator.ValorComparacao = "(Nenhum)";
            // 
            // dataInicioFolhaRequiredFieldValidator
            // 
            this.dataInicioFolhaRequiredFieldValidator.ControlToValidate = this.inicioFolhaTextBox;
            this.dataInicioFolhaRequiredFieldValidator.CustomMessage = false;
            this.dataInicioFolhaRequiredFieldValidator.Enabled = true;
            this.dataInicioFolhaRequiredFieldValidator.ErrorMessage = "A data de início da folha deve ser informada.";
            // 
            // dataTerminoFolhaRequiredFieldValidator
            // 
            this.dataTerminoFolhaRequiredFieldValidator.ControlToValidate = this.terminoFolhaTextBox;
            this.dataTerminoFolhaRequiredFieldValidator.CustomMessage = false;
            this.dataTerminoFolhaRequiredFieldValidator.Enabled = true;
            this.dataTerminoFolhaRequiredFieldValidator.ErrorMessage = "A data de término da folha deve ser informada.";
            // 
            // dataPagamentoCustomValidator
            // 
            this.dataPagamentoCustomValidator.ControlToValidate = this.pagamentoTextBox;
            this.dataPagamentoCustomValidator.CustomMessage = false;
            this.dataPagamentoCustomValidator.Enabled = true;
            this.dataPagamentoCustomValidator.ErrorMessage = "A data de pagamento da folha é inválida.";
            this.dataPagamentoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.dataPagamentoCustomValidator_CustomValidation);
            // 
            // calculoJaExisteCustomValidator
            // 
            this.calculoJaExisteCustomValidator.ControlToValidate = this.competenciaTextBox;
            this.calculoJaExisteCustomValidator.CustomMessage = false;
            this.calculoJaExisteCustomValidator.Enabled = true;
            this.calculoJaExisteCustomValidator.ErrorMessage = "O período de cálculo já existe.";
            this.calculoJaExisteCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.calculoJaExisteCustomValidator_CustomValidation);
            // 
            // labelMotivo
            // 
            this.labelMotivo.AutoSize = true;
            this.labelMotivo.Location = new System.Drawing.Point(8, 71);
            this.labelMotivo.Name = "labelMotivo";
            this.labelMotivo.Size = new System.Drawing.Size(42, 13);
            this.labelMotivo.TabIndex = 2;
            this.labelMotivo.Text = "Motivo:";
            // 
            // referenciaLabel
            // 
            this.referenciaLabel.AutoSize = true;
            this.referenciaLabel.Location = new System.Drawing.Point(8, 121);
            this.referenciaLabel.Name = "referenciaLabel";
            this.referenciaLabel.Size = new System.Drawing.Size(62, 13);
            this.referenciaLabel.TabIndex = 4;
            this.referenciaLabel.Text = "Referência:";
            // 
            // tipoMotivoComplementarComboBox
            // 
            this.tipoMotivoComplementarComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoMotivoComplementarComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoMotivoComplementarComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoMotivoComplementarComboBox.Enabled = false;
            this.tipoMotivoComplementarComboBox.Filtro = new string[] {
        "Complementos de 13º Salário"};
            this.tipoMotivoComplementarComboBox.Location = new System.Drawing.Point(100, 61);
            this.tipoMotivoComplementarComboBox.MaxDropDownItems = 10;
            this.tipoMotivoComplementarComboBox.Name = "tipoMotivoComplementarComboBox";
            this.tipoMotivoComplementarComboBox.OcultarComplementos13Salario = true;
            this.tipoMotivoComplementarComboBox.Size = new System.Drawing.Size(232, 21);
            this.tipoMotivoComplementarComboBox.TabIndex = 9;
            // 
            // DefinirPeriodoCalculoForm
            // 
            this.ClientSize = new System.Drawing.Size(334, 200);
            this.Controls.Add(this.tipoMotivoComplementarComboBox);
            this.Controls.Add(this.referenciaDescricaoLabel);
            this.Controls.Add(this.referenciaLabel);
            this.Controls.Add(this.labelMotivo);
            this.Controls.Add(this.pagamentoLabel);
            this.Controls.Add(this.cancelarButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.pagamentoTextBox);
            this.Controls.Add(this.terminoFolhaTextBox);
            this.Controls.Add(this.inicioFolhaTextBox);
            this.Controls.Add(this.tipoFolhaComboBox);
            this.Controls.Add(this.competenciaTextBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.referenciaTextBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DefinirPeriodoCalculoForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Definir Período Cálculo";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion

		//===========================================================================================
		//EVENTOS
		//===========================================================================================

		/// <summary>
		/// Trata o evento click do Ok.
		/// </summary>
		private void okButton_Click(object sender, EventArgs e)
		{
			// Nothing is built or saved unless all seven validators pass.
			if (this.formValidator.IsValid)
			{
				// A fresh object each time, so a save rejected by a consistency error builds a new
				// one on the next click.
				Objetos.Calculo calculo = new Objetos.Calculo();
                calculo.TipoFolha = tipoFolhaComboBox.TipoFolhaSelecionado;
				// CompetenciaCalculo always holds the typed month, while Competencia below depends
				// on the type.
				calculo.CompetenciaCalculo = competenciaTextBox.Competencia;

                // For example, with Complementar, a typed month of March and a reference from
                // January, CompetenciaCalculo is March and Competencia is January.
                switch (calculo.TipoFolha)
                {
                    case Objetos.TipoFolha.Decimo3:
                        calculo.Competencia = competenciaTextBox.Competencia;
                        // For Decimo3 the motive combo is disabled, so this value comes from
                        // AtualizaInformacoes13Salario: NovaAdmissao or NaoInformado.
                        calculo.TipoMotivoComplementar = tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado;
						break;
                    case Objetos.TipoFolha.Complementar:
                        calculo.Competencia = referenciaTextBox.CompetenciaSelecionada;
                        calculo.TipoMotivoComplementar = tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado;
                        break;
                    // Every other type leaves TipoMotivoComplementar unassigned here.
                    default:
                        calculo.Competencia = competenciaTextBox.Competencia;
                        break;
                }

                // The sequence is looked up for the month chosen in the switch above, so it has to
                // run after it. For Complementar this is the month of the referenced calculation,
                // not the month that was typed.
                calculo.Sequencia = this.CalculoBiz.BuscaSequenciaCalculo(calculo.Competencia.ParaMesAno());
				// For Complementar these two dates were copied from the referenced calculation by
				// referenciaTextBox_RegistroChanged, since the boxes are disabled.
				calculo.InicioFolha = inicioFolhaTextBox.Data;
				calculo.FinalFolha = terminoFolhaTextBox.Data;
				calculo.Pagamento = pagamentoTextBox.Data;
                // Every calculation created by this form gets the same generated-payroll kind.
                calculo.TipoFolhaGerada = Objetos.TipoFolhaGerada.ComposicaoPorValor;

				// Set before Grava and restored in finally, so the cursor comes back even when a
				// non-consistency exception escapes.
				this.Cursor = Cursors.WaitCursor;

				try
				{
					// Only consistency errors are shown here, and the form then stays open. Any
					// other exception propagates. The form closes only after a successful save.
					this.CalculoBiz.Grava(ref calculo);
					//Close
					this.Close();
				}
				catch(WKConsistenciaException ex)
				{
					// The dialog uses the form title as its caption. Because Close was skipped,
					// the user can correct the fields and retry.
					System.Windows.Forms.MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				finally
				{
					this.Cursor = Cursors.Default;
				}
			}
		}

        /// <summary>
        /// For any other payroll type this handler does not touch e, so the validator's outcome is
        /// whatever the validation framework starts it with.
        /// </summary>
        private void complementarCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            if (this.tipoFolhaComboBox.TipoFolhaSelecionado == Objetos.TipoFolha.Complementar)
            {
                // Competencia.MinValue is what the picker reports when no reference calculation is
                // chosen.
                if (this.referenciaTextBox.CompetenciaSelecionada == Competencia.MinValue)
                {
                    e.IsValid = false;
                    e.ErrorMessage = "A competência de referência do cálculo deve ser informada.";
                    // ControlToValidate is moved so the error points at the field that is missing.
                    // If both fields are missing, the motive check runs last, so its message and
                    // control win.
                    this.complementarCustomValidator.ControlToValidate = this.referenciaTextBox;
                }
                if (this.tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado == Objetos.TipoMotivoComplementar.NaoInformado)
                {
                    e.IsValid = false;
                    e.ErrorMessage = "O motivo referente ao tipo de folha complementar deve ser informado.";
                    // Nothing resets ControlToValidate afterwards, so the last reassignment stays
                    // until a later failure changes it.
                    this.complementarCustomValidator.ControlToValidate = this.tipoMotivoComplementarComboBox;
                }
            }        
        }

        /// <summary>
        /// Trata o evento de validação da competência.
        /// </summary>
        private void competenciaCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            // Starts valid; each branch below can only set its own result.
            e.IsValid = true;

            // Both an unset value and empty text count as missing.
            if (this.competenciaTextBox.Competencia == Competencia.MinValue || this.competenciaTextBox.Text == String.Empty)
            {
                // The chain stops at the first match, so the year range is checked only when a
                // month is present.
                e.IsValid = false;
                e.ErrorMessage = "A competência do cálculo deve ser informada.";
            }
            else if ((this.competenciaTextBox.Competencia.Ano > 2049))
            {
                e.IsValid = false;
                e.ErrorMessage = "O ano da competência não pode ser superior a 2049";
            }
            else if ((this.competenciaTextBox.Competencia.Ano < 1950))
            {
                e.IsValid = false;
                e.ErrorMessage = "O ano da competência não pode ser inferior a 1950";
            }
            else if (this.tipoFolhaComboBox.TipoFolhaSelecionado != Objetos.TipoFolha.Decimo3)
            {
                // Worked case: DECIMO_TERCEIRO_COMPLEMENTAR with month 11 passes and 12 fails.
                // Another type with month 12 passes and 13 fails.
                if (this.tipoFolhaComboBox.TipoFolhaSelecionado == Objetos.TipoFolha.DECIMO_TERCEIRO_COMPLEMENTAR)
                {
                    e.ErrorMessage = string.Format("O mês de competência do cálculo '{0}' deve ser inferior a '12'", EnumHelper.GetDescricao(this.tipoFolhaComboBox.TipoFolhaSelecionado));
                    e.IsValid = (this.competenciaTextBox.Competencia.Mes < 12);
                }
                else
                {
                    e.ErrorMessage = string.Format("O mês de competência do cálculo '{0}' deve ser inferior a '13'", EnumHelper.GetDescricao(this.tipoFolhaComboBox.TipoFolhaSelecionado));
                    e.IsValid = (this.competenciaTextBox.Competencia.Mes < 13);
                }
            }
            else
            {
                // The message is filled in before the result, so it is present even when the check
                // passes.
                e.ErrorMessage = string.Format("O mês de competência do cálculo '{0}' deve ser '12' ou '13'", EnumHelper.GetDescricao(this.tipoFolhaComboBox.TipoFolhaSelecionado));
                // The 13th-month payroll accepts only months 12 and 13. Other types, checked
                // above, accept up to 12, and DECIMO_TERCEIRO_COMPLEMENTAR up to 11.
                e.IsValid = (this.competenciaTextBox.Competencia.Mes > 11); 
            }

            // The processing window is checked even after an earlier failure. It can only turn the
            // result to false, and its message replaces any earlier one. This runs on every
            // validation, so CalculoBiz must be set before the form is validated.
            Objetos.PeriodoMovimentacaoBloqueio periodoMovimentacao = this.CalculoBiz.LePeriodoMovimentacaoBloqueio();
            // Compared by month: any competência in the same month as the window's start date
            // passes.
            if (this.competenciaTextBox.Competencia < new Competencia(periodoMovimentacao.InicioMovimentacao.DataInicial))
            {
                // The window's own ToString supplies the value shown in parentheses.
                e.ErrorMessage = string.Format("Competência deve ser maior ou igual ao campo \"Mês Inicial\" do período de movimentação do Radar Empresarial ({0}).", periodoMovimentacao.InicioMovimentacao.ToString());
                e.IsValid = false;
            }
            // Checked independently of the start-side test. If both fire, this message is the one
            // left in e.
            if (this.competenciaTextBox.Competencia > new Competencia(periodoMovimentacao.TerminoMovimentacao.DataFinal))
            {
                e.ErrorMessage = string.Format("Competência deve ser menor ou igual ao campo \"Mês Final\" do período de movimentação do Radar Empresarial ({0}).", periodoMovimentacao.TerminoMovimentacao.ToString());
                e.IsValid = false;
            }
        }

        /// <summary>
        /// Trata o evento de validação da data de pagamento.
        /// </summary>
        private void dataPagamentoCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            // Starts valid. Only the Decimo3 and DECIMO_TERCEIRO_COMPLEMENTAR branches compare against a
            // fixed date; other types are compared against the start date.
            e.IsValid = true;

            // A blank or unparsed date box reports DateTime.MinValue.
            if (this.pagamentoTextBox.Data == DateTime.MinValue)
            {
                e.IsValid = false;
                e.ErrorMessage = "A data de pagamento da folha deve ser informada.";
            }
            else if ((this.pagamentoTextBox.Data.Year > 2049))
            {
                // The message speaks of the competência, but the year tested is the payment
                // date's.
                e.IsValid = false;
                e.ErrorMessage = "O ano da competência não pode ser superior a 2049";
            }
            else if ((this.pagamentoTextBox.Data.Year < 1950))
            {
                e.IsValid = false;
                e.ErrorMessage = "O ano da competência não pode ser inferior a 1950";
            }
            else if (this.tipoFolhaComboBox.TipoFolhaSelecionado == Objetos.TipoFolha.Decimo3)
            {
                // For a 13th-month payroll of year Y, payment may be no later than 20/12/Y.
                // AtualizaInformacoes13Salario fills in this same date.
                DateTime dataPagto = new DateTime(this.competenciaTextBox.Competencia.Ano, 12, 20);

                e.ErrorMessage = string.Format("O data de pagamento do cálculo '{0}' não pode ser superior a '{1}'", EnumHelper.GetDescricao(this.tipoFolhaComboBox.TipoFolhaSelecionado), dataPagto.ToString("dd/MM/yyyy"));
                // The test is "not later than", so a payment on 20/12 itself passes and 21/12 of
                // the same year fails.
                e.IsValid = !(this.pagamentoTextBox.Data > dataPagto);
            }
            else if (this.tipoFolhaComboBox.TipoFolhaSelecionado == Objetos.TipoFolha.DECIMO_TERCEIRO_COMPLEMENTAR)
            {
                // For DECIMO_TERCEIRO_COMPLEMENTAR the limit is 30/11 of the competência year.
                DateTime dataPagto = new DateTime(this.competenciaTextBox.Competencia.Ano, 11, 30);

                e.ErrorMessage = string.Format("O data de pagamento do cálculo '{0}' não pode ser superior a '{1}'", EnumHelper.GetDescricao(this.tipoFolhaComboBox.TipoFolhaSelecionado), dataPagto.ToString("dd/MM/yyyy"));
                // Same rule as above: 30/11 passes and 01/12 of that year fails.
                e.IsValid = !(this.pagamentoTextBox.Data > dataPagto);
            }
            else
            {
                //Não permite datas de pagamento anteriores ao início da folha.
                if (this.pagamentoTextBox.Data < this.inicioFolhaTextBox.Data)
                {
                    // The comparison is strict, so a payment on the start date itself passes.
                    e.IsValid = false;
                    // Other types have no upper limit on the payment date here.
                    e.ErrorMessage = "A data de pagamento deve ser posterior à data inicial do período da folha";
                }
            }
        }

        /// <summary>
        /// Trata o evento de validação de existência de um cálculo.
        /// </summary>
        private void calculoJaExisteCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            Objetos.Calculo calculo;

            // For Decimo3 the reference box is disabled, so the reference passed is whatever it
            // held when the type changed, or MinValue if none was picked.
            if (this.tipoFolhaComboBox.TipoFolhaSelecionado == Objetos.TipoFolha.Complementar 
                    || this.tipoFolhaComboBox.TipoFolhaSelecionado == Objetos.TipoFolha.Decimo3)
            {
                // These two types also pass the reference competência and the motive to the
                // lookup. Other types check only month and type.
                calculo = this.CalculoBiz.Existe(this.referenciaTextBox.CompetenciaSelecionada, this.competenciaTextBox.Competencia, this.tipoFolhaComboBox.TipoFolhaSelecionado, this.tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado, true);
            }
            else
            {
                // The trailing true is passed the same way in every Existe call in this class.
                calculo = this.CalculoBiz.Existe(this.competenciaTextBox.Competencia, this.tipoFolhaComboBox.TipoFolhaSelecionado, true);
            }

            // The message always shows the typed competência, even when the lookup used the
            // reference.
            e.ErrorMessage = string.Format("Já existe um cálculo '{0}' definido para a competência {1}.", EnumHelper.GetDescricao(this.tipoFolhaComboBox.TipoFolhaSelecionado), this.competenciaTextBox.Competencia);
            // Valid only when no matching calculation is found. A non-null result means a
            // duplicate.
            e.IsValid = calculo == null;
        }

        /// <summary>
        /// Leave fires only when focus moves out of the box, so dates set in code by
        /// referenciaTextBox_RegistroChanged do not trigger it.
        /// </summary>
        private void inicioFolhaTextBox_Leave(object sender, EventArgs e)
        {
            DateTime inicio = this.inicioFolhaTextBox.Data;
            // A blank start date leaves the end date as it was.
            if (inicio != DateTime.MinValue)
            {
                // Any end date already typed is overwritten with the last day of the start month.
                // For example, a start of 15/02 in a leap year gives 29/02.
                this.terminoFolhaTextBox.Data = new DateTime(inicio.Year, inicio.Month, DateTime.DaysInMonth(inicio.Year,inicio.Month));
            }
        }

        /// <summary>
        /// Looks up a Decimo3 calculation for the typed month only, without reference or motive.
        /// </summary>
        private bool ExisteFolha13Salario()
        {
            return this.CalculoBiz.Existe(this.competenciaTextBox.Competencia, Objetos.TipoFolha.Decimo3, true) != null;
        }

        /// <summary>
        /// If a 13th-month calculation already exists for the month, the motive is forced to
        /// NovaAdmissao and the payment date is fixed and locked. Otherwise the motive is cleared
        /// and the payment date can be edited again.
        /// </summary>
        private void AtualizaInformacoes13Salario()
        {
            if (this.ExisteFolha13Salario())
            {
                this.tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado = Objetos.TipoMotivoComplementar.NovaAdmissao;
                // An empty competência has no year to build the payment date from.
                if (this.competenciaTextBox.Competencia != Competencia.MinValue)
                {
                    // For month 12 of year Y this gives 20/12/Y, exactly the limit in
                    // dataPagamentoCustomValidator. The locked date passes because that comparison
                    // is not strict.
                    this.pagamentoTextBox.Data = new DateTime(this.competenciaTextBox.Competencia.Ano, 12, 20);
                }
                this.pagamentoTextBox.Enabled = false;
            }
            else
            {
                // NaoInformado is acceptable here, because complementarCustomValidator checks the
                // motive only for Complementar.
                this.tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado = Objetos.TipoMotivoComplementar.NaoInformado;
                this.pagamentoTextBox.Enabled = true;
            }
        }

        /// <summary>
        /// Runs on every selection change, including changes made in code, and resets the enabled
        /// state of five controls from the new type.
        /// </summary>
        private void tipoFolhaComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Complementar takes its period dates from the referenced calculation, so the start
            // and end dates cannot be edited for that type.
            this.referenciaTextBox.Enabled = this.tipoFolhaComboBox.TipoFolhaSelecionado == Objetos.TipoFolha.Complementar;
            this.inicioFolhaTextBox.Enabled = this.tipoFolhaComboBox.TipoFolhaSelecionado != Objetos.TipoFolha.Complementar;
            this.terminoFolhaTextBox.Enabled = this.tipoFolhaComboBox.TipoFolhaSelecionado != Objetos.TipoFolha.Complementar;
            this.tipoMotivoComplementarComboBox.TipoFolha = this.tipoFolhaComboBox.TipoFolhaSelecionado;
            // Outside Complementar the combo is read-only to the user, so any motive it holds was
            // set in code.
            this.tipoMotivoComplementarComboBox.Enabled = this.tipoFolhaComboBox.TipoFolhaSelecionado == Objetos.TipoFolha.Complementar;

            // Any other type unlocks the payment date again, in case a previous 13th-month
            // selection had locked it.
            if (this.tipoFolhaComboBox.TipoFolhaSelecionado == Objetos.TipoFolha.Decimo3)
                this.AtualizaInformacoes13Salario();
            else
                this.pagamentoTextBox.Enabled = true;
        }

        /// <summary>
        /// Fires when the picker's record changes. CalculoSelecionado is null once the picker no
        /// longer holds a calculation.
        /// </summary>
        private void referenciaTextBox_RegistroChanged(object sender, EventArgs e)
        {
            if (this.referenciaTextBox.CalculoSelecionado != null)
            {
                // These assignments do not raise Leave, so inicioFolhaTextBox_Leave does not
                // recompute the end date; the reference's own end date is kept.
                this.inicioFolhaTextBox.Data = this.referenciaTextBox.CalculoSelecionado.InicioFolha;
                this.terminoFolhaTextBox.Data = this.referenciaTextBox.CalculoSelecionado.FinalFolha;
            }
            else
            {
                // Clearing the reference clears the dates, so the required-field validators then
                // reject the form.
                this.inicioFolhaTextBox.Data = DateTime.MinValue;
                this.terminoFolhaTextBox.Data = DateTime.MinValue;
            }
        }

        /// <summary>
        /// Only Decimo3 depends on the month through the existing-calculation lookup. Other types
        /// need no update when the month changes.
        /// </summary>
        private void competenciaTextBox_Leave(object sender, EventArgs e)
        {
            // A different month may or may not already have a 13th-month calculation, so the
            // defaults are checked again.
            if (this.tipoFolhaComboBox.TipoFolhaSelecionado == Objetos.TipoFolha.Decimo3)
                this.AtualizaInformacoes13Salario();
        }
	}
}
