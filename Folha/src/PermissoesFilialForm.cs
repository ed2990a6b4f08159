/*
 * Edits one branch's permissions for the web portal, split into an employee tab and an
 * individual-contributor tab. Choosing a branch in codigoFilialTextBox loads a
 * PermissoesFilialFolha through FilialFolhaBiz and copies it into the controls. The CheckedChanged
 * handlers enable or disable dependent controls and reset their values. Any edit enables Aplicar,
 * and that Enabled state serves as the unsaved-changes flag. Gravar copies the controls back into
 * the shared "permissoes" object, saves it and writes a change log; OK and Aplicar both go through
 * it. The two "Efetuar liberação" checkboxes also rewrite calculation and vacation records right
 * away, and are suppressed while EstaLendoFilial is set.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Windows;
using WK.Windows.Forms.Validators;
using Modulo = ELDETEC.Radar.Modulo;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Objetos.Comparers;
using ELDETEC.Radar.Helper;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using TipoDiasAnterioresPagamento = ELDETEC.Radar.Objetos.TipoDiasAnterioresPagamento;
using TipoQuantidadePeriodo = ELDETEC.Radar.Objetos.TipoQuantidadePeriodo;


namespace Folha
{
	/// <summary>
	/// Dialog with three buttons. Aplicar saves and stays open, OK saves only when there are
	/// pending edits and then closes, and Cancelar closes without saving.
	/// </summary>
	public class PermissoesFilialForm : RadarDataForm
	{
		#region Fields

		/// <summary>
		/// Backing fields for the business-object properties below; each stays null until its
		/// property is first read.
		/// </summary>
		private FilialFolhaBiz filialFolhaBiz;
		private CalculoBiz calculoBiz;
		private FeriasBiz feriasBiz;
		private FuncionarioBiz funcionarioBiz;

		private Button okButton;
		private Button cancelarButton;
		private Label label1;
		private FilialTextBox codigoFilialTextBox;
		private WK.Windows.Forms.WKToolTipLabel filialLabel;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Button aplicarButton;
		private WK.Windows.Forms.Validators.FormValidator formValidator;
		private WK.Windows.Forms.FormDataBinder formDataBinder;
		/// <summary>
		/// Working copy of the selected branch's permissions. It is replaced on each branch load
		/// and may be replaced by GravaPermissoes, and it is null while no branch is selected.
		/// </summary>
		private PermissoesFilialFolha permissoes;
		/// <summary>
		/// These three validators are registered with formValidator and have no ControlToValidate,
		/// so each of their handlers reads the checkboxes and text boxes directly.
		/// </summary>
		private CustomValidator visualizacaoComprovantesCustomValidator;
		private CustomValidator visualizacaoRecibosCustomValidator;
		private CustomValidator dataVisualizacaoComprovantesCustomValidator;
		/// <summary>
		/// Disabled in the designer; only a branch load can enable it, based on the HR properties.
		/// </summary>
		private TabControl permissoesRWTabControl;
		private TabPage permRWFuncTabPage;
		private CheckBox efetuarLiberacaoFeriasCheckBox;
		private CheckBox efetuarLiberacaoCalculosCheckBox;
		private TipoQuantidadePeriodoComboBox tipoQuantidadePeriodoFeriasComboBox;
		private CheckBox desconsiderarSabadoFeriasCheckBox;
		private Label diasAnterioresPagamentoFeriasLabel;
		private LeiauteComboBox leiauteFeriasComboBox;
		private Label leiauteFeriasLabel;
		private ELDETEC.Radar.Folha.Windows.TipoDiasAnterioresPagamentoComboBox tipoDiasAnterioresPagamentoFeriasComboBox;
		private CheckBox reciboFeriasCheckBox;
		private CheckBox desconsiderarSabadoCheckBox;
		private CheckBox comprovanteRendimentosCheckBox;
		private Label diasAnterioresPagamentoLabel;
		private LeiauteComboBox leiauteComboBox;
		private CheckBox dependentesCheckBox;
		private Label leiauteReciboLabel;
		private ELDETEC.Radar.Folha.Windows.TipoDiasAnterioresPagamentoComboBox tipoDiasAnterioresPagamentoComboBox;
		private CheckBox dadosPessoaisCheckBox;
		private CheckBox reciboPagamentoCheckBox;
		private CheckBox documentosCheckBox;
		private WK.Windows.Forms.DataTextBox dataVisualizacaoRecibosTextBox;
		private CheckBox enderecoCheckBox;
		private CheckBox visualizarRecibosCheckBox;
		private CheckBox visualizarComprovantesCheckBox;
		private WK.Windows.Forms.WKTextBox dataVisualizacaoComprovantesTextBox;
		private TabPage permRWContIndTabPage;
		private CheckBox desconsiderarSabadoCICheckBox;
		private LeiauteComboBox leiauteRPCIComboBox;
		private Label leiauteReciboCILabel;
		private CheckBox comprovanteRendimentosCICheckBox;
		private Label diasAnterioresPagamentoCILabel;
		private CheckBox reciboPagamentoCICheckBox;
		private WK.Windows.Forms.DataTextBox dataVisualizacaoRecibosCITextBox;
		private CheckBox visualizarRecibosCICheckBox;
		private CheckBox visualizarComprovantesCICheckBox;
		private WK.Windows.Forms.WKTextBox dataVisualizacaoComprovantesCITextBox;
		private Label visualizarRecibosFeriasLabel;
		private ELDETEC.Radar.Folha.Windows.TipoDiasAnterioresPagamentoComboBox tipoDiasAnterioresPagamentoCIComboBox;

		#endregion

		#region Properties

		private FilialFolhaBiz FilialFolhaBiz
		{
			// Created lazily for the company current at first use and cached for the life of the
			// form.
			get { return filialFolhaBiz ?? (filialFolhaBiz = new FilialFolhaBiz(RadarInstance.EmpresaAtual)); }
		}

		private CalculoBiz CalculoBiz
		{
			get { return calculoBiz ?? (calculoBiz = new CalculoBiz(RadarInstance.EmpresaAtual)); }
		}

		private FeriasBiz FeriasBiz
		{
			get { return feriasBiz ?? (feriasBiz = new FeriasBiz(RadarInstance.EmpresaAtual)); }
		}

		private FuncionarioBiz FuncionarioBiz
		{
			get { return funcionarioBiz ?? (funcionarioBiz = new FuncionarioBiz(RadarInstance.EmpresaAtual)); }
		}

		/// <summary>
		/// Unlike the business objects above, this is read again on every access and never cached.
		/// </summary>
		private RadarPersonalizacaoBaseInfo RadarPersonalizacaoBaseInfo
		{
			get { return RadarInstance.LePersonalizacaoEmpresaAtual(RadarInstance.EmpresaAtual); }
		}

		/// <summary>
		/// True only while codigoFilialTextBox_RegistroChanged is copying stored values into the
		/// controls.
		/// </summary>
		private bool EstaLendoFilial
		{
			get;
			set;
		}

		#endregion

		/// <summary>
		/// The layout lists are filled once here, so they stay the same whichever branch is
		/// selected later.
		/// </summary>
		public PermissoesFilialForm()
		{
			InitializeComponent();

			SetFocusInPrimeiroControle();
			CarregarLeiauteImpressaoWebComboBox();
			CarregarLeiauteRPCIImpressaoWebComboBox();
			CarregarLeiauteFeriasmpressaoWebComboBox();
		}

		private void CarregarLeiauteImpressaoWebComboBox()
		{
			leiauteComboBox.Modulo = Modulo.RSF;
			// The function code picks which layouts are listed; Populate must run after Modulo and
			// Funcao are set.
			leiauteComboBox.Funcao = "RPG";
			leiauteComboBox.Populate();
		}

		/// <summary>
		/// Same pattern as the payment-receipt combo, with the "RPC" function code for the
		/// contributor tab's layout list.
		/// </summary>
		private void CarregarLeiauteRPCIImpressaoWebComboBox()
		{
			leiauteRPCIComboBox.Modulo = Modulo.RSF;
			leiauteRPCIComboBox.Funcao = "RPC";
			leiauteRPCIComboBox.Populate();
		}

		/// <summary>
		/// Same pattern with the "RFE" function code for the vacation receipt layout list.
		/// </summary>
		private void CarregarLeiauteFeriasmpressaoWebComboBox()
		{
			leiauteFeriasComboBox.Modulo = Modulo.RSF;
			leiauteFeriasComboBox.Funcao = "RFE";
			leiauteFeriasComboBox.Populate();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.okButton = new Button();
			this.label1 = new Label();
			this.cancelarButton = new Button();
			this.codigoFilialTextBox = new FilialTextBox();
			this.filialLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.aplicarButton = new Button();
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.visualizacaoComprovantesCustomValidator = new CustomValidator();
			this.visualizacaoRecibosCustomValidator = new CustomValidator();
			this.dataVisualizacaoComprovantesCustomValidator = new CustomValidator();
			this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
			this.permissoesRWTabControl = new TabControl();
			this.permRWFuncTabPage = new TabPage();
			this.efetuarLiberacaoFeriasCheckBox = new CheckBox();
			this.efetuarLiberacaoCalculosCheckBox = new CheckBox();
			this.tipoQuantidadePeriodoFeriasComboBox = new TipoQuantidadePeriodoComboBox();
			this.desconsiderarSabadoFeriasCheckBox = new CheckBox();
			this.diasAnterioresPagamentoFeriasLabel = new Label();
			this.leiauteFeriasComboBox = new LeiauteComboBox();
			this.leiauteFeriasLabel = new Label();
			this.tipoDiasAnterioresPagamentoFeriasComboBox = new ELDETEC.Radar.Folha.Windows.TipoDiasAnterioresPagamentoComboBox();
			this.reciboFeriasCheckBox = new CheckBox();
			this.desconsiderarSabadoCheckBox = new CheckBox();
			this.comprovanteRendimentosCheckBox = new CheckBox();
			this.diasAnterioresPagamentoLabel = new Label();
			this.leiauteComboBox = new LeiauteComboBox();
			this.dependentesCheckBox = new CheckBox();
			this.leiauteReciboLabel = new Label();
			this.tipoDiasAnterioresPagamentoComboBox = new ELDETEC.Radar.Folha.Windows.TipoDiasAnterioresPagamentoComboBox();
			this.dadosPessoaisCheckBox = new CheckBox();
			this.reciboPagamentoCheckBox = new CheckBox();
			this.documentosCheckBox = new CheckBox();
			this.dataVisualizacaoRecibosTextBox = new WK.Windows.Forms.DataTextBox();
			this.enderecoCheckBox = new CheckBox();
			this.visualizarRecibosCheckBox = new CheckBox();
			this.visualizarComprovantesCheckBox = new CheckBox();
			this.dataVisualizacaoComprovantesTextBox = new WK.Windows.Forms.WKTextBox();
			this.permRWContIndTabPage = new TabPage();
			this.desconsiderarSabadoCICheckBox = new CheckBox();
			this.leiauteRPCIComboBox = new LeiauteComboBox();
			this.leiauteReciboCILabel = new Label();
			this.comprovanteRendimentosCICheckBox = new CheckBox();
			this.diasAnterioresPagamentoCILabel = new Label();
			this.reciboPagamentoCICheckBox = new CheckBox();
			this.dataVisualizacaoRecibosCITextBox = new WK.Windows.Forms.DataTextBox();
			this.visualizarRecibosCICheckBox = new CheckBox();
			this.visualizarComprovantesCICheckBox = new CheckBox();
			this.dataVisualizacaoComprovantesCITextBox = new WK.Windows.Forms.WKTextBox();
			this.tipoDiasAnterioresPagamentoCIComboBox = new ELDETEC.Radar.Folha.Windows.TipoDiasAnterioresPagamentoComboBox();
			this.visualizarRecibosFeriasLabel = new Label();
			this.permissoesRWTabControl.SuspendLayout();
			this.permRWFuncTabPage.SuspendLayout();
			this.permRWContIndTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// okButton
			// 
			this.okButton.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
			this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.okButton, null);
			this.okButton.Location = new System.Drawing.Point(394, 541);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 4;
			this.okButton.Text = "&OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// label1
			// 
			this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.label1, null);
			this.label1.Location = new System.Drawing.Point(12, 19);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(32, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Filial:";
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
			this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.cancelarButton, null);
			this.cancelarButton.Location = new System.Drawing.Point(476, 541);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Size = new System.Drawing.Size(75, 23);
			this.cancelarButton.TabIndex = 5;
			this.cancelarButton.Text = "&Cancelar";
			this.cancelarButton.Click += new EventHandler(this.cancelarButton_Click);
			// 
			// codigoFilialTextBox
			// 
			this.codigoFilialTextBox.AcceptButton = this.okButton;
			this.formDataBinder.SetBindActions(this.codigoFilialTextBox, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.codigoFilialTextBox, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.codigoFilialTextBox, null);
			this.codigoFilialTextBox.DescricaoLabel = this.filialLabel;
			this.codigoFilialTextBox.GeneroMasculino = true;
			this.codigoFilialTextBox.Location = new System.Drawing.Point(48, 12);
			this.codigoFilialTextBox.Name = "codigoFilialTextBox";
			this.codigoFilialTextBox.Numerico = true;
			this.codigoFilialTextBox.Size = new System.Drawing.Size(70, 20);
			this.codigoFilialTextBox.SomenteMatriz = false;
			this.codigoFilialTextBox.TabIndex = 1;
			this.codigoFilialTextBox.ValidaTexto += new WK.Windows.Forms.ValidaTextoEventHandler(this.codigoFilialTextBox_ValidaTexto);
			this.codigoFilialTextBox.RegistroChanged += new EventHandler(this.codigoFilialTextBox_RegistroChanged);
			// 
			// filialLabel
			// 
			this.filialLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.filialLabel, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.filialLabel, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.filialLabel, null);
			this.filialLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.filialLabel.Location = new System.Drawing.Point(126, 19);
			this.filialLabel.Name = "filialLabel";
			this.filialLabel.Size = new System.Drawing.Size(507, 20);
			this.filialLabel.TabIndex = 2;
			this.filialLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// aplicarButton
			// 
			this.aplicarButton.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
			this.formDataBinder.SetBindActions(this.aplicarButton, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.aplicarButton, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.aplicarButton, null);
			this.aplicarButton.Location = new System.Drawing.Point(558, 541);
			this.aplicarButton.Name = "aplicarButton";
			this.aplicarButton.Size = new System.Drawing.Size(75, 23);
			this.aplicarButton.TabIndex = 6;
			this.aplicarButton.Text = "&Aplicar";
			this.aplicarButton.Click += new EventHandler(this.aplicarButton_Click);
			// 
			// formValidator
			// 
			this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.visualizacaoComprovantesCustomValidator,
            this.visualizacaoRecibosCustomValidator,
            this.dataVisualizacaoComprovantesCustomValidator});
			// 
			// visualizacaoComprovantesCustomValidator
			// 
			this.visualizacaoComprovantesCustomValidator.ControlToValidate = null;
			this.visualizacaoComprovantesCustomValidator.CustomMessage = false;
			this.visualizacaoComprovantesCustomValidator.Enabled = true;
			this.visualizacaoComprovantesCustomValidator.ErrorMessage = "Quando marcada a opção \"Visualizar comprovantes a partir de:\", deve ser informado" +
				" o ano.";
			this.visualizacaoComprovantesCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.visualizacaoComprovantesCustomValidator_CustomValidation);
			// 
			// visualizacaoRecibosCustomValidator
			// 
			this.visualizacaoRecibosCustomValidator.ControlToValidate = null;
			this.visualizacaoRecibosCustomValidator.CustomMessage = false;
			this.visualizacaoRecibosCustomValidator.Enabled = true;
			this.visualizacaoRecibosCustomValidator.ErrorMessage = "Quando marcada a opção \"Visualizar recibos a partir de:\", deve ser informado o m" +
				"ês/ano.";
			this.visualizacaoRecibosCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.visualizacaoRecibosCustomValidator_CustomValidation);
			// 
			// dataVisualizacaoComprovantesCustomValidator
			// 
			this.dataVisualizacaoComprovantesCustomValidator.ControlToValidate = null;
			this.dataVisualizacaoComprovantesCustomValidator.CustomMessage = false;
			this.dataVisualizacaoComprovantesCustomValidator.Enabled = true;
			this.dataVisualizacaoComprovantesCustomValidator.ErrorMessage = "O ano para visualização de comprovantes deve ser um ano válido.";
			this.dataVisualizacaoComprovantesCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.dataVisualizacaoComprovantesCustomValidator_CustomValidation);
			// 
			// permissoesRWTabControl
			// 
			this.permissoesRWTabControl.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.permissoesRWTabControl, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.permissoesRWTabControl, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.permissoesRWTabControl, null);
			this.permissoesRWTabControl.Controls.Add(this.permRWFuncTabPage);
			this.permissoesRWTabControl.Controls.Add(this.permRWContIndTabPage);
			this.permissoesRWTabControl.Enabled = false;
			this.permissoesRWTabControl.Location = new System.Drawing.Point(6, 47);
			this.permissoesRWTabControl.Name = "permissoesRWTabControl";
			this.permissoesRWTabControl.SelectedIndex = 0;
			this.permissoesRWTabControl.Size = new System.Drawing.Size(631, 481);
			this.permissoesRWTabControl.TabIndex = 0;
			// 
			// permRWFuncTabPage
			// 
			this.permRWFuncTabPage.Controls.Add(this.visualizarRecibosFeriasLabel);
			this.permRWFuncTabPage.Controls.Add(this.efetuarLiberacaoFeriasCheckBox);
			this.permRWFuncTabPage.Controls.Add(this.efetuarLiberacaoCalculosCheckBox);
			this.permRWFuncTabPage.Controls.Add(this.tipoQuantidadePeriodoFeriasComboBox);
			this.permRWFuncTabPage.Controls.Add(this.desconsiderarSabadoFeriasCheckBox);
			this.permRWFuncTabPage.Controls.Add(this.diasAnterioresPagamentoFeriasLabel);
			this.permRWFuncTabPage.Controls.Add(this.leiauteFeriasComboBox);
			this.permRWFuncTabPage.Controls.Add(this.leiauteFeriasLabel);
			this.permRWFuncTabPage.Controls.Add(this.tipoDiasAnterioresPagamentoFeriasComboBox);
			this.permRWFuncTabPage.Controls.Add(this.reciboFeriasCheckBox);
			this.permRWFuncTabPage.Controls.Add(this.desconsiderarSabadoCheckBox);
			this.permRWFuncTabPage.Controls.Add(this.comprovanteRendimentosCheckBox);
			this.permRWFuncTabPage.Controls.Add(this.diasAnterioresPagamentoLabel);
			this.permRWFuncTabPage.Controls.Add(this.leiauteComboBox);
			this.permRWFuncTabPage.Controls.Add(this.dependentesCheckBox);
			this.permRWFuncTabPage.Controls.Add(this.leiauteReciboLabel);
			this.permRWFuncTabPage.Controls.Add(this.tipoDiasAnterioresPagamentoComboBox);
			this.permRWFuncTabPage.Controls.Add(this.dadosPessoaisCheckBox);
			this.permRWFuncTabPage.Controls.Add(this.reciboPagamentoCheckBox);
			this.permRWFuncTabPage.Controls.Add(this.documentosCheckBox);
			this.permRWFuncTabPage.Controls.Add(this.dataVisualizacaoRecibosTextBox);
			this.permRWFuncTabPage.Controls.Add(this.enderecoCheckBox);
			this.permRWFuncTabPage.Controls.Add(this.visualizarRecibosCheckBox);
			this.permRWFuncTabPage.Controls.Add(this.visualizarComprovantesCheckBox);
			this.permRWFuncTabPage.Controls.Add(this.dataVisualizacaoComprovantesTextBox);
			this.permRWFuncTabPage.Location = new System.Drawing.Point(4, 22);
			this.permRWFuncTabPage.Name = "permRWFuncTabPage";
			this.permRWFuncTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.permRWFuncTabPage.Size = new System.Drawing.Size(623, 455);
			this.permRWFuncTabPage.TabIndex = 0;
			this.permRWFuncTabPage.Text = "Empregado";
			this.permRWFuncTabPage.UseVisualStyleBackColor = true;
			// 
			// efetuarLiberacaoFeriasCheckBox
			// 
			this.efetuarLiberacaoFeriasCheckBox.AutoSize = true;
			this.formDataBinder.SetBindActions(this.efetuarLiberacaoFeriasCheckBox, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.efetuarLiberacaoFeriasCheckBox, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.efetuarLiberacaoFeriasCheckBox, null);
			this.efetuarLiberacaoFeriasCheckBox.Enabled = false;
			this.efetuarLiberacaoFeriasCheckBox.Location = new System.Drawing.Point(30, 281);
			this.efetuarLiberacaoFeriasCheckBox.Name = "efetuarLiberacaoFeriasCheckBox";
			this.efetuarLiberacaoFeriasCheckBox.Size = new System.Drawing.Size(363, 17);
			this.efetuarLiberacaoFeriasCheckBox.TabIndex = 17;
			this.efetuarLiberacaoFeriasCheckBox.Text = "Efetuar liberação somente com opção marcada em Movimentos - Férias";
			this.efetuarLiberacaoFeriasCheckBox.UseVisualStyleBackColor = true;
			this.efetuarLiberacaoFeriasCheckBox.CheckedChanged += new System.EventHandler(this.efetuarLiberacaoFeriasCheckBox_CheckedChanged);
			// 
			// efetuarLiberacaoCalculosCheckBox
			// 
			this.efetuarLiberacaoCalculosCheckBox.AutoSize = true;
			this.formDataBinder.SetBindActions(this.efetuarLiberacaoCalculosCheckBox, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.efetuarLiberacaoCalculosCheckBox, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.efetuarLiberacaoCalculosCheckBox, null);
			this.efetuarLiberacaoCalculosCheckBox.Enabled = false;
			this.efetuarLiberacaoCalculosCheckBox.Location = new System.Drawing.Point(30, 131);
			this.efetuarLiberacaoCalculosCheckBox.Name = "efetuarLiberacaoCalculosCheckBox";
			this.efetuarLiberacaoCalculosCheckBox.Size = new System.Drawing.Size(407, 17);
			this.efetuarLiberacaoCalculosCheckBox.TabIndex = 8;
			this.efetuarLiberacaoCalculosCheckBox.Text = "Efetuar liberação somente com opção marcada em Movimentos - Efetuar Cálculo";
			this.efetuarLiberacaoCalculosCheckBox.UseVisualStyleBackColor = true;
			this.efetuarLiberacaoCalculosCheckBox.CheckedChanged += new System.EventHandler(this.efetuarLiberacaoCalculosCheckBox_CheckedChanged);
			// 
			// tipoQuantidadePeriodoFeriasComboBox
			// 
			this.tipoQuantidadePeriodoFeriasComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.tipoQuantidadePeriodoFeriasComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.tipoQuantidadePeriodoFeriasComboBox, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.tipoQuantidadePeriodoFeriasComboBox, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.tipoQuantidadePeriodoFeriasComboBox, null);
			this.tipoQuantidadePeriodoFeriasComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoQuantidadePeriodoFeriasComboBox.Enabled = false;
			this.tipoQuantidadePeriodoFeriasComboBox.Filtro = new string[0];
			this.tipoQuantidadePeriodoFeriasComboBox.FormattingEnabled = true;
			this.tipoQuantidadePeriodoFeriasComboBox.Location = new System.Drawing.Point(234, 227);
			this.tipoQuantidadePeriodoFeriasComboBox.Name = "tipoQuantidadePeriodoFeriasComboBox";
			this.tipoQuantidadePeriodoFeriasComboBox.Size = new System.Drawing.Size(121, 21);
			this.tipoQuantidadePeriodoFeriasComboBox.TabIndex = 14;
			this.tipoQuantidadePeriodoFeriasComboBox.SelectedIndexChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
			// 
			// desconsiderarSabadoFeriasCheckBox
			// 
			this.desconsiderarSabadoFeriasCheckBox.AutoSize = true;
			this.formDataBinder.SetBindActions(this.desconsiderarSabadoFeriasCheckBox, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.desconsiderarSabadoFeriasCheckBox, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.desconsiderarSabadoFeriasCheckBox, null);
			this.desconsiderarSabadoFeriasCheckBox.Enabled = false;
			this.desconsiderarSabadoFeriasCheckBox.Location = new System.Drawing.Point(30, 304);
			this.desconsiderarSabadoFeriasCheckBox.Name = "desconsiderarSabadoFeriasCheckBox";
			this.desconsiderarSabadoFeriasCheckBox.Size = new System.Drawing.Size(194, 17);
			this.desconsiderarSabadoFeriasCheckBox.TabIndex = 18;
			this.desconsiderarSabadoFeriasCheckBox.Text = "Desconsiderar sábado como dia útil";
			this.desconsiderarSabadoFeriasCheckBox.UseVisualStyleBackColor = true;
			this.desconsiderarSabadoFeriasCheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
			// 
			// diasAnterioresPagamentoFeriasLabel
			// 
			this.diasAnterioresPagamentoFeriasLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.diasAnterioresPagamentoFeriasLabel, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.diasAnterioresPagamentoFeriasLabel, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.diasAnterioresPagamentoFeriasLabel, null);
			this.diasAnterioresPagamentoFeriasLabel.Enabled = false;
			this.diasAnterioresPagamentoFeriasLabel.Location = new System.Drawing.Point(27, 257);
			this.diasAnterioresPagamentoFeriasLabel.Name = "diasAnterioresPagamentoFeriasLabel";
			this.diasAnterioresPagamentoFeriasLabel.Size = new System.Drawing.Size(176, 13);
			this.diasAnterioresPagamentoFeriasLabel.TabIndex = 15;
			this.diasAnterioresPagamentoFeriasLabel.Text = "Dias úteis anteriores ao pagamento:";
			// 
			// leiauteFeriasComboBox
			// 
			this.leiauteFeriasComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.leiauteFeriasComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.leiauteFeriasComboBox, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.leiauteFeriasComboBox, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.leiauteFeriasComboBox, null);
			this.leiauteFeriasComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.leiauteFeriasComboBox.FormattingEnabled = true;
			this.leiauteFeriasComboBox.Funcao = null;
			this.leiauteFeriasComboBox.Location = new System.Drawing.Point(234, 327);
			this.leiauteFeriasComboBox.Modulo = ELDETEC.Radar.Modulo.Nenhum;
			this.leiauteFeriasComboBox.Name = "leiauteFeriasComboBox";
			this.leiauteFeriasComboBox.Size = new System.Drawing.Size(231, 21);
			this.leiauteFeriasComboBox.TabIndex = 20;
			this.leiauteFeriasComboBox.SelectedIndexChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
			// 
			// leiauteFeriasLabel
			// 
			this.leiauteFeriasLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.leiauteFeriasLabel, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.leiauteFeriasLabel, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.leiauteFeriasLabel, null);
			this.leiauteFeriasLabel.Location = new System.Drawing.Point(27, 330);
			this.leiauteFeriasLabel.Name = "leiauteFeriasLabel";
			this.leiauteFeriasLabel.Size = new System.Drawing.Size(154, 13);
			this.leiauteFeriasLabel.TabIndex = 19;
			this.leiauteFeriasLabel.Text = "Leiaute Recibo de Férias Web:";
			// 
			// tipoDiasAnterioresPagamentoFeriasComboBox
			// 
			this.tipoDiasAnterioresPagamentoFeriasComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.tipoDiasAnterioresPagamentoFeriasComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.tipoDiasAnterioresPagamentoFeriasComboBox, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.tipoDiasAnterioresPagamentoFeriasComboBox, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.tipoDiasAnterioresPagamentoFeriasComboBox, null);
			this.tipoDiasAnterioresPagamentoFeriasComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoDiasAnterioresPagamentoFeriasComboBox.Enabled = false;
			this.tipoDiasAnterioresPagamentoFeriasComboBox.Filtro = new string[0];
			this.tipoDiasAnterioresPagamentoFeriasComboBox.FormattingEnabled = true;
			this.tipoDiasAnterioresPagamentoFeriasComboBox.Location = new System.Drawing.Point(234, 254);
			this.tipoDiasAnterioresPagamentoFeriasComboBox.Name = "tipoDiasAnterioresPagamentoFeriasComboBox";
			this.tipoDiasAnterioresPagamentoFeriasComboBox.Size = new System.Drawing.Size(121, 21);
			this.tipoDiasAnterioresPagamentoFeriasComboBox.TabIndex = 16;
			this.tipoDiasAnterioresPagamentoFeriasComboBox.SelectedIndexChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
			// 
			// reciboFeriasCheckBox
			// 
			this.reciboFeriasCheckBox.AutoSize = true;
			this.formDataBinder.SetBindActions(this.reciboFeriasCheckBox, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.reciboFeriasCheckBox, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.reciboFeriasCheckBox, null);
			this.reciboFeriasCheckBox.Location = new System.Drawing.Point(6, 204);
			this.reciboFeriasCheckBox.Name = "reciboFeriasCheckBox";
			this.reciboFeriasCheckBox.Size = new System.Drawing.Size(106, 17);
			this.reciboFeriasCheckBox.TabIndex = 12;
			this.reciboFeriasCheckBox.Text = "Recibo de Férias";
			this.reciboFeriasCheckBox.UseVisualStyleBackColor = true;
			this.reciboFeriasCheckBox.CheckedChanged += new System.EventHandler(this.reciboFeriasCheckBox_CheckedChanged);
			// 
			// desconsiderarSabadoCheckBox
			// 
			this.desconsiderarSabadoCheckBox.AutoSize = true;
			this.formDataBinder.SetBindActions(this.desconsiderarSabadoCheckBox, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.desconsiderarSabadoCheckBox, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.desconsiderarSabadoCheckBox, null);
			this.desconsiderarSabadoCheckBox.Enabled = false;
			this.desconsiderarSabadoCheckBox.Location = new System.Drawing.Point(30, 154);
			this.desconsiderarSabadoCheckBox.Name = "desconsiderarSabadoCheckBox";
			this.desconsiderarSabadoCheckBox.Size = new System.Drawing.Size(194, 17);
			this.desconsiderarSabadoCheckBox.TabIndex = 9;
			this.desconsiderarSabadoCheckBox.Text = "Desconsiderar sábado como dia útil";
			this.desconsiderarSabadoCheckBox.UseVisualStyleBackColor = true;
			this.desconsiderarSabadoCheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
			// 
			// comprovanteRendimentosCheckBox
			// 
			this.comprovanteRendimentosCheckBox.AutoSize = true;
			this.formDataBinder.SetBindActions(this.comprovanteRendimentosCheckBox, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.comprovanteRendimentosCheckBox, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.comprovanteRendimentosCheckBox, null);
			this.comprovanteRendimentosCheckBox.Location = new System.Drawing.Point(6, 9);
			this.comprovanteRendimentosCheckBox.Name = "comprovanteRendimentosCheckBox";
			this.comprovanteRendimentosCheckBox.Size = new System.Drawing.Size(169, 17);
			this.comprovanteRendimentosCheckBox.TabIndex = 0;
			this.comprovanteRendimentosCheckBox.Text = "Comprovante de Rendimentos";
			this.comprovanteRendimentosCheckBox.UseVisualStyleBackColor = true;
			this.comprovanteRendimentosCheckBox.CheckedChanged += new System.EventHandler(this.comprovanteRendimentosCheckBox_CheckedChanged);
			// 
			// diasAnterioresPagamentoLabel
			// 
			this.diasAnterioresPagamentoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.diasAnterioresPagamentoLabel, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.diasAnterioresPagamentoLabel, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.diasAnterioresPagamentoLabel, null);
			this.diasAnterioresPagamentoLabel.Enabled = false;
			this.diasAnterioresPagamentoLabel.Location = new System.Drawing.Point(27, 107);
			this.diasAnterioresPagamentoLabel.Name = "diasAnterioresPagamentoLabel";
			this.diasAnterioresPagamentoLabel.Size = new System.Drawing.Size(176, 13);
			this.diasAnterioresPagamentoLabel.TabIndex = 6;
			this.diasAnterioresPagamentoLabel.Text = "Dias úteis anteriores ao pagamento:";
			// 
			// leiauteComboBox
			// 
			this.leiauteComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.leiauteComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.leiauteComboBox, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.leiauteComboBox, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.leiauteComboBox, null);
			this.leiauteComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.leiauteComboBox.FormattingEnabled = true;
			this.leiauteComboBox.Funcao = null;
			this.leiauteComboBox.Location = new System.Drawing.Point(234, 177);
			this.leiauteComboBox.Modulo = ELDETEC.Radar.Modulo.Nenhum;
			this.leiauteComboBox.Name = "leiauteComboBox";
			this.leiauteComboBox.Size = new System.Drawing.Size(231, 21);
			this.leiauteComboBox.TabIndex = 11;
			this.leiauteComboBox.SelectedIndexChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
			// 
			// dependentesCheckBox
			// 
			this.dependentesCheckBox.AutoSize = true;
			this.formDataBinder.SetBindActions(this.dependentesCheckBox, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.dependentesCheckBox, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.dependentesCheckBox, null);
			this.dependentesCheckBox.Location = new System.Drawing.Point(6, 423);
			this.dependentesCheckBox.Name = "dependentesCheckBox";
			this.dependentesCheckBox.Size = new System.Drawing.Size(159, 17);
			this.dependentesCheckBox.TabIndex = 24;
			this.dependentesCheckBox.Text = "Meus Dados - Dependentes";
			this.dependentesCheckBox.UseVisualStyleBackColor = true;
			this.dependentesCheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
			// 
			// leiauteReciboLabel
			// 
			this.leiauteReciboLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.leiauteReciboLabel, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.leiauteReciboLabel, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.leiauteReciboLabel, null);
			this.leiauteReciboLabel.Location = new System.Drawing.Point(27, 180);
			this.leiauteReciboLabel.Name = "leiauteReciboLabel";
			this.leiauteReciboLabel.Size = new System.Drawing.Size(180, 13);
			this.leiauteReciboLabel.TabIndex = 10;
			this.leiauteReciboLabel.Text = "Leiaute Recibo de Pagamento Web:";
			// 
			// tipoDiasAnterioresPagamentoComboBox
			// 
			this.tipoDiasAnterioresPagamentoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.tipoDiasAnterioresPagamentoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.tipoDiasAnterioresPagamentoComboBox, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.tipoDiasAnterioresPagamentoComboBox, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.tipoDiasAnterioresPagamentoComboBox, null);
			this.tipoDiasAnterioresPagamentoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoDiasAnterioresPagamentoComboBox.Enabled = false;
			this.tipoDiasAnterioresPagamentoComboBox.Filtro = new string[0];
			this.tipoDiasAnterioresPagamentoComboBox.FormattingEnabled = true;
			this.tipoDiasAnterioresPagamentoComboBox.Location = new System.Drawing.Point(234, 104);
			this.tipoDiasAnterioresPagamentoComboBox.Name = "tipoDiasAnterioresPagamentoComboBox";
			this.tipoDiasAnterioresPagamentoComboBox.Size = new System.Drawing.Size(121, 21);
			this.tipoDiasAnterioresPagamentoComboBox.TabIndex = 7;
			this.tipoDiasAnterioresPagamentoComboBox.SelectedIndexChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
			// 
			// dadosPessoaisCheckBox
			// 
			this.dadosPessoaisCheckBox.AutoSize = true;
			this.formDataBinder.SetBindActions(this.dadosPessoaisCheckBox, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.dadosPessoaisCheckBox, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.dadosPessoaisCheckBox, null);
			this.dadosPessoaisCheckBox.Location = new System.Drawing.Point(6, 354);
			this.dadosPessoaisCheckBox.Name = "dadosPessoaisCheckBox";
			this.dadosPessoaisCheckBox.Size = new System.Drawing.Size(171, 17);
			this.dadosPessoaisCheckBox.TabIndex = 21;
			this.dadosPessoaisCheckBox.Text = "Meus Dados - Dados Pessoais";
			this.dadosPessoaisCheckBox.UseVisualStyleBackColor = true;
			this.dadosPessoaisCheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
			// 
			// reciboPagamentoCheckBox
			// 
			this.reciboPagamentoCheckBox.AutoSize = true;
			this.formDataBinder.SetBindActions(this.reciboPagamentoCheckBox, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.reciboPagamentoCheckBox, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.reciboPagamentoCheckBox, null);
			this.reciboPagamentoCheckBox.Location = new System.Drawing.Point(6, 55);
			this.reciboPagamentoCheckBox.Name = "reciboPagamentoCheckBox";
			this.reciboPagamentoCheckBox.Size = new System.Drawing.Size(132, 17);
			this.reciboPagamentoCheckBox.TabIndex = 3;
			this.reciboPagamentoCheckBox.Text = "Recibo de Pagamento";
			this.reciboPagamentoCheckBox.UseVisualStyleBackColor = true;
			this.reciboPagamentoCheckBox.CheckedChanged += new System.EventHandler(this.reciboPagamentoCheckBox_CheckedChanged);
			// 
			// documentosCheckBox
			// 
			this.documentosCheckBox.AutoSize = true;
			this.formDataBinder.SetBindActions(this.documentosCheckBox, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.documentosCheckBox, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.documentosCheckBox, null);
			this.documentosCheckBox.Location = new System.Drawing.Point(6, 377);
			this.documentosCheckBox.Name = "documentosCheckBox";
			this.documentosCheckBox.Size = new System.Drawing.Size(155, 17);
			this.documentosCheckBox.TabIndex = 22;
			this.documentosCheckBox.Text = "Meus Dados - Documentos";
			this.documentosCheckBox.UseVisualStyleBackColor = true;
			this.documentosCheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
			// 
			// dataVisualizacaoRecibosTextBox
			// 
			this.formDataBinder.SetBindActions(this.dataVisualizacaoRecibosTextBox, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.dataVisualizacaoRecibosTextBox, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.dataVisualizacaoRecibosTextBox, null);
			this.dataVisualizacaoRecibosTextBox.Enabled = false;
			this.dataVisualizacaoRecibosTextBox.Location = new System.Drawing.Point(234, 78);
			this.dataVisualizacaoRecibosTextBox.Name = "dataVisualizacaoRecibosTextBox";
			this.dataVisualizacaoRecibosTextBox.Size = new System.Drawing.Size(71, 20);
			this.dataVisualizacaoRecibosTextBox.TabIndex = 5;
			this.dataVisualizacaoRecibosTextBox.Text = "00/0000";
			this.dataVisualizacaoRecibosTextBox.Tipo = WK.Windows.Forms.TipoDataTextBox.MesAno;
			this.dataVisualizacaoRecibosTextBox.TextChanged += new System.EventHandler(this.dataVisualizacaoRecibosTextBox_TextChanged);
			// 
			// enderecoCheckBox
			// 
			this.enderecoCheckBox.AutoSize = true;
			this.formDataBinder.SetBindActions(this.enderecoCheckBox, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.enderecoCheckBox, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.enderecoCheckBox, null);
			this.enderecoCheckBox.Location = new System.Drawing.Point(6, 400);
			this.enderecoCheckBox.Name = "enderecoCheckBox";
			this.enderecoCheckBox.Size = new System.Drawing.Size(141, 17);
			this.enderecoCheckBox.TabIndex = 23;
			this.enderecoCheckBox.Text = "Meus Dados - Endereço";
			this.enderecoCheckBox.UseVisualStyleBackColor = true;
			this.enderecoCheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
			// 
			// visualizarRecibosCheckBox
			// 
			this.visualizarRecibosCheckBox.AutoSize = true;
			this.formDataBinder.SetBindActions(this.visualizarRecibosCheckBox, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.visualizarRecibosCheckBox, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.visualizarRecibosCheckBox, null);
			this.visualizarRecibosCheckBox.Enabled = false;
			this.visualizarRecibosCheckBox.Location = new System.Drawing.Point(30, 81);
			this.visualizarRecibosCheckBox.Name = "visualizarRecibosCheckBox";
			this.visualizarRecibosCheckBox.Size = new System.Drawing.Size(166, 17);
			this.visualizarRecibosCheckBox.TabIndex = 4;
			this.visualizarRecibosCheckBox.Text = "Visualizar recibo(s) a partir de:";
			this.visualizarRecibosCheckBox.UseVisualStyleBackColor = true;
			this.visualizarRecibosCheckBox.CheckedChanged += new System.EventHandler(this.visualizarRecibosCheckBox_CheckedChanged);
			// 
			// visualizarComprovantesCheckBox
			// 
			this.visualizarComprovantesCheckBox.AutoSize = true;
			this.formDataBinder.SetBindActions(this.visualizarComprovantesCheckBox, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.visualizarComprovantesCheckBox, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.visualizarComprovantesCheckBox, null);
			this.visualizarComprovantesCheckBox.Enabled = false;
			this.visualizarComprovantesCheckBox.Location = new System.Drawing.Point(30, 32);
			this.visualizarComprovantesCheckBox.Name = "visualizarComprovantesCheckBox";
			this.visualizarComprovantesCheckBox.Size = new System.Drawing.Size(193, 17);
			this.visualizarComprovantesCheckBox.TabIndex = 1;
			this.visualizarComprovantesCheckBox.Text = "Visualizar comprovantes a partir de:";
			this.visualizarComprovantesCheckBox.UseVisualStyleBackColor = true;
			this.visualizarComprovantesCheckBox.CheckedChanged += new System.EventHandler(this.visualizarComprovantesCheckBox_CheckedChanged);
			// 
			// dataVisualizacaoComprovantesTextBox
			// 
			this.formDataBinder.SetBindActions(this.dataVisualizacaoComprovantesTextBox, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.dataVisualizacaoComprovantesTextBox, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.dataVisualizacaoComprovantesTextBox, null);
			this.dataVisualizacaoComprovantesTextBox.Enabled = false;
			this.dataVisualizacaoComprovantesTextBox.Location = new System.Drawing.Point(234, 29);
			this.dataVisualizacaoComprovantesTextBox.MaxLength = 4;
			this.dataVisualizacaoComprovantesTextBox.Name = "dataVisualizacaoComprovantesTextBox";
			this.dataVisualizacaoComprovantesTextBox.Numerico = true;
			this.dataVisualizacaoComprovantesTextBox.Size = new System.Drawing.Size(71, 20);
			this.dataVisualizacaoComprovantesTextBox.TabIndex = 2;
			this.dataVisualizacaoComprovantesTextBox.TextChanged += new System.EventHandler(this.dataVisualizacaoComprovantesTextBox_TextChanged);
			// 
			// permRWContIndTabPage
			// 
			this.permRWContIndTabPage.Controls.Add(this.desconsiderarSabadoCICheckBox);
			this.permRWContIndTabPage.Controls.Add(this.leiauteRPCIComboBox);
			this.permRWContIndTabPage.Controls.Add(this.leiauteReciboCILabel);
			this.permRWContIndTabPage.Controls.Add(this.comprovanteRendimentosCICheckBox);
			this.permRWContIndTabPage.Controls.Add(this.diasAnterioresPagamentoCILabel);
			this.permRWContIndTabPage.Controls.Add(this.reciboPagamentoCICheckBox);
			this.permRWContIndTabPage.Controls.Add(this.dataVisualizacaoRecibosCITextBox);
			this.permRWContIndTabPage.Controls.Add(this.visualizarRecibosCICheckBox);
			this.permRWContIndTabPage.Controls.Add(this.visualizarComprovantesCICheckBox);
			this.permRWContIndTabPage.Controls.Add(this.dataVisualizacaoComprovantesCITextBox);
			this.permRWContIndTabPage.Controls.Add(this.tipoDiasAnterioresPagamentoCIComboBox);
			this.permRWContIndTabPage.Location = new System.Drawing.Point(4, 22);
			this.permRWContIndTabPage.Name = "permRWContIndTabPage";
			this.permRWContIndTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.permRWContIndTabPage.Size = new System.Drawing.Size(623, 455);
			this.permRWContIndTabPage.TabIndex = 1;
			this.permRWContIndTabPage.Text = "Contribuinte Individual";
			this.permRWContIndTabPage.UseVisualStyleBackColor = true;
			// 
			// desconsiderarSabadoCICheckBox
			// 
			this.desconsiderarSabadoCICheckBox.AutoSize = true;
			this.formDataBinder.SetBindActions(this.desconsiderarSabadoCICheckBox, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.desconsiderarSabadoCICheckBox, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.desconsiderarSabadoCICheckBox, null);
			this.desconsiderarSabadoCICheckBox.Enabled = false;
			this.desconsiderarSabadoCICheckBox.Location = new System.Drawing.Point(30, 131);
			this.desconsiderarSabadoCICheckBox.Name = "desconsiderarSabadoCICheckBox";
			this.desconsiderarSabadoCICheckBox.Size = new System.Drawing.Size(194, 17);
			this.desconsiderarSabadoCICheckBox.TabIndex = 16;
			this.desconsiderarSabadoCICheckBox.Text = "Desconsiderar sábado como dia útil";
			this.desconsiderarSabadoCICheckBox.UseVisualStyleBackColor = true;
			this.desconsiderarSabadoCICheckBox.CheckedChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
			// 
			// leiauteRPCIComboBox
			// 
			this.leiauteRPCIComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.leiauteRPCIComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.leiauteRPCIComboBox, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.leiauteRPCIComboBox, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.leiauteRPCIComboBox, null);
			this.leiauteRPCIComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.leiauteRPCIComboBox.FormattingEnabled = true;
			this.leiauteRPCIComboBox.Funcao = null;
			this.leiauteRPCIComboBox.Location = new System.Drawing.Point(234, 154);
			this.leiauteRPCIComboBox.Modulo = ELDETEC.Radar.Modulo.Nenhum;
			this.leiauteRPCIComboBox.Name = "leiauteRPCIComboBox";
			this.leiauteRPCIComboBox.Size = new System.Drawing.Size(231, 21);
			this.leiauteRPCIComboBox.TabIndex = 5;
			this.leiauteRPCIComboBox.SelectedIndexChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
			// 
			// leiauteReciboCILabel
			// 
			this.leiauteReciboCILabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.leiauteReciboCILabel, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.leiauteReciboCILabel, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.leiauteReciboCILabel, null);
			this.leiauteReciboCILabel.Location = new System.Drawing.Point(30, 162);
			this.leiauteReciboCILabel.Name = "leiauteReciboCILabel";
			this.leiauteReciboCILabel.Size = new System.Drawing.Size(99, 13);
			this.leiauteReciboCILabel.TabIndex = 4;
			this.leiauteReciboCILabel.Text = "Leiaute RPCI Web:";
			// 
			// comprovanteRendimentosCICheckBox
			// 
			this.comprovanteRendimentosCICheckBox.AutoSize = true;
			this.formDataBinder.SetBindActions(this.comprovanteRendimentosCICheckBox, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.comprovanteRendimentosCICheckBox, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.comprovanteRendimentosCICheckBox, null);
			this.comprovanteRendimentosCICheckBox.Location = new System.Drawing.Point(6, 9);
			this.comprovanteRendimentosCICheckBox.Name = "comprovanteRendimentosCICheckBox";
			this.comprovanteRendimentosCICheckBox.Size = new System.Drawing.Size(169, 17);
			this.comprovanteRendimentosCICheckBox.TabIndex = 8;
			this.comprovanteRendimentosCICheckBox.Text = "Comprovante de Rendimentos";
			this.comprovanteRendimentosCICheckBox.UseVisualStyleBackColor = true;
			this.comprovanteRendimentosCICheckBox.CheckedChanged += new System.EventHandler(this.comprovanteRendimentosCICheckBox_CheckedChanged);
			// 
			// diasAnterioresPagamentoCILabel
			// 
			this.diasAnterioresPagamentoCILabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.diasAnterioresPagamentoCILabel, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.diasAnterioresPagamentoCILabel, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.diasAnterioresPagamentoCILabel, null);
			this.diasAnterioresPagamentoCILabel.Enabled = false;
			this.diasAnterioresPagamentoCILabel.Location = new System.Drawing.Point(27, 107);
			this.diasAnterioresPagamentoCILabel.Name = "diasAnterioresPagamentoCILabel";
			this.diasAnterioresPagamentoCILabel.Size = new System.Drawing.Size(176, 13);
			this.diasAnterioresPagamentoCILabel.TabIndex = 14;
			this.diasAnterioresPagamentoCILabel.Text = "Dias úteis anteriores ao pagamento:";
			// 
			// reciboPagamentoCICheckBox
			// 
			this.reciboPagamentoCICheckBox.AutoSize = true;
			this.formDataBinder.SetBindActions(this.reciboPagamentoCICheckBox, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.reciboPagamentoCICheckBox, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.reciboPagamentoCICheckBox, null);
			this.reciboPagamentoCICheckBox.Location = new System.Drawing.Point(6, 55);
			this.reciboPagamentoCICheckBox.Name = "reciboPagamentoCICheckBox";
			this.reciboPagamentoCICheckBox.Size = new System.Drawing.Size(132, 17);
			this.reciboPagamentoCICheckBox.TabIndex = 11;
			this.reciboPagamentoCICheckBox.Text = "Recibo de Pagamento";
			this.reciboPagamentoCICheckBox.UseVisualStyleBackColor = true;
			this.reciboPagamentoCICheckBox.CheckedChanged += new System.EventHandler(this.reciboPagamentoCICheckBox_CheckedChanged);
			// 
			// dataVisualizacaoRecibosCITextBox
			// 
			this.formDataBinder.SetBindActions(this.dataVisualizacaoRecibosCITextBox, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.dataVisualizacaoRecibosCITextBox, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.dataVisualizacaoRecibosCITextBox, null);
			this.dataVisualizacaoRecibosCITextBox.Enabled = false;
			this.dataVisualizacaoRecibosCITextBox.Location = new System.Drawing.Point(234, 78);
			this.dataVisualizacaoRecibosCITextBox.Name = "dataVisualizacaoRecibosCITextBox";
			this.dataVisualizacaoRecibosCITextBox.Size = new System.Drawing.Size(71, 20);
			this.dataVisualizacaoRecibosCITextBox.TabIndex = 13;
			this.dataVisualizacaoRecibosCITextBox.Text = "00/0000";
			this.dataVisualizacaoRecibosCITextBox.Tipo = WK.Windows.Forms.TipoDataTextBox.MesAno;
			this.dataVisualizacaoRecibosCITextBox.TextChanged += new System.EventHandler(this.dataVisualizacaoRecibosTextBox_TextChanged);
			// 
			// visualizarRecibosCICheckBox
			// 
			this.visualizarRecibosCICheckBox.AutoSize = true;
			this.formDataBinder.SetBindActions(this.visualizarRecibosCICheckBox, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.visualizarRecibosCICheckBox, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.visualizarRecibosCICheckBox, null);
			this.visualizarRecibosCICheckBox.Enabled = false;
			this.visualizarRecibosCICheckBox.Location = new System.Drawing.Point(30, 81);
			this.visualizarRecibosCICheckBox.Name = "visualizarRecibosCICheckBox";
			this.visualizarRecibosCICheckBox.Size = new System.Drawing.Size(166, 17);
			this.visualizarRecibosCICheckBox.TabIndex = 12;
			this.visualizarRecibosCICheckBox.Text = "Visualizar recibo(s) a partir de:";
			this.visualizarRecibosCICheckBox.UseVisualStyleBackColor = true;
			this.visualizarRecibosCICheckBox.CheckedChanged += new System.EventHandler(this.visualizarRecibosCICheckBox_CheckedChanged);
			// 
			// visualizarComprovantesCICheckBox
			// 
			this.visualizarComprovantesCICheckBox.AutoSize = true;
			this.formDataBinder.SetBindActions(this.visualizarComprovantesCICheckBox, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.visualizarComprovantesCICheckBox, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.visualizarComprovantesCICheckBox, null);
			this.visualizarComprovantesCICheckBox.Enabled = false;
			this.visualizarComprovantesCICheckBox.Location = new System.Drawing.Point(30, 32);
			this.visualizarComprovantesCICheckBox.Name = "visualizarComprovantesCICheckBox";
			this.visualizarComprovantesCICheckBox.Size = new System.Drawing.Size(193, 17);
			this.visualizarComprovantesCICheckBox.TabIndex = 9;
			this.visualizarComprovantesCICheckBox.Text = "Visualizar comprovantes a partir de:";
			this.visualizarComprovantesCICheckBox.UseVisualStyleBackColor = true;
			this.visualizarComprovantesCICheckBox.CheckedChanged += new System.EventHandler(this.visualizarComprovantesCICheckBox_CheckedChanged);
			// 
			// dataVisualizacaoComprovantesCITextBox
			// 
			this.formDataBinder.SetBindActions(this.dataVisualizacaoComprovantesCITextBox, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.dataVisualizacaoComprovantesCITextBox, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.dataVisualizacaoComprovantesCITextBox, null);
			this.dataVisualizacaoComprovantesCITextBox.Enabled = false;
			this.dataVisualizacaoComprovantesCITextBox.Location = new System.Drawing.Point(234, 29);
			this.dataVisualizacaoComprovantesCITextBox.MaxLength = 4;
			this.dataVisualizacaoComprovantesCITextBox.Name = "dataVisualizacaoComprovantesCITextBox";
			this.dataVisualizacaoComprovantesCITextBox.Numerico = true;
			this.dataVisualizacaoComprovantesCITextBox.Size = new System.Drawing.Size(71, 20);
			this.dataVisualizacaoComprovantesCITextBox.TabIndex = 10;
			this.dataVisualizacaoComprovantesCITextBox.TextChanged += new System.EventHandler(this.dataVisualizacaoComprovantesTextBox_TextChanged);
			// 
			// tipoDiasAnterioresPagamentoCIComboBox
			// 
			this.tipoDiasAnterioresPagamentoCIComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.tipoDiasAnterioresPagamentoCIComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.tipoDiasAnterioresPagamentoCIComboBox, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.tipoDiasAnterioresPagamentoCIComboBox, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.tipoDiasAnterioresPagamentoCIComboBox, null);
			this.tipoDiasAnterioresPagamentoCIComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoDiasAnterioresPagamentoCIComboBox.Enabled = false;
			this.tipoDiasAnterioresPagamentoCIComboBox.Filtro = new string[0];
			this.tipoDiasAnterioresPagamentoCIComboBox.FormattingEnabled = true;
			this.tipoDiasAnterioresPagamentoCIComboBox.Location = new System.Drawing.Point(234, 104);
			this.tipoDiasAnterioresPagamentoCIComboBox.Name = "tipoDiasAnterioresPagamentoCIComboBox";
			this.tipoDiasAnterioresPagamentoCIComboBox.Size = new System.Drawing.Size(121, 21);
			this.tipoDiasAnterioresPagamentoCIComboBox.TabIndex = 15;
			this.tipoDiasAnterioresPagamentoCIComboBox.SelectedIndexChanged += new System.EventHandler(this.propriedadesFilial_ValueChanged);
			// 
			// visualizarRecibosFeriasLabel
			// 
			this.visualizarRecibosFeriasLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.visualizarRecibosFeriasLabel, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this.visualizarRecibosFeriasLabel, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this.visualizarRecibosFeriasLabel, null);
			this.visualizarRecibosFeriasLabel.Enabled = false;
			this.visualizarRecibosFeriasLabel.Location = new System.Drawing.Point(27, 235);
			this.visualizarRecibosFeriasLabel.Name = "visualizarRecibosFeriasLabel";
			this.visualizarRecibosFeriasLabel.Size = new System.Drawing.Size(174, 13);
			this.visualizarRecibosFeriasLabel.TabIndex = 13;
			this.visualizarRecibosFeriasLabel.Text = "Visualizar recibo(s) do(s) período(s):";
			// 
			// formDataBinder
			// 
			this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Visible);
			this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.AsIs);
			this.formDataBinder.SetBindProperty(this, null);
			// 
			// PermissoesFilialForm
			// 
			this.ClientSize = new System.Drawing.Size(643, 572);
			this.Controls.Add(this.permissoesRWTabControl);
			this.Controls.Add(this.aplicarButton);
			this.Controls.Add(this.filialLabel);
			this.Controls.Add(this.codigoFilialTextBox);
			this.Controls.Add(this.cancelarButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PermissoesFilialForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Permissões Radar Web";
			this.Load += new EventHandler(this.PermissoesFilialForm_Load);
			this.permissoesRWTabControl.ResumeLayout(false);
			this.permRWFuncTabPage.ResumeLayout(false);
			this.permRWFuncTabPage.PerformLayout();
			this.permRWContIndTabPage.ResumeLayout(false);
			this.permRWContIndTabPage.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		
		/// <summary>
		/// Closes without calling Gravar, so pending edits are dropped. The bulk release done by
		/// the two release checkboxes has already been written and is not undone.
		/// </summary>
		private void cancelarButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void PermissoesFilialForm_Load(object sender, EventArgs e)
		{
			// Starts with an empty permissions object so that Gravar has an object before any
			// branch is loaded; Aplicar starts disabled.
			this.permissoes = new PermissoesFilialFolha();
			this.aplicarButton.Enabled = false;
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			// Validation runs first; for the year check, valid years are 1850 to 2100.
			if (this.formValidator.IsValid)
			{
				// Tests the typed text, not FilialSelecionada, so a code that resolves to no
				// branch still reaches the save path.
				if (this.codigoFilialTextBox.Text.Length > 0)
				{
					// Saves only when there are unsaved edits. If saving fails, the form stays
					// open, and Gravar has already shown the error.
					if (!this.aplicarButton.Enabled || this.Gravar())
						Close();
				}
				else
				{
					// Shown when the branch box is empty. Focus returns to the box so the user can
					// type a code.
					MessageBox("É necessário informar uma filial");
					this.codigoFilialTextBox.Focus();
				}
			}
		}

		private void aplicarButton_Click(object sender, EventArgs e)
		{
			// Aplicar is turned off only after a successful save, so a failed save leaves the
			// edits marked as pending.
			if (this.codigoFilialTextBox.Text.Length > 0 && this.Gravar())
				this.aplicarButton.Enabled = false;
		}

		/// <summary>
		/// Returns true only when all validators pass and the check, the read, the save and the log
		/// all complete without an exception. Every control value is copied into "permissoes"
		/// before the try, so after a failed save the in-memory object already holds the edits.
		/// </summary>
		private bool Gravar()
		{
			if (this.formValidator.IsValid)
			{
				// Each web permission is one bit of a flags value: OR sets the bit when checked,
				// AND with its complement clears it, and other bits are kept.
				if (this.reciboPagamentoCheckBox.Checked)
					this.permissoes.PermissoesWeb |= PermissoesWeb.Recibo;
				else
					this.permissoes.PermissoesWeb &= ~PermissoesWeb.Recibo;
				// Holds MesAno.MinValue when "view receipts from" is off, because that handler
				// writes MinValue into the box.
				this.permissoes.DataVisualizacaoRecibos = this.dataVisualizacaoRecibosTextBox.MesAno;
				// Gives Nenhum whenever the receipt option is off, since
				// reciboPagamentoCheckBox_CheckedChanged resets this combo.
				this.permissoes.DiasAnterioresPagamento = this.tipoDiasAnterioresPagamentoComboBox.TipoDiasAnterioresPagamentoSelecionado;
				this.permissoes.DesconsiderarSabadoDiaUtil = this.desconsiderarSabadoCheckBox.Checked;
				this.permissoes.EfetuarLiberacaoCalculos = this.efetuarLiberacaoCalculosCheckBox.Checked;

				// Example: with PermissoesWeb = Recibo | Comprovante and this box unchecked, "&=
				// ~Comprovante" leaves only Recibo.
				if (this.comprovanteRendimentosCheckBox.Checked)
					this.permissoes.PermissoesWeb |= PermissoesWeb.Comprovante;
				else
					this.permissoes.PermissoesWeb &= ~PermissoesWeb.Comprovante;
				// The year text becomes a ushort; an empty box, the state when viewing is off, is
				// what the loader treats as 0, meaning no limit.
				this.permissoes.DataVisualizacaoComprovantes = WK.Conversao.ParaUshort(this.dataVisualizacaoComprovantesTextBox.Text);

				// With no layout selected an empty name is stored, and the loader then leaves the
				// combo unselected.
				InfoModelo modelo = this.leiauteComboBox.SelectedItem as InfoModelo;
				if (modelo != null)
					this.permissoes.LeiauteImpressaoWeb = modelo.Nome;
				else
					this.permissoes.LeiauteImpressaoWeb = string.Empty;

				// The four "Meus Dados" options each own a bit and do not depend on the receipt
				// settings.
				if (this.dadosPessoaisCheckBox.Checked)
					this.permissoes.PermissoesWeb |= PermissoesWeb.DadosPessoais;
				else
					this.permissoes.PermissoesWeb &= ~PermissoesWeb.DadosPessoais;

				if (this.documentosCheckBox.Checked)
					this.permissoes.PermissoesWeb |= PermissoesWeb.Documentos;
				else
					this.permissoes.PermissoesWeb &= ~PermissoesWeb.Documentos;

				if (this.enderecoCheckBox.Checked)
					this.permissoes.PermissoesWeb |= PermissoesWeb.Endereco;
				else
					this.permissoes.PermissoesWeb &= ~PermissoesWeb.Endereco;

				if (this.dependentesCheckBox.Checked)
					this.permissoes.PermissoesWeb |= PermissoesWeb.Dependentes;
				else
					this.permissoes.PermissoesWeb &= ~PermissoesWeb.Dependentes;

				// Vacation receipt bit. The period, day and layout values below are Nenhum, false
				// or empty when it is off, because the vacation handler reset them.
				if (this.reciboFeriasCheckBox.Checked)
					this.permissoes.PermissoesWeb |= PermissoesWeb.Ferias;
				else
					this.permissoes.PermissoesWeb &= ~PermissoesWeb.Ferias;

				if (this.reciboFeriasCheckBox.Checked)
					this.permissoes.PermissoesWeb |= PermissoesWeb.Ferias;
				else
					this.permissoes.PermissoesWeb &= ~PermissoesWeb.Ferias;
				this.permissoes.QuantidadePeriodoFerias = this.tipoQuantidadePeriodoFeriasComboBox.TipoQuantidadePeriodoSelecionado;
				this.permissoes.DiasAnterioresPagamentoFerias = this.tipoDiasAnterioresPagamentoFeriasComboBox.TipoDiasAnterioresPagamentoSelecionado;
				this.permissoes.DesconsiderarSabadoDiaUtilFerias = this.desconsiderarSabadoFeriasCheckBox.Checked;
				this.permissoes.EfetuarLiberacaoFerias = this.efetuarLiberacaoFeriasCheckBox.Checked;

				modelo = this.leiauteFeriasComboBox.SelectedItem as InfoModelo;
				if (modelo != null)
					this.permissoes.LeiauteImpressaoWebFerias = modelo.Nome;
				else
					this.permissoes.LeiauteImpressaoWebFerias = string.Empty;

				// Contributor permissions go into the separate PermissoesWebCI value with the same
				// bit names, so the two tabs never change each other's bits.
				if (this.reciboPagamentoCICheckBox.Checked)
					this.permissoes.PermissoesWebCI |= PermissoesWeb.Recibo;
				else
					this.permissoes.PermissoesWebCI &= ~PermissoesWeb.Recibo;
				this.permissoes.DataVisualizacaoRecibosCI = this.dataVisualizacaoRecibosCITextBox.MesAno;

				this.permissoes.DiasAnterioresPagamentoCI = this.tipoDiasAnterioresPagamentoCIComboBox.TipoDiasAnterioresPagamentoSelecionado;
				this.permissoes.DesconsiderarSabadoDiaUtilCI = this.desconsiderarSabadoCICheckBox.Checked;

				if (this.comprovanteRendimentosCICheckBox.Checked)
					this.permissoes.PermissoesWebCI |= PermissoesWeb.Comprovante;
				else
					this.permissoes.PermissoesWebCI &= ~PermissoesWeb.Comprovante;
				// Same year conversion as the employee tab, taken from the contributor year box.
				this.permissoes.DataVisualizacaoComprovantesCI = WK.Conversao.ParaUshort(this.dataVisualizacaoComprovantesCITextBox.Text);

				modelo = this.leiauteRPCIComboBox.SelectedItem as InfoModelo;
				if (modelo != null)
					this.permissoes.LeiauteRPCIImpressaoWeb = modelo.Nome;
				else
					this.permissoes.LeiauteRPCIImpressaoWeb = string.Empty;

				// Both catch blocks show the message and fall through to return false. Aplicar
				// then stays enabled, and OK keeps the form open.
				try
				{
					// Checks the permissions against the HR properties before saving; any exception it
					// throws is shown as a message below.
					this.permissoes.VerificaInfoRadarWeb(this.FilialFolhaBiz.LePropriedadesRH());

					// Reads the stored state before saving so the change log can compare old and new
					// values.
					PermissoesFilialFolha antes = this.FilialFolhaBiz.LePermissoes(this.permissoes.Id);

					// Passed by ref, so the object saved may replace "permissoes"; the log call
					// then receives the saved instance.
					this.FilialFolhaBiz.GravaPermissoes(ref this.permissoes);
					// Runs only after GravaPermissoes returns normally. An exception thrown here
					// still shows a message and makes Gravar return false, even though the save
					// has already happened.
					GravaLogAlteracao(antes, this.permissoes);
					return true;
				}
				catch (WK.WKConsistenciaException me)
				{
					MessageBox(me.Message);
				}
				catch (Exception exc)
				{
					MessageBox(exc.Message);
				}
			}
			return false;
		}

		/// <summary>
		/// Hands the before and after snapshots to the business object, which writes the change
		/// log.
		/// </summary>
		private void GravaLogAlteracao(PermissoesFilialFolha antigo, PermissoesFilialFolha novo)
		{
			// Uses the field directly; it is already set because Gravar reached it through the
			// FilialFolhaBiz property first.
			this.filialFolhaBiz.GravaLogAlteracao(antigo, novo);
		}

		/// <summary>
		/// Loads the selected branch into the controls. The order of the assignments below matters,
		/// because each parent checkbox's handler resets its dependent controls.
		/// </summary>
		private void codigoFilialTextBox_RegistroChanged(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;

			// Raised for the whole load so the release handlers can tell programmatic Checked
			// changes from user clicks; it must be cleared at the end of this method on both
			// branches, as it is below.
			this.EstaLendoFilial = true; 

			// No branch selected clears the permissions object; Gravar would then dereference
			// null, but Aplicar stays disabled while LimpaCampos applies.
			if (this.codigoFilialTextBox.FilialSelecionada != null)
				this.permissoes = this.FilialFolhaBiz.LePermissoes(this.codigoFilialTextBox.FilialSelecionada.Id);
			else
				this.permissoes = null;

			if (this.permissoes != null)
			{
				// Freezes repainting while dozens of controls are set one by one; it must be
				// paired with UnlockWindowUpdate, which only the non-null branch reaches.
				WK.Windows.Win32.LockWindowUpdate(this);

				// Read again on every branch load, so a change in the HR web setting shows up on
				// the next selection.
				ELDETEC.Radar.Objetos.PropriedadesRH rh = this.FilialFolhaBiz.LePropriedadesRH();
				// Both tabs stay disabled unless the HR properties enable web availability.
				this.permissoesRWTabControl.Enabled = rh.DisponibilizarWeb;

				// Parent options are set before their sub-options. When a parent box is unchecked,
				// its handler resets the sub-options; setting the stored sub-values afterwards
				// keeps that reset from overwriting them.
				this.reciboPagamentoCheckBox.Checked = this.permissoes.LiberadoRecibo;
				this.comprovanteRendimentosCheckBox.Checked = this.permissoes.LiberadoComprovante;
				this.dadosPessoaisCheckBox.Checked = this.permissoes.LiberadoDadosPessoais;
				this.documentosCheckBox.Checked = this.permissoes.LiberadoDocumentos;
				this.enderecoCheckBox.Checked = this.permissoes.LiberadoEndereco;
				this.dependentesCheckBox.Checked = this.permissoes.LiberadoDependentes;

				// A stored 0 year means "no start year", so the sub-option is unchecked.
				this.visualizarComprovantesCheckBox.Checked = (this.permissoes.DataVisualizacaoComprovantes != 0);
				// MesAno.MinValue stands for "no start month" for receipts.
				this.visualizarRecibosCheckBox.Checked = (this.permissoes.DataVisualizacaoRecibos != WK.MesAno.MinValue);

				// Set after its checkbox, because the checkbox handler clears the year box when
				// unchecked and would otherwise erase the loaded value.
				this.dataVisualizacaoComprovantesTextBox.Text = WK.Conversao.ParaString(this.permissoes.DataVisualizacaoComprovantes);
				this.dataVisualizacaoRecibosTextBox.MesAno = this.permissoes.DataVisualizacaoRecibos;

				// Also set after reciboPagamentoCheckBox, whose handler forces Nenhum when
				// receipts are off.
				this.tipoDiasAnterioresPagamentoComboBox.TipoDiasAnterioresPagamentoSelecionado = this.permissoes.DiasAnterioresPagamento;
				this.desconsiderarSabadoCheckBox.Checked = this.permissoes.DesconsiderarSabadoDiaUtil;
				this.efetuarLiberacaoCalculosCheckBox.Checked = this.permissoes.EfetuarLiberacaoCalculos;

				// Set directly because Checked may not change and then the recibo handler would
				// not run to enable it.
				this.leiauteComboBox.Enabled = this.permissoes.LiberadoRecibo;
				// Cleared first so a layout from the previously loaded branch does not stay
				// selected when this branch has none.
				this.leiauteComboBox.SelectedItem = null;

				if (!string.IsNullOrEmpty(this.permissoes.LeiauteImpressaoWeb))
				{
					// Selects the stored layout by name. The combo was filled in the constructor,
					// before any branch was chosen.
					this.leiauteComboBox.SelecionaItem(this.permissoes.LeiauteImpressaoWeb);
				}

				// The vacation handler resets period, days, Saturday and release options when this
				// box is unchecked, so those values are loaded on the lines after it.
				this.reciboFeriasCheckBox.Checked = this.permissoes.LiberadoFerias;
				this.tipoQuantidadePeriodoFeriasComboBox.TipoQuantidadePeriodoSelecionado = this.permissoes.QuantidadePeriodoFerias;
				this.tipoDiasAnterioresPagamentoFeriasComboBox.TipoDiasAnterioresPagamentoSelecionado = this.permissoes.DiasAnterioresPagamentoFerias;
				this.desconsiderarSabadoFeriasCheckBox.Checked = this.permissoes.DesconsiderarSabadoDiaUtilFerias;
				// EstaLendoFilial is true here, so the release handler only marks the form dirty
				// and skips the bulk rewrite.
				this.efetuarLiberacaoFeriasCheckBox.Checked = this.permissoes.EfetuarLiberacaoFerias;

				this.leiauteFeriasComboBox.Enabled = this.permissoes.LiberadoFerias;
				this.leiauteFeriasComboBox.SelectedItem = null;

				if (!string.IsNullOrEmpty(this.permissoes.LeiauteImpressaoWebFerias))
				{
					this.leiauteFeriasComboBox.SelecionaItem(this.permissoes.LeiauteImpressaoWebFerias);
				}

				// The contributor tab follows the same order: parent checkbox first, then the
				// sub-option, then its value.
				this.comprovanteRendimentosCICheckBox.Checked = this.permissoes.LiberadoComprovanteCI;
				this.visualizarComprovantesCICheckBox.Checked = (this.permissoes.DataVisualizacaoComprovantesCI != 0);
				this.dataVisualizacaoComprovantesCITextBox.Text = WK.Conversao.ParaString(this.permissoes.DataVisualizacaoComprovantesCI);
				this.reciboPagamentoCICheckBox.Checked = this.permissoes.LiberadoReciboCI;
				this.visualizarRecibosCICheckBox.Checked = (this.permissoes.DataVisualizacaoRecibosCI != WK.MesAno.MinValue);
				this.dataVisualizacaoRecibosCITextBox.MesAno = this.permissoes.DataVisualizacaoRecibosCI;

				this.tipoDiasAnterioresPagamentoCIComboBox.TipoDiasAnterioresPagamentoSelecionado = this.permissoes.DiasAnterioresPagamentoCI;
				this.desconsiderarSabadoCICheckBox.Checked = this.permissoes.DesconsiderarSabadoDiaUtilCI;

				this.leiauteRPCIComboBox.Enabled = this.permissoes.LiberadoReciboCI;
				this.leiauteRPCIComboBox.SelectedItem = null;

				if (!string.IsNullOrEmpty(this.permissoes.LeiauteRPCIImpressaoWeb))
				{
					this.leiauteRPCIComboBox.SelecionaItem(this.permissoes.LeiauteRPCIImpressaoWeb);
				}

				// Repaints the branch description label before drawing is unlocked.
				this.filialLabel.Update();
				WK.Windows.Win32.UnlockWindowUpdate();
			}
			else
				this.LimpaCampos();

			// Setting the controls above fires the ValueChanged handlers and enables Aplicar, so
			// it is reset here to mean "no unsaved edits" for the freshly loaded branch.
			this.aplicarButton.Enabled = false;

			this.EstaLendoFilial = false; 
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Keeps focus in the branch box while the typed code resolves to no branch.
		/// </summary>
		private void codigoFilialTextBox_ValidaTexto(object sender, WK.Windows.Forms.ValidaTextoEventArgs e)
		{
			if (this.codigoFilialTextBox.FilialSelecionada == null)
				this.codigoFilialTextBox.Focus();
		}

		/// <summary>
		/// Shared by most editable controls. Because it also fires on programmatic changes,
		/// RegistroChanged resets Aplicar after loading.
		/// </summary>
		private void propriedadesFilial_ValueChanged(object sender, EventArgs e)
		{
			this.aplicarButton.Enabled = true;
		}

		private void HabilitarBotaoAplicar(bool habilitar)
		{
			this.aplicarButton.Enabled = habilitar;
		}

		/// <summary>
		/// Enables the year box only while this option is checked.
		/// </summary>
		private void visualizarComprovantesCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			this.dataVisualizacaoComprovantesTextBox.Enabled = this.visualizarComprovantesCheckBox.Checked;
			// Disabling the year box clears it, so a hidden year is never saved or validated.
			if (! this.dataVisualizacaoComprovantesTextBox.Enabled)
				this.dataVisualizacaoComprovantesTextBox.Text = string.Empty;
			this.propriedadesFilial_ValueChanged(sender, e);
		}

		/// <summary>
		/// When the option is off, the month box holds MinValue, the value that Gravar saves and
		/// the loader reads as unchecked.
		/// </summary>
		private void visualizarRecibosCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			this.dataVisualizacaoRecibosTextBox.Enabled = this.visualizarRecibosCheckBox.Checked;
			if (! this.dataVisualizacaoRecibosTextBox.Enabled)
				this.dataVisualizacaoRecibosTextBox.MesAno = WK.MesAno.MinValue;
			this.propriedadesFilial_ValueChanged(sender, e);
		}

		/// <summary>
		/// Without the income statement, "view statements from" cannot be chosen and is forced off.
		/// </summary>
		private void comprovanteRendimentosCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			this.visualizarComprovantesCheckBox.Enabled = this.comprovanteRendimentosCheckBox.Checked;
			// Unchecking the sub-option also clears the year through its own handler; the year is
			// cleared here as well.
			if (!this.visualizarComprovantesCheckBox.Enabled)
			{
				this.visualizarComprovantesCheckBox.Checked = false;
				this.dataVisualizacaoComprovantesTextBox.Text = string.Empty;
			}
			this.propriedadesFilial_ValueChanged(sender, e);
		}

		/// <summary>
		/// Every receipt-related control follows the receipt checkbox, including the
		/// calculation-release option.
		/// </summary>
		private void reciboPagamentoCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			this.visualizarRecibosCheckBox.Enabled = this.reciboPagamentoCheckBox.Checked;
			this.tipoDiasAnterioresPagamentoComboBox.Enabled = this.reciboPagamentoCheckBox.Checked; 
			this.diasAnterioresPagamentoLabel.Enabled = this.reciboPagamentoCheckBox.Checked; 
			this.desconsiderarSabadoCheckBox.Enabled = this.reciboPagamentoCheckBox.Checked;
			this.efetuarLiberacaoCalculosCheckBox.Enabled = this.reciboPagamentoCheckBox.Checked;
			this.leiauteComboBox.Enabled = this.reciboPagamentoCheckBox.Checked;

			// Unchecking the receipt option resets every dependent option, so no stale month, day
			// setting or release flag gets saved under a disabled receipt.
			if (!this.visualizarRecibosCheckBox.Enabled)
			{
				// Unchecking fires visualizarRecibosCheckBox_CheckedChanged, which also sets
				// MinValue; the line below sets it again.
				this.visualizarRecibosCheckBox.Checked = false;
				this.dataVisualizacaoRecibosTextBox.MesAno = WK.MesAno.MinValue;
				this.tipoDiasAnterioresPagamentoComboBox.TipoDiasAnterioresPagamentoSelecionado = TipoDiasAnterioresPagamento.Nenhum;
				this.desconsiderarSabadoCheckBox.Checked = false;
				// Unchecking fires the release handler, but that handler acts only when the box
				// becomes checked, so no bulk rewrite starts.
				this.efetuarLiberacaoCalculosCheckBox.Checked = false;
			}

			this.propriedadesFilial_ValueChanged(sender, e);
		}

		/// <summary>
		/// Wired to both the employee and the contributor year boxes in InitializeComponent.
		/// </summary>
		private void dataVisualizacaoComprovantesTextBox_TextChanged(object sender, EventArgs e)
		{
			this.propriedadesFilial_ValueChanged(sender, e);
		}

		/// <summary>
		/// Wired to both month boxes. Programmatic resets to MinValue also mark the form dirty.
		/// </summary>
		private void dataVisualizacaoRecibosTextBox_TextChanged(object sender, EventArgs e)
		{
			this.propriedadesFilial_ValueChanged(sender, e);
		}

		/// <summary>
		/// Reads only the employee tab's controls. None of the three validators looks at the
		/// contributor boxes.
		/// </summary>
		private void visualizacaoComprovantesCustomValidator_CustomValidation(object sender,
			WK.Windows.Forms.Validators.CustomValidationEventArgs e)
		{
			// Starts as valid, so an unchecked option always passes.
			e.IsValid = true;
			if (this.visualizarComprovantesCheckBox.Checked)
				e.IsValid = (dataVisualizacaoComprovantesTextBox.Text != string.Empty);
		}

		private void visualizacaoRecibosCustomValidator_CustomValidation(object sender,
			WK.Windows.Forms.Validators.CustomValidationEventArgs e)
		{
			e.IsValid = true;
			// A checked month option needs an actual month. MinValue is what the unchecked state
			// stores.
			if (this.visualizarRecibosCheckBox.Checked)
				e.IsValid = (dataVisualizacaoRecibosTextBox.MesAno != WK.MesAno.MinValue);
		}

		/// <summary>
		/// Example: text "2023" converts to 2023 and passes, while "1849" fails the lower bound.
		/// </summary>
		private void dataVisualizacaoComprovantesCustomValidator_CustomValidation(object sender,
			WK.Windows.Forms.Validators.CustomValidationEventArgs e)
		{
			e.IsValid = true;
			if (this.visualizarComprovantesCheckBox.Checked)
			{
				long ano = WK.Conversao.ParaLong(this.dataVisualizacaoComprovantesTextBox.Text);
				// Accepts years from 1850 to 2100 inclusive; non-numeric text converts to a value
				// outside this range and fails.
				e.IsValid = ano >= 1850 && ano <= 2100;
			}
		}

		/// <summary>
		/// Contributor version of the income statement handler, with the same forced reset of the
		/// sub-option and year.
		/// </summary>
		private void comprovanteRendimentosCICheckBox_CheckedChanged(object sender, EventArgs e)
		{
			this.visualizarComprovantesCICheckBox.Enabled = this.comprovanteRendimentosCICheckBox.Checked;
			if (!this.visualizarComprovantesCICheckBox.Enabled)
			{
				this.visualizarComprovantesCICheckBox.Checked = false;
				this.dataVisualizacaoComprovantesCITextBox.Text = string.Empty;
			}
			this.propriedadesFilial_ValueChanged(sender, e);
		}

		private void visualizarComprovantesCICheckBox_CheckedChanged(object sender, EventArgs e)
		{
			this.dataVisualizacaoComprovantesCITextBox.Enabled = this.visualizarComprovantesCICheckBox.Checked;
			if (!this.dataVisualizacaoComprovantesCITextBox.Enabled)
				this.dataVisualizacaoComprovantesCITextBox.Text = string.Empty;
			this.propriedadesFilial_ValueChanged(sender, e);
		}

		/// <summary>
		/// Same as the employee receipt handler, except the contributor tab has no
		/// calculation-release option to reset.
		/// </summary>
		private void reciboPagamentoCICheckBox_CheckedChanged(object sender, EventArgs e)
		{
			this.visualizarRecibosCICheckBox.Enabled = this.reciboPagamentoCICheckBox.Checked;
			this.tipoDiasAnterioresPagamentoCIComboBox.Enabled = this.reciboPagamentoCICheckBox.Checked;
			this.diasAnterioresPagamentoCILabel.Enabled = this.reciboPagamentoCICheckBox.Checked;
			this.desconsiderarSabadoCICheckBox.Enabled = this.reciboPagamentoCICheckBox.Checked;
			this.leiauteRPCIComboBox.Enabled = this.reciboPagamentoCICheckBox.Checked;

			if (!this.visualizarRecibosCICheckBox.Enabled)
			{
				this.visualizarRecibosCICheckBox.Checked = false;
				this.dataVisualizacaoRecibosCITextBox.MesAno = WK.MesAno.MinValue;
				this.tipoDiasAnterioresPagamentoCIComboBox.TipoDiasAnterioresPagamentoSelecionado = TipoDiasAnterioresPagamento.Nenhum;
				this.desconsiderarSabadoCICheckBox.Checked = false;
			}

			this.propriedadesFilial_ValueChanged(sender, e);
		}

		private void visualizarRecibosCICheckBox_CheckedChanged(object sender, EventArgs e)
		{
			this.dataVisualizacaoRecibosCITextBox.Enabled = this.visualizarRecibosCICheckBox.Checked;
			if (!this.dataVisualizacaoRecibosCITextBox.Enabled)
				this.dataVisualizacaoRecibosCITextBox.MesAno = WK.MesAno.MinValue;
			this.propriedadesFilial_ValueChanged(sender, e);
		}

		/// <summary>
		/// Unlike the other parent handlers, this tests the checkbox itself, not the Enabled state
		/// of a child control.
		/// </summary>
		private void reciboFeriasCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			this.tipoDiasAnterioresPagamentoFeriasComboBox.Enabled = this.reciboFeriasCheckBox.Checked; 
			this.diasAnterioresPagamentoFeriasLabel.Enabled = this.reciboFeriasCheckBox.Checked;
			this.visualizarRecibosFeriasLabel.Enabled = this.reciboFeriasCheckBox.Checked; 
			this.desconsiderarSabadoFeriasCheckBox.Enabled = this.reciboFeriasCheckBox.Checked;
			this.efetuarLiberacaoFeriasCheckBox.Enabled = this.reciboFeriasCheckBox.Checked;
			this.leiauteFeriasComboBox.Enabled = this.reciboFeriasCheckBox.Checked;
			this.tipoQuantidadePeriodoFeriasComboBox.Enabled = this.reciboFeriasCheckBox.Checked;

			// Turning off vacation receipts resets the vacation options to Nenhum or false so that
			// no hidden values are stored.
			if (!this.reciboFeriasCheckBox.Checked)
			{
				this.tipoQuantidadePeriodoFeriasComboBox.TipoQuantidadePeriodoSelecionado = TipoQuantidadePeriodo.Nenhum;
				this.tipoDiasAnterioresPagamentoFeriasComboBox.TipoDiasAnterioresPagamentoSelecionado = TipoDiasAnterioresPagamento.Nenhum;
				this.desconsiderarSabadoFeriasCheckBox.Checked = false;
				this.efetuarLiberacaoFeriasCheckBox.Checked = false;
			}

			this.propriedadesFilial_ValueChanged(sender, e);
		}

		/// <summary>
		/// Marking the box writes records straight away. The write happens outside Gravar and does
		/// not wait for Aplicar or OK.
		/// </summary>
		private void efetuarLiberacaoCalculosCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			this.propriedadesFilial_ValueChanged(sender, e);
			// Runs only after marking the form dirty, so loading a branch still leaves Aplicar in
			// a known state. The guard stops the bulk release from firing when RegistroChanged
			// sets Checked from stored data; without it, just opening a branch would prompt and
			// rewrite calculations.
			if (EstaLendoFilial)
				return;

			// Does nothing more unless "view receipts from" is also checked. Unchecking this box
			// never reverts released calculations.
			if (this.efetuarLiberacaoCalculosCheckBox.Checked
				&& this.visualizarRecibosCheckBox.Checked)
			{
				WK.MesAno de = this.dataVisualizacaoRecibosTextBox.MesAno;
				// The starting month bounds the search, so without it there is no range to
				// release; the checkbox stays marked but nothing is rewritten.
				if (de == WK.MesAno.MinValue)
				{
					MessageBox(@"A data em ""Visualizar recibos a partir de"" deve ser informada.");
					return;
				}

				// The month in the message comes from the MesAno's own string form.
				string texto = string.Format(
					"Ao marcar esta opção, todos os cálculos do período {0} até o período atual " +
					"serão regravados com a opção \"Liberar Radar Web\" marcada.\n\n" +
					"Deseja continuar?", de);

				if (MessageBox(texto, MessageBoxIcon.Question, MessageBoxButtons.YesNo) != DialogResult.Yes)
					return;

				this.Cursor = Cursors.WaitCursor;
				try
				{
					CalculoFiltro filtro = new CalculoFiltro();
					filtro.IncluirFerias = false;
					filtro.IncluirRescisao = false;
					filtro.IncluirSimulado = false;
					// Range runs from the "view receipts from" month up to the current competence,
					// matching the period named in the confirmation text.
					filtro.CompetenciaInicial = new WK.Competencia(de);
					filtro.CompetenciaFinal = WK.Competencia.Atual;

					// The search covers every branch, so only calculations whose Filiais list
					// holds the selected branch are kept. Vacation, termination and simulated
					// calculations were excluded by the filter above.
					Calculo[] calculos= CalculoBiz.Busca(filtro).
						Where(x => x.Filiais.Contains(this.codigoFilialTextBox.FilialSelecionada.Id)).
						ToArray();

					// Each calculation is saved on its own as it is reached, so an exception
					// partway leaves the earlier ones already released.
					for (int i = 0; i < calculos.Length; i++)
					{
						// Only calculations not yet released are rewritten; already released ones
						// are left alone.
						if (!calculos[i].LiberarRadarWeb)
						{
							calculos[i].LiberarRadarWeb = true;
							this.CalculoBiz.GravaSimplificado(ref calculos[i], false);
						}
					}
				}
				finally
				{
					this.Cursor = Cursors.Default;
				}
			}
		}

		private void efetuarLiberacaoFeriasCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			this.propriedadesFilial_ValueChanged(sender, e);
			// Same guard as for calculations: a branch load setting this box must never trigger
			// the bulk rewrite of vacation calculations.
			if (EstaLendoFilial)
				return;

			// Unlike the calculation release, this does not require "view receipts from" or its
			// month.
			if (this.efetuarLiberacaoFeriasCheckBox.Checked)
			{
				string texto = string.Format(
					"Ao marcar esta opção, todos os cálculos de férias considerando o período de visualização dos recibos até o período atual " +
					"serão regravados com a opção \"Liberar Radar Web\" marcada.\n\n" +
					"Deseja continuar?");

				if (MessageBox(texto, MessageBoxIcon.Question, MessageBoxButtons.YesNo) != DialogResult.Yes)
					return;

				this.Cursor = Cursors.WaitCursor;
				try
				{
					// The filter gets no criteria here, so every vacation record is fetched and
					// the branch is filtered in the loop.
					FeriasFiltro filtro = new FeriasFiltro();
					Ferias[] todasFerias = this.FeriasBiz.Busca(filtro);
					// Sorted in descending order so that taking the first "limite" entries picks
					// the most recent vacation records; only records of the selected branch
					// count towards the cap.
					Array.Sort(todasFerias, new FeriasIndividualComparer(WK.TipoOrdenacao.Decrescente));
					// Number of periods comes from the period-quantity combo; with the Nenhum
					// option the result depends on PeriodoHelper.
					int limite = PeriodoHelper.DefineQuantidadePeriodos(this.tipoQuantidadePeriodoFeriasComboBox.TipoQuantidadePeriodoSelecionado);
					int liberadas = 0;
					for (int i = 0; i < todasFerias.Length && liberadas < limite; i++) 
					{
						Ferias ferias = todasFerias[i];
						// Fetched before the branch check, so records that are skipped also have
						// their calculations read.
						CalculoFerias[] calculosFerias = ferias.GetCalculosFerias();

						var funcionario = FuncionarioBiz.LeSimplificado(ferias.IdFuncionario);
						// Vacations are fetched with an empty filter, so records of employees from
						// other branches are skipped here; a missing employee is skipped too.
						if (funcionario == null || funcionario.IdFilial != this.codigoFilialTextBox.FilialSelecionada.Id)
							continue;

						// Counted as soon as the branch matches, even when none of its
						// calculations needs changing.
						liberadas++;
						bool algumCalculoAlterado = false;

						foreach (CalculoFerias calculoFerias in calculosFerias) 
						{
						    // A non-zero IdFeriasColetivas means the release flag lives on the
						    // collective vacation record, which is saved on its own; only
						    // individual calculations are written back into "ferias".
						    if (calculoFerias.IdFeriasColetivas != 0)
						    {
						        // Each collective vacation record is read and saved separately.
						        // One shared by several calculations is written only once, because
						        // after the first write its flag is already true.
						        FeriasColetivas feriasColetivas = FeriasBiz.Le(calculoFerias.IdFeriasColetivas);

						        if (!feriasColetivas.LiberarRadarWeb)
						        {
						            feriasColetivas.LiberarRadarWeb = true;
						            FeriasBiz.GravaSimplificado(feriasColetivas);
						        }
						    }
						    else
						    {
						        if (!calculoFerias.LiberarRadarWeb)
						        {
						            calculoFerias.LiberarRadarWeb = true;
						            // Puts the updated calculation back into "ferias" at its own
						            // index, so saving "ferias" below persists the flag.
						            ferias.AdicionaCalculoFerias((int)calculoFerias.Indice, calculoFerias);
						            algumCalculoAlterado = true;
						        }
						    }
						}

						// The vacation record is saved once, and only if one of its own
						// calculations changed, to avoid needless writes.
						if (algumCalculoAlterado)
		                    FeriasBiz.GravaSimplificado(ferias);
					}
				}
				finally
				{
					// The cursor is restored even when a read or save throws.
					this.Cursor = Cursors.Default;
				}
			}
		}
	}
}
