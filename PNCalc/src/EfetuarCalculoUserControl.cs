/*
 * Runs and reruns time calculations from one screen: a grid of stored calculations sits above tabs
 * holding the competence, sheet type, ponto, folha and apuração periods, branches and employee
 * selection. It owns an EfetuarCalculoRegistroEditor and reacts to its events: OnMostraRegistros
 * fills the fields from a Calculo, OnRecuperaRegistros writes them back, and OnRegistrosGravados
 * shows the result and reloads the grid. The OK button validates, asks about employees dropped
 * from the selection and about user-changed values, packs the answers into a CalculoTag and runs
 * the editor's save on a pool thread behind a progress window. Leaving the competence or
 * sheet-type fields loads an existing calculation so it can be recalculated.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Ponto.Biz;
using ELDETEC.Radar.Ponto.Windows;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Ponto.Windows.Processos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Biz;
using WK.Windows.Forms.Validators;
using ELDETEC.Compilador;
using ELDETEC.Radar.Ponto.Objetos;
using WK.Windows;

namespace PNCalc
{
	public class EfetuarCalculoUserControl : CalculoUserControlBase
	{
		private TabPage efetuarCalculoTabPage;
		private TabPage selecaoEfetuarCalculoTabPage;
		private Button cancelarEfetuarCalculoButton;
		private Button okEfetuarCalculoButton;
		private WKTabControl efetuarCalculoTabControl;
		private FormValidator formValidatorEfetuarCalculo;
		private Label labelSituacaoEfetuarCalculo;
		private Label labelPeriodoFolhaEfetuarCalculo;
		private Label labelPeriodoPontoEfetuarCalculo;
		private Label labelTipoFolhaEfetuarCalculo;
		private Label labelCompetenciaEfetuarCalculo;
		private CompetenciaTextBox competenciaEfetuarCalculoTextBox;
		private FormDataBinder formDataBinderEfetuarCalculo;
		private DataTextBox periodoPontoInicialEfetuarCalculoTextBox;
		private DataTextBox periodoPontoFinalEfetuarCalculoTextBox;
		private DataTextBox periodoFolhaFinalEfetuarCalculoTextBox;
		private DataTextBox periodoFolhaInicialEfetuarCalculoTextBox;
		private TipoFolhaComboBox tipoFolhaEfetuarCalculoComboBox;
		private Label labelA;
		private Label labelB;
		private CalculoGrid efetuarCalculoGrid;
		private WKSplitter splitterEfetuarCalculo;
		private Label labelTipoSituacaoCalculo;
		private Label acaoLabel;
		private Panel panelEfetuarCalculo;
		private SelecaoFuncionariosControl selecaoFuncionariosControl;
		private System.ComponentModel.IContainer components;
		private Label codigoLabel;
		private MascaraTextBox codigoTextBox;
		/// <summary>
		/// Attached to the competence box; it rejects a competence at or before the lock month, but
		/// only outside inclusion.
		/// </summary>
		private CustomValidator periodosCompetenciaCustomValidator;
		/// <summary>
		/// Attached to the start-of-apuração box, yet it checks both apuração bounds against the
		/// ponto period.
		/// </summary>
		private CustomValidator periodoApuracaoCustomValidator;
		private DataTextBox fimPeriodoApuracaoTextBox;
		private DataTextBox inicioPeriodoApuracaoTextBox;
		private Label label2;
		private Label label1;
		private Label filiaisDescricaoLabel;
		private Label label3;
		private FilialSelecaoTextBox filiaisTextBox;
		/// <summary>
		/// OnMostraRegistros fills it only when more than one branch is selected; otherwise its
		/// tips are removed.
		/// </summary>
		private ToolTip filiaisToolTip;

		/// <summary>
		/// OnExcluiRegistros clears and reloads the grid through this property.
		/// </summary>
		public override WK.Windows.Forms.WKGrid Grid
		{
			get { return this.efetuarCalculoGrid; }
		}

		/// <summary>
		/// Typed view of the base editor; it is set only by the constructor outside design mode, so
		/// in the designer it is null.
		/// </summary>
		internal EfetuarCalculoRegistroEditor Editor
		{
			get { return base.Editor as EfetuarCalculoRegistroEditor; }
		}

		public override Label AcaoLabel
		{
			get { return this.acaoLabel; }
		}

		public override Button AcceptButton
		{
			get { return this.okEfetuarCalculoButton; }
		}

		public override Button CancelButton
		{
			get { return this.cancelarEfetuarCalculoButton; }
		}

		private RadarDataForm radarDataForm = null;

		private RadarDataForm RadarDataForm
		{
			get
			{
				// The form is looked up once and cached. If the control is not hosted in a
				// RadarDataForm, the result is null and the lookup is repeated on the next access.
				if (this.radarDataForm == null)
				{
					this.radarDataForm = this.FindForm() as RadarDataForm;
				}

				return this.radarDataForm;
			}
		}

		/// <summary>
		/// The sheet-type list is limited and the editor is created and hooked before the grid is
		/// bound to it and reloaded, so the first reload already sees the editor's list.
		/// </summary>
		public EfetuarCalculoUserControl()
		{
			// This call is required by the Windows Form Designer.
			this.InitializeComponent();

			if (!DesignMode)
			{
				// The combo offers the same sheet types, ApuracaoBiz.TiposFolhaRadarPonto, that
				// the editor's Busca filters the grid list on.
				this.tipoFolhaEfetuarCalculoComboBox.SetTiposExibir(ApuracaoBiz.TiposFolhaRadarPonto);

				// The editor's constructor already loads its list when a company is open, and it
				// subscribes its own save, delete and company handlers before the ones added here.
				base.Editor = new EfetuarCalculoRegistroEditor();

				this.Editor.ErroNaGravacao += new RegistroExceptionEventHandler(OnErroNaGravacao);
				this.Editor.MostraRegistros += new RegistroEventHandler(OnMostraRegistros);
				this.Editor.RecuperaRegistros += new RegistroEventHandler(OnRecuperaRegistros);
				this.Editor.RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
				this.Editor.RegistrosExcluidos += new RegistroEventHandler(OnRegistrosExcluidos);
				this.Editor.ExcluiRegistros += new RegistroEventHandler(OnExcluiRegistros);

				// The editor also listens to this event and reloads its own list; this handler
				// resets the selection, the OK button and the grid.
				RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);

				this.efetuarCalculoGrid.Editor = this.Editor;
				this.efetuarCalculoGrid.Reload();

                // This scrolls to the last calculation. The guard skips scrolling when the grid is
                // empty.
                if (this.efetuarCalculoGrid.RowCount > 0)
                    this.efetuarCalculoGrid.GridControl.ScrollCellInView(this.efetuarCalculoGrid.RowCount, 1);

				this.formValidatorEfetuarCalculo.Modulo = Modulo.FolhaPagamento;
				this.efetuarCalculoTabControl.SelectTab(this.efetuarCalculoTabPage);
				// Leaves the editor ready for a new entry, the same state that OnLimpaCampos and a
				// finished save return to.
				this.Editor.OnInclusao();
			}
		}
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.efetuarCalculoTabControl = new WK.Windows.Forms.WKTabControl();
			this.efetuarCalculoTabPage = new System.Windows.Forms.TabPage();
			this.filiaisDescricaoLabel = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.fimPeriodoApuracaoTextBox = new WK.Windows.Forms.DataTextBox();
			this.inicioPeriodoApuracaoTextBox = new WK.Windows.Forms.DataTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.codigoTextBox = new ELDETEC.Radar.Windows.MascaraTextBox();
			this.codigoLabel = new System.Windows.Forms.Label();
			this.labelTipoSituacaoCalculo = new System.Windows.Forms.Label();
			this.tipoFolhaEfetuarCalculoComboBox = new ELDETEC.Radar.Windows.TipoFolhaComboBox();
			this.periodoFolhaFinalEfetuarCalculoTextBox = new WK.Windows.Forms.DataTextBox();
			this.periodoFolhaInicialEfetuarCalculoTextBox = new WK.Windows.Forms.DataTextBox();
			this.periodoPontoFinalEfetuarCalculoTextBox = new WK.Windows.Forms.DataTextBox();
			this.periodoPontoInicialEfetuarCalculoTextBox = new WK.Windows.Forms.DataTextBox();
			this.competenciaEfetuarCalculoTextBox = new WK.Windows.Forms.CompetenciaTextBox();
			this.labelB = new System.Windows.Forms.Label();
			this.labelA = new System.Windows.Forms.Label();
			this.labelSituacaoEfetuarCalculo = new System.Windows.Forms.Label();
			this.labelPeriodoFolhaEfetuarCalculo = new System.Windows.Forms.Label();
			this.labelPeriodoPontoEfetuarCalculo = new System.Windows.Forms.Label();
			this.labelTipoFolhaEfetuarCalculo = new System.Windows.Forms.Label();
			this.labelCompetenciaEfetuarCalculo = new System.Windows.Forms.Label();
			this.filiaisTextBox = new ELDETEC.Radar.Windows.FilialSelecaoTextBox();
			this.selecaoEfetuarCalculoTabPage = new System.Windows.Forms.TabPage();
			this.selecaoFuncionariosControl = new ELDETEC.Radar.Windows.SelecaoFuncionariosControl();
			this.cancelarEfetuarCalculoButton = new System.Windows.Forms.Button();
			this.okEfetuarCalculoButton = new System.Windows.Forms.Button();
			this.formValidatorEfetuarCalculo = new WK.Windows.Forms.Validators.FormValidator();
			this.periodosCompetenciaCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.periodoApuracaoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.formDataBinderEfetuarCalculo = new WK.Windows.Forms.FormDataBinder();
			this.efetuarCalculoGrid = new PNCalc.CalculoGrid();
			this.splitterEfetuarCalculo = new WK.Windows.Forms.WKSplitter();
			this.acaoLabel = new System.Windows.Forms.Label();
			this.panelEfetuarCalculo = new System.Windows.Forms.Panel();
			this.filiaisToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.efetuarCalculoTabControl.SuspendLayout();
			this.efetuarCalculoTabPage.SuspendLayout();
			this.selecaoEfetuarCalculoTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.efetuarCalculoGrid)).BeginInit();
			this.panelEfetuarCalculo.SuspendLayout();
			this.SuspendLayout();
			// 
			// efetuarCalculoTabControl
			// 
			this.efetuarCalculoTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.formDataBinderEfetuarCalculo.SetBindActions(this.efetuarCalculoTabControl, WK.Windows.Forms.DataBindActions.Property);
			this.formDataBinderEfetuarCalculo.SetBindFormat(this.efetuarCalculoTabControl, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinderEfetuarCalculo.SetBindProperty(this.efetuarCalculoTabControl, null);
			this.efetuarCalculoTabControl.Controls.Add(this.efetuarCalculoTabPage);
			this.efetuarCalculoTabControl.Controls.Add(this.selecaoEfetuarCalculoTabPage);
			this.efetuarCalculoTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
			this.efetuarCalculoTabControl.Location = new System.Drawing.Point(7, 32);
			this.efetuarCalculoTabControl.Name = "efetuarCalculoTabControl";
			this.efetuarCalculoTabControl.SelectedIndex = 0;
			this.efetuarCalculoTabControl.Size = new System.Drawing.Size(761, 340);
			this.efetuarCalculoTabControl.TabIndex = 0;
			this.efetuarCalculoTabControl.TabStop = false;
			// 
			// efetuarCalculoTabPage
			// 
			this.efetuarCalculoTabPage.Controls.Add(this.filiaisDescricaoLabel);
			this.efetuarCalculoTabPage.Controls.Add(this.label3);
			this.efetuarCalculoTabPage.Controls.Add(this.fimPeriodoApuracaoTextBox);
			this.efetuarCalculoTabPage.Controls.Add(this.inicioPeriodoApuracaoTextBox);
			this.efetuarCalculoTabPage.Controls.Add(this.label2);
			this.efetuarCalculoTabPage.Controls.Add(this.label1);
			this.efetuarCalculoTabPage.Controls.Add(this.codigoTextBox);
			this.efetuarCalculoTabPage.Controls.Add(this.codigoLabel);
			this.efetuarCalculoTabPage.Controls.Add(this.labelTipoSituacaoCalculo);
			this.efetuarCalculoTabPage.Controls.Add(this.tipoFolhaEfetuarCalculoComboBox);
			this.efetuarCalculoTabPage.Controls.Add(this.periodoFolhaFinalEfetuarCalculoTextBox);
			this.efetuarCalculoTabPage.Controls.Add(this.periodoFolhaInicialEfetuarCalculoTextBox);
			this.efetuarCalculoTabPage.Controls.Add(this.periodoPontoFinalEfetuarCalculoTextBox);
			this.efetuarCalculoTabPage.Controls.Add(this.periodoPontoInicialEfetuarCalculoTextBox);
			this.efetuarCalculoTabPage.Controls.Add(this.competenciaEfetuarCalculoTextBox);
			this.efetuarCalculoTabPage.Controls.Add(this.labelB);
			this.efetuarCalculoTabPage.Controls.Add(this.labelA);
			this.efetuarCalculoTabPage.Controls.Add(this.labelSituacaoEfetuarCalculo);
			this.efetuarCalculoTabPage.Controls.Add(this.labelPeriodoFolhaEfetuarCalculo);
			this.efetuarCalculoTabPage.Controls.Add(this.labelPeriodoPontoEfetuarCalculo);
			this.efetuarCalculoTabPage.Controls.Add(this.labelTipoFolhaEfetuarCalculo);
			this.efetuarCalculoTabPage.Controls.Add(this.labelCompetenciaEfetuarCalculo);
			this.efetuarCalculoTabPage.Controls.Add(this.filiaisTextBox);
			this.efetuarCalculoTabPage.Location = new System.Drawing.Point(4, 22);
			this.efetuarCalculoTabPage.Name = "efetuarCalculoTabPage";
			this.efetuarCalculoTabPage.Size = new System.Drawing.Size(753, 314);
			this.efetuarCalculoTabPage.TabIndex = 0;
			this.efetuarCalculoTabPage.Text = "Cálculo";
			this.efetuarCalculoTabPage.UseVisualStyleBackColor = true;
			// 
			// filiaisDescricaoLabel
			// 
			this.filiaisDescricaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinderEfetuarCalculo.SetBindActions(this.filiaisDescricaoLabel, WK.Windows.Forms.DataBindActions.Property);
			this.formDataBinderEfetuarCalculo.SetBindFormat(this.filiaisDescricaoLabel, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinderEfetuarCalculo.SetBindProperty(this.filiaisDescricaoLabel, null);
			this.filiaisDescricaoLabel.Location = new System.Drawing.Point(192, 172);
			this.filiaisDescricaoLabel.Name = "filiaisDescricaoLabel";
			this.filiaisDescricaoLabel.Size = new System.Drawing.Size(552, 13);
			this.filiaisDescricaoLabel.TabIndex = 32;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.formDataBinderEfetuarCalculo.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.Property);
			this.formDataBinderEfetuarCalculo.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinderEfetuarCalculo.SetBindProperty(this.label3, null);
			this.label3.Location = new System.Drawing.Point(8, 172);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(35, 13);
			this.label3.TabIndex = 31;
			this.label3.Text = "Filiais:";
			// 
			// fimPeriodoApuracaoTextBox
			// 
			this.formDataBinderEfetuarCalculo.SetBindActions(this.fimPeriodoApuracaoTextBox, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.Property | WK.Windows.Forms.DataBindActions.Validator))));
			this.formDataBinderEfetuarCalculo.SetBindFormat(this.fimPeriodoApuracaoTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinderEfetuarCalculo.SetBindProperty(this.fimPeriodoApuracaoTextBox, "FinalPonto");
			this.fimPeriodoApuracaoTextBox.Location = new System.Drawing.Point(239, 139);
			this.fimPeriodoApuracaoTextBox.Name = "fimPeriodoApuracaoTextBox";
			this.fimPeriodoApuracaoTextBox.Size = new System.Drawing.Size(88, 20);
			this.fimPeriodoApuracaoTextBox.TabIndex = 8;
			this.fimPeriodoApuracaoTextBox.Text = "00/00/0000";
			// 
			// inicioPeriodoApuracaoTextBox
			// 
			this.formDataBinderEfetuarCalculo.SetBindActions(this.inicioPeriodoApuracaoTextBox, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.Property | WK.Windows.Forms.DataBindActions.Validator))));
			this.formDataBinderEfetuarCalculo.SetBindFormat(this.inicioPeriodoApuracaoTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinderEfetuarCalculo.SetBindProperty(this.inicioPeriodoApuracaoTextBox, "InicioPonto");
			this.inicioPeriodoApuracaoTextBox.Location = new System.Drawing.Point(125, 139);
			this.inicioPeriodoApuracaoTextBox.Name = "inicioPeriodoApuracaoTextBox";
			this.inicioPeriodoApuracaoTextBox.Size = new System.Drawing.Size(88, 20);
			this.inicioPeriodoApuracaoTextBox.TabIndex = 7;
			this.inicioPeriodoApuracaoTextBox.Text = "00/00/0000";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.formDataBinderEfetuarCalculo.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.Property);
			this.formDataBinderEfetuarCalculo.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinderEfetuarCalculo.SetBindProperty(this.label2, null);
			this.label2.Location = new System.Drawing.Point(220, 146);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(13, 13);
			this.label2.TabIndex = 16;
			this.label2.Text = "a";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.formDataBinderEfetuarCalculo.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.Property);
			this.formDataBinderEfetuarCalculo.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinderEfetuarCalculo.SetBindProperty(this.label1, null);
			this.label1.Location = new System.Drawing.Point(8, 146);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(97, 13);
			this.label1.TabIndex = 14;
			this.label1.Text = "Período Apuração:";
			// 
			// codigoTextBox
			// 
			this.formDataBinderEfetuarCalculo.SetBindActions(this.codigoTextBox, WK.Windows.Forms.DataBindActions.Property);
			this.formDataBinderEfetuarCalculo.SetBindFormat(this.codigoTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinderEfetuarCalculo.SetBindProperty(this.codigoTextBox, "Codigo");
			this.codigoTextBox.Location = new System.Drawing.Point(125, 8);
			this.codigoTextBox.Mascara = "####-######";
			this.codigoTextBox.MensagemErro = "";
			this.codigoTextBox.MostrarMascaraSempre = true;
			this.codigoTextBox.Name = "codigoTextBox";
			this.codigoTextBox.ReadOnly = true;
			this.codigoTextBox.Size = new System.Drawing.Size(72, 20);
			this.codigoTextBox.TabIndex = 0;
			this.codigoTextBox.TabStop = false;
			this.codigoTextBox.Text = "--";
			this.codigoTextBox.TextoNaoFormatado = "--";
			this.codigoTextBox.TipoDigito = ELDETEC.Radar.Windows.TipoDigito.Numero;
			this.codigoTextBox.ValidaZero = true;
			// 
			// codigoLabel
			// 
			this.codigoLabel.AutoSize = true;
			this.formDataBinderEfetuarCalculo.SetBindActions(this.codigoLabel, WK.Windows.Forms.DataBindActions.Property);
			this.formDataBinderEfetuarCalculo.SetBindFormat(this.codigoLabel, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinderEfetuarCalculo.SetBindProperty(this.codigoLabel, null);
			this.codigoLabel.Location = new System.Drawing.Point(8, 15);
			this.codigoLabel.Name = "codigoLabel";
			this.codigoLabel.Size = new System.Drawing.Size(43, 13);
			this.codigoLabel.TabIndex = 0;
			this.codigoLabel.Text = "Código:";
			// 
			// labelTipoSituacaoCalculo
			// 
			this.formDataBinderEfetuarCalculo.SetBindActions(this.labelTipoSituacaoCalculo, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.Validator | WK.Windows.Forms.DataBindActions.Property))));
			this.formDataBinderEfetuarCalculo.SetBindFormat(this.labelTipoSituacaoCalculo, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinderEfetuarCalculo.SetBindProperty(this.labelTipoSituacaoCalculo, "TipoSituacaoCalculo");
			this.labelTipoSituacaoCalculo.Location = new System.Drawing.Point(124, 193);
			this.labelTipoSituacaoCalculo.Name = "labelTipoSituacaoCalculo";
			this.labelTipoSituacaoCalculo.Size = new System.Drawing.Size(203, 16);
			this.labelTipoSituacaoCalculo.TabIndex = 10;
			// 
			// tipoFolhaEfetuarCalculoComboBox
			// 
			this.tipoFolhaEfetuarCalculoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.tipoFolhaEfetuarCalculoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinderEfetuarCalculo.SetBindActions(this.tipoFolhaEfetuarCalculoComboBox, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.Property | WK.Windows.Forms.DataBindActions.Validator))));
			this.formDataBinderEfetuarCalculo.SetBindFormat(this.tipoFolhaEfetuarCalculoComboBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinderEfetuarCalculo.SetBindProperty(this.tipoFolhaEfetuarCalculoComboBox, "TipoFolha");
			this.tipoFolhaEfetuarCalculoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoFolhaEfetuarCalculoComboBox.ExibirApenasDefiniveis = false;
			this.tipoFolhaEfetuarCalculoComboBox.Filtro = new string[] {
        "Férias",
        "Rescisão"};
			this.tipoFolhaEfetuarCalculoComboBox.Location = new System.Drawing.Point(124, 60);
			this.tipoFolhaEfetuarCalculoComboBox.MaxDropDownItems = 14;
			this.tipoFolhaEfetuarCalculoComboBox.Name = "tipoFolhaEfetuarCalculoComboBox";
			this.tipoFolhaEfetuarCalculoComboBox.Size = new System.Drawing.Size(203, 21);
			this.tipoFolhaEfetuarCalculoComboBox.TabIndex = 2;
			this.tipoFolhaEfetuarCalculoComboBox.Leave += new System.EventHandler(this.tipoFolhaEfetuarCalculoComboBox_Leave);
			// 
			// periodoFolhaFinalEfetuarCalculoTextBox
			// 
			this.formDataBinderEfetuarCalculo.SetBindActions(this.periodoFolhaFinalEfetuarCalculoTextBox, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.Property | WK.Windows.Forms.DataBindActions.Validator))));
			this.formDataBinderEfetuarCalculo.SetBindFormat(this.periodoFolhaFinalEfetuarCalculoTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinderEfetuarCalculo.SetBindProperty(this.periodoFolhaFinalEfetuarCalculoTextBox, "FinalFolha");
			this.periodoFolhaFinalEfetuarCalculoTextBox.Location = new System.Drawing.Point(239, 113);
			this.periodoFolhaFinalEfetuarCalculoTextBox.Name = "periodoFolhaFinalEfetuarCalculoTextBox";
			this.periodoFolhaFinalEfetuarCalculoTextBox.ReadOnly = true;
			this.periodoFolhaFinalEfetuarCalculoTextBox.Size = new System.Drawing.Size(88, 20);
			this.periodoFolhaFinalEfetuarCalculoTextBox.TabIndex = 6;
			this.periodoFolhaFinalEfetuarCalculoTextBox.TabStop = false;
			this.periodoFolhaFinalEfetuarCalculoTextBox.Text = "00/00/0000";
			// 
			// periodoFolhaInicialEfetuarCalculoTextBox
			// 
			this.formDataBinderEfetuarCalculo.SetBindActions(this.periodoFolhaInicialEfetuarCalculoTextBox, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.Property | WK.Windows.Forms.DataBindActions.Validator))));
			this.formDataBinderEfetuarCalculo.SetBindFormat(this.periodoFolhaInicialEfetuarCalculoTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinderEfetuarCalculo.SetBindProperty(this.periodoFolhaInicialEfetuarCalculoTextBox, "InicioFolha");
			this.periodoFolhaInicialEfetuarCalculoTextBox.Location = new System.Drawing.Point(125, 113);
			this.periodoFolhaInicialEfetuarCalculoTextBox.Name = "periodoFolhaInicialEfetuarCalculoTextBox";
			this.periodoFolhaInicialEfetuarCalculoTextBox.ReadOnly = true;
			this.periodoFolhaInicialEfetuarCalculoTextBox.Size = new System.Drawing.Size(88, 20);
			this.periodoFolhaInicialEfetuarCalculoTextBox.TabIndex = 5;
			this.periodoFolhaInicialEfetuarCalculoTextBox.TabStop = false;
			this.periodoFolhaInicialEfetuarCalculoTextBox.Text = "00/00/0000";
			// 
			// periodoPontoFinalEfetuarCalculoTextBox
			// 
			this.formDataBinderEfetuarCalculo.SetBindActions(this.periodoPontoFinalEfetuarCalculoTextBox, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.Property | WK.Windows.Forms.DataBindActions.Validator))));
			this.formDataBinderEfetuarCalculo.SetBindFormat(this.periodoPontoFinalEfetuarCalculoTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinderEfetuarCalculo.SetBindProperty(this.periodoPontoFinalEfetuarCalculoTextBox, "FinalPonto");
			this.periodoPontoFinalEfetuarCalculoTextBox.Location = new System.Drawing.Point(239, 87);
			this.periodoPontoFinalEfetuarCalculoTextBox.Name = "periodoPontoFinalEfetuarCalculoTextBox";
			this.periodoPontoFinalEfetuarCalculoTextBox.ReadOnly = true;
			this.periodoPontoFinalEfetuarCalculoTextBox.Size = new System.Drawing.Size(88, 20);
			this.periodoPontoFinalEfetuarCalculoTextBox.TabIndex = 4;
			this.periodoPontoFinalEfetuarCalculoTextBox.TabStop = false;
			this.periodoPontoFinalEfetuarCalculoTextBox.Text = "00/00/0000";
			// 
			// periodoPontoInicialEfetuarCalculoTextBox
			// 
			this.formDataBinderEfetuarCalculo.SetBindActions(this.periodoPontoInicialEfetuarCalculoTextBox, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.Property | WK.Windows.Forms.DataBindActions.Validator))));
			this.formDataBinderEfetuarCalculo.SetBindFormat(this.periodoPontoInicialEfetuarCalculoTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinderEfetuarCalculo.SetBindProperty(this.periodoPontoInicialEfetuarCalculoTextBox, "InicioPonto");
			this.periodoPontoInicialEfetuarCalculoTextBox.Location = new System.Drawing.Point(125, 87);
			this.periodoPontoInicialEfetuarCalculoTextBox.Name = "periodoPontoInicialEfetuarCalculoTextBox";
			this.periodoPontoInicialEfetuarCalculoTextBox.ReadOnly = true;
			this.periodoPontoInicialEfetuarCalculoTextBox.Size = new System.Drawing.Size(88, 20);
			this.periodoPontoInicialEfetuarCalculoTextBox.TabIndex = 3;
			this.periodoPontoInicialEfetuarCalculoTextBox.TabStop = false;
			this.periodoPontoInicialEfetuarCalculoTextBox.Text = "00/00/0000";
			// 
			// competenciaEfetuarCalculoTextBox
			// 
			this.formDataBinderEfetuarCalculo.SetBindActions(this.competenciaEfetuarCalculoTextBox, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.Property | WK.Windows.Forms.DataBindActions.Validator))));
			this.formDataBinderEfetuarCalculo.SetBindFormat(this.competenciaEfetuarCalculoTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinderEfetuarCalculo.SetBindProperty(this.competenciaEfetuarCalculoTextBox, "CompetenciaCalculo");
			this.competenciaEfetuarCalculoTextBox.Location = new System.Drawing.Point(125, 34);
			this.competenciaEfetuarCalculoTextBox.Name = "competenciaEfetuarCalculoTextBox";
			this.competenciaEfetuarCalculoTextBox.Size = new System.Drawing.Size(72, 20);
			this.competenciaEfetuarCalculoTextBox.TabIndex = 1;
			this.competenciaEfetuarCalculoTextBox.Text = "00/0000";
			this.competenciaEfetuarCalculoTextBox.Validated += new System.EventHandler(this.competenciaEfetuarCalculoTextBox_Validated);
			// 
			// labelB
			// 
			this.labelB.AutoSize = true;
			this.formDataBinderEfetuarCalculo.SetBindActions(this.labelB, WK.Windows.Forms.DataBindActions.Property);
			this.formDataBinderEfetuarCalculo.SetBindFormat(this.labelB, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinderEfetuarCalculo.SetBindProperty(this.labelB, null);
			this.labelB.Location = new System.Drawing.Point(220, 120);
			this.labelB.Name = "labelB";
			this.labelB.Size = new System.Drawing.Size(13, 13);
			this.labelB.TabIndex = 12;
			this.labelB.Text = "a";
			// 
			// labelA
			// 
			this.labelA.AutoSize = true;
			this.formDataBinderEfetuarCalculo.SetBindActions(this.labelA, WK.Windows.Forms.DataBindActions.Property);
			this.formDataBinderEfetuarCalculo.SetBindFormat(this.labelA, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinderEfetuarCalculo.SetBindProperty(this.labelA, null);
			this.labelA.Location = new System.Drawing.Point(220, 94);
			this.labelA.Name = "labelA";
			this.labelA.Size = new System.Drawing.Size(13, 13);
			this.labelA.TabIndex = 8;
			this.labelA.Text = "a";
			// 
			// labelSituacaoEfetuarCalculo
			// 
			this.labelSituacaoEfetuarCalculo.AutoSize = true;
			this.formDataBinderEfetuarCalculo.SetBindActions(this.labelSituacaoEfetuarCalculo, WK.Windows.Forms.DataBindActions.Property);
			this.formDataBinderEfetuarCalculo.SetBindFormat(this.labelSituacaoEfetuarCalculo, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinderEfetuarCalculo.SetBindProperty(this.labelSituacaoEfetuarCalculo, null);
			this.labelSituacaoEfetuarCalculo.Location = new System.Drawing.Point(7, 198);
			this.labelSituacaoEfetuarCalculo.Name = "labelSituacaoEfetuarCalculo";
			this.labelSituacaoEfetuarCalculo.Size = new System.Drawing.Size(52, 13);
			this.labelSituacaoEfetuarCalculo.TabIndex = 18;
			this.labelSituacaoEfetuarCalculo.Text = "Situação:";
			// 
			// labelPeriodoFolhaEfetuarCalculo
			// 
			this.labelPeriodoFolhaEfetuarCalculo.AutoSize = true;
			this.formDataBinderEfetuarCalculo.SetBindActions(this.labelPeriodoFolhaEfetuarCalculo, WK.Windows.Forms.DataBindActions.Property);
			this.formDataBinderEfetuarCalculo.SetBindFormat(this.labelPeriodoFolhaEfetuarCalculo, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinderEfetuarCalculo.SetBindProperty(this.labelPeriodoFolhaEfetuarCalculo, null);
			this.labelPeriodoFolhaEfetuarCalculo.Location = new System.Drawing.Point(7, 120);
			this.labelPeriodoFolhaEfetuarCalculo.Name = "labelPeriodoFolhaEfetuarCalculo";
			this.labelPeriodoFolhaEfetuarCalculo.Size = new System.Drawing.Size(77, 13);
			this.labelPeriodoFolhaEfetuarCalculo.TabIndex = 10;
			this.labelPeriodoFolhaEfetuarCalculo.Text = "Período Folha:";
			// 
			// labelPeriodoPontoEfetuarCalculo
			// 
			this.labelPeriodoPontoEfetuarCalculo.AutoSize = true;
			this.formDataBinderEfetuarCalculo.SetBindActions(this.labelPeriodoPontoEfetuarCalculo, WK.Windows.Forms.DataBindActions.Property);
			this.formDataBinderEfetuarCalculo.SetBindFormat(this.labelPeriodoPontoEfetuarCalculo, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinderEfetuarCalculo.SetBindProperty(this.labelPeriodoPontoEfetuarCalculo, null);
			this.labelPeriodoPontoEfetuarCalculo.Location = new System.Drawing.Point(7, 94);
			this.labelPeriodoPontoEfetuarCalculo.Name = "labelPeriodoPontoEfetuarCalculo";
			this.labelPeriodoPontoEfetuarCalculo.Size = new System.Drawing.Size(79, 13);
			this.labelPeriodoPontoEfetuarCalculo.TabIndex = 6;
			this.labelPeriodoPontoEfetuarCalculo.Text = "Período Ponto:";
			// 
			// labelTipoFolhaEfetuarCalculo
			// 
			this.labelTipoFolhaEfetuarCalculo.AutoSize = true;
			this.formDataBinderEfetuarCalculo.SetBindActions(this.labelTipoFolhaEfetuarCalculo, WK.Windows.Forms.DataBindActions.Property);
			this.formDataBinderEfetuarCalculo.SetBindFormat(this.labelTipoFolhaEfetuarCalculo, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinderEfetuarCalculo.SetBindProperty(this.labelTipoFolhaEfetuarCalculo, null);
			this.labelTipoFolhaEfetuarCalculo.Location = new System.Drawing.Point(8, 67);
			this.labelTipoFolhaEfetuarCalculo.Name = "labelTipoFolhaEfetuarCalculo";
			this.labelTipoFolhaEfetuarCalculo.Size = new System.Drawing.Size(60, 13);
			this.labelTipoFolhaEfetuarCalculo.TabIndex = 4;
			this.labelTipoFolhaEfetuarCalculo.Text = "Tipo Folha:";
			// 
			// labelCompetenciaEfetuarCalculo
			// 
			this.labelCompetenciaEfetuarCalculo.AutoSize = true;
			this.formDataBinderEfetuarCalculo.SetBindActions(this.labelCompetenciaEfetuarCalculo, WK.Windows.Forms.DataBindActions.Property);
			this.formDataBinderEfetuarCalculo.SetBindFormat(this.labelCompetenciaEfetuarCalculo, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinderEfetuarCalculo.SetBindProperty(this.labelCompetenciaEfetuarCalculo, null);
			this.labelCompetenciaEfetuarCalculo.Location = new System.Drawing.Point(8, 41);
			this.labelCompetenciaEfetuarCalculo.Name = "labelCompetenciaEfetuarCalculo";
			this.labelCompetenciaEfetuarCalculo.Size = new System.Drawing.Size(72, 13);
			this.labelCompetenciaEfetuarCalculo.TabIndex = 2;
			this.labelCompetenciaEfetuarCalculo.Text = "Competência:";
			// 
			// filiaisTextBox
			// 
			this.formDataBinderEfetuarCalculo.SetBindActions(this.filiaisTextBox, WK.Windows.Forms.DataBindActions.Property);
			this.formDataBinderEfetuarCalculo.SetBindFormat(this.filiaisTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinderEfetuarCalculo.SetBindProperty(this.filiaisTextBox, null);
			this.filiaisTextBox.DescricaoLabel = this.filiaisDescricaoLabel;
			this.filiaisTextBox.ForcarHabilitarF4Button = true;
			this.filiaisTextBox.GeneroMasculino = false;
			this.filiaisTextBox.Location = new System.Drawing.Point(125, 165);
			this.filiaisTextBox.Name = "filiaisTextBox";
			this.filiaisTextBox.ReadOnly = true;
			this.filiaisTextBox.Size = new System.Drawing.Size(56, 20);
			this.filiaisTextBox.TabIndex = 9;
			this.filiaisTextBox.ZeroComoTodos = false;
			// 
			// selecaoEfetuarCalculoTabPage
			// 
			this.selecaoEfetuarCalculoTabPage.Controls.Add(this.selecaoFuncionariosControl);
			this.selecaoEfetuarCalculoTabPage.Location = new System.Drawing.Point(4, 22);
			this.selecaoEfetuarCalculoTabPage.Name = "selecaoEfetuarCalculoTabPage";
			this.selecaoEfetuarCalculoTabPage.Size = new System.Drawing.Size(753, 314);
			this.selecaoEfetuarCalculoTabPage.TabIndex = 1;
			this.selecaoEfetuarCalculoTabPage.Text = "Seleção";
			this.selecaoEfetuarCalculoTabPage.UseVisualStyleBackColor = true;
			// 
			// selecaoFuncionariosControl
			// 
			this.formDataBinderEfetuarCalculo.SetBindActions(this.selecaoFuncionariosControl, WK.Windows.Forms.DataBindActions.Property);
			this.formDataBinderEfetuarCalculo.SetBindFormat(this.selecaoFuncionariosControl, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinderEfetuarCalculo.SetBindProperty(this.selecaoFuncionariosControl, null);
			this.selecaoFuncionariosControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.selecaoFuncionariosControl.IdsFiliaisSelecionadas = new ushort[0];
			this.selecaoFuncionariosControl.IniciarSelecionados = false;
			this.selecaoFuncionariosControl.Location = new System.Drawing.Point(0, 0);
			this.selecaoFuncionariosControl.MultiEmpresa = false;
			this.selecaoFuncionariosControl.Name = "selecaoFuncionariosControl";
			this.selecaoFuncionariosControl.Size = new System.Drawing.Size(753, 314);
			this.selecaoFuncionariosControl.TabIndex = 0;
			this.selecaoFuncionariosControl.TabStop = false;
			this.selecaoFuncionariosControl.UtilizaFiltroHistorico = false;
			// 
			// cancelarEfetuarCalculoButton
			// 
			this.cancelarEfetuarCalculoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinderEfetuarCalculo.SetBindActions(this.cancelarEfetuarCalculoButton, WK.Windows.Forms.DataBindActions.Property);
			this.formDataBinderEfetuarCalculo.SetBindFormat(this.cancelarEfetuarCalculoButton, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinderEfetuarCalculo.SetBindProperty(this.cancelarEfetuarCalculoButton, null);
			this.cancelarEfetuarCalculoButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarEfetuarCalculoButton.Location = new System.Drawing.Point(693, 381);
			this.cancelarEfetuarCalculoButton.Name = "cancelarEfetuarCalculoButton";
			this.cancelarEfetuarCalculoButton.Size = new System.Drawing.Size(75, 23);
			this.cancelarEfetuarCalculoButton.TabIndex = 2;
			this.cancelarEfetuarCalculoButton.Text = "Cancelar";
			this.cancelarEfetuarCalculoButton.Click += new System.EventHandler(this.cancelarEfetuarCalculoButton_Click);
			// 
			// okEfetuarCalculoButton
			// 
			this.okEfetuarCalculoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinderEfetuarCalculo.SetBindActions(this.okEfetuarCalculoButton, WK.Windows.Forms.DataBindActions.Property);
			this.formDataBinderEfetuarCalculo.SetBindFormat(this.okEfetuarCalculoButton, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinderEfetuarCalculo.SetBindProperty(this.okEfetuarCalculoButton, null);
			this.okEfetuarCalculoButton.Location = new System.Drawing.Point(605, 381);
			this.okEfetuarCalculoButton.Name = "okEfetuarCalculoButton";
			this.okEfetuarCalculoButton.Size = new System.Drawing.Size(82, 23);
			this.okEfetuarCalculoButton.TabIndex = 1;
			this.okEfetuarCalculoButton.Text = "OK";
			this.okEfetuarCalculoButton.Click += new System.EventHandler(this.okEfetuarCalculoButton_Click);
			// 
			// formValidatorEfetuarCalculo
			// 
			this.formValidatorEfetuarCalculo.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.periodosCompetenciaCustomValidator,
            this.periodoApuracaoCustomValidator});
			// 
			// periodosCompetenciaCustomValidator
			// 
			this.periodosCompetenciaCustomValidator.ControlToValidate = this.competenciaEfetuarCalculoTextBox;
			this.periodosCompetenciaCustomValidator.CustomMessage = false;
			this.periodosCompetenciaCustomValidator.Enabled = true;
			this.periodosCompetenciaCustomValidator.ErrorMessage = null;
			this.periodosCompetenciaCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.periodosCompetenciaCustomValidator_CustomValidation);
			// 
			// periodoApuracaoCustomValidator
			// 
			this.periodoApuracaoCustomValidator.ControlToValidate = this.inicioPeriodoApuracaoTextBox;
			this.periodoApuracaoCustomValidator.CustomMessage = false;
			this.periodoApuracaoCustomValidator.Enabled = true;
			this.periodoApuracaoCustomValidator.ErrorMessage = null;
			this.periodoApuracaoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.periodoApuracaoCustomValidator_CustomValidation);
			// 
			// formDataBinderEfetuarCalculo
			// 
			this.formDataBinderEfetuarCalculo.SetBindActions(this.efetuarCalculoGrid, WK.Windows.Forms.DataBindActions.Property);
			this.formDataBinderEfetuarCalculo.SetBindFormat(this.efetuarCalculoGrid, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinderEfetuarCalculo.SetBindProperty(this.efetuarCalculoGrid, null);
			this.efetuarCalculoGrid.Dock = System.Windows.Forms.DockStyle.Top;
			this.efetuarCalculoGrid.Location = new System.Drawing.Point(0, 0);
			this.efetuarCalculoGrid.Name = "efetuarCalculoGrid";
			this.efetuarCalculoGrid.Size = new System.Drawing.Size(780, 80);
			this.efetuarCalculoGrid.TabIndex = 2;
			this.efetuarCalculoGrid.TabStop = false;
			// 
			// splitterEfetuarCalculo
			// 
			this.formDataBinderEfetuarCalculo.SetBindActions(this.splitterEfetuarCalculo, WK.Windows.Forms.DataBindActions.Property);
			this.formDataBinderEfetuarCalculo.SetBindFormat(this.splitterEfetuarCalculo, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinderEfetuarCalculo.SetBindProperty(this.splitterEfetuarCalculo, null);
			this.splitterEfetuarCalculo.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitterEfetuarCalculo.Location = new System.Drawing.Point(0, 80);
			this.splitterEfetuarCalculo.Name = "splitterEfetuarCalculo";
			this.splitterEfetuarCalculo.Size = new System.Drawing.Size(780, 3);
			this.splitterEfetuarCalculo.TabIndex = 1;
			this.splitterEfetuarCalculo.TabStop = false;
			// 
			// acaoLabel
			// 
			this.acaoLabel.AutoSize = true;
			this.formDataBinderEfetuarCalculo.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.Property);
			this.formDataBinderEfetuarCalculo.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinderEfetuarCalculo.SetBindProperty(this.acaoLabel, null);
			this.acaoLabel.Location = new System.Drawing.Point(7, 9);
			this.acaoLabel.Name = "acaoLabel";
			this.acaoLabel.Size = new System.Drawing.Size(47, 13);
			this.acaoLabel.TabIndex = 3;
			this.acaoLabel.Text = "Inclusão";
			// 
			// panelEfetuarCalculo
			// 
			this.panelEfetuarCalculo.AutoScroll = true;
			this.panelEfetuarCalculo.AutoScrollMinSize = new System.Drawing.Size(645, 324);
			this.panelEfetuarCalculo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelEfetuarCalculo.Controls.Add(this.efetuarCalculoTabControl);
			this.panelEfetuarCalculo.Controls.Add(this.cancelarEfetuarCalculoButton);
			this.panelEfetuarCalculo.Controls.Add(this.okEfetuarCalculoButton);
			this.panelEfetuarCalculo.Controls.Add(this.acaoLabel);
			this.panelEfetuarCalculo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelEfetuarCalculo.Location = new System.Drawing.Point(0, 83);
			this.panelEfetuarCalculo.Name = "panelEfetuarCalculo";
			this.panelEfetuarCalculo.Size = new System.Drawing.Size(780, 417);
			this.panelEfetuarCalculo.TabIndex = 0;
			// 
			// filiaisToolTip
			// 
			this.filiaisToolTip.AutoPopDelay = 5000;
			this.filiaisToolTip.InitialDelay = 500;
			this.filiaisToolTip.ReshowDelay = 100;
			this.filiaisToolTip.ShowAlways = true;
			this.filiaisToolTip.ToolTipTitle = "Filiais selecionadas:";
			// 
			// EfetuarCalculoUserControl
			// 
			this.formDataBinderEfetuarCalculo.SetBindActions(this, WK.Windows.Forms.DataBindActions.Property);
			this.formDataBinderEfetuarCalculo.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinderEfetuarCalculo.SetBindProperty(this, null);
			this.Controls.Add(this.panelEfetuarCalculo);
			this.Controls.Add(this.splitterEfetuarCalculo);
			this.Controls.Add(this.efetuarCalculoGrid);
			this.Name = "EfetuarCalculoUserControl";
			this.Size = new System.Drawing.Size(780, 500);
			this.efetuarCalculoTabControl.ResumeLayout(false);
			this.efetuarCalculoTabPage.ResumeLayout(false);
			this.efetuarCalculoTabPage.PerformLayout();
			this.selecaoEfetuarCalculoTabPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.efetuarCalculoGrid)).EndInit();
			this.panelEfetuarCalculo.ResumeLayout(false);
			this.panelEfetuarCalculo.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion


		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					// The container also disposes the tooltip, which was created with it.
					this.components.Dispose();
				}

				// These handlers are detached so the editor and the static RadarInstance event do
				// not keep this control alive after disposal.
				this.Editor.ErroNaGravacao -= new RegistroExceptionEventHandler(OnErroNaGravacao);
				this.Editor.MostraRegistros -= new RegistroEventHandler(OnMostraRegistros);
				this.Editor.RecuperaRegistros -= new RegistroEventHandler(OnRecuperaRegistros);
				this.Editor.RegistrosGravados -= new RegistroEventHandler(OnRegistrosGravados);
				this.Editor.RegistrosExcluidos -= new RegistroEventHandler(OnRegistrosExcluidos);
				this.Editor.ExcluiRegistros -= new RegistroEventHandler(OnExcluiRegistros);

				RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(OnInicializouEmpresa);
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// When a company is initialized, the employee selection is cleared, OK is disabled and the
		/// grid is reloaded, so no data from the previous company stays on screen.
		/// </summary>
		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			// Limpa a Seleção para nenhum selecionado
			this.selecaoFuncionariosControl.Seleciona(new FuncionarioFiltro(), false);
			// Atualiza o conjunto de botões devido a inicialização da empresa
			this.okEfetuarCalculoButton.Enabled = false;
			// Força um rebind do grid
			this.efetuarCalculoGrid.Reload();

            if (this.efetuarCalculoGrid.RowCount > 0)
                this.efetuarCalculoGrid.GridControl.ScrollCellInView(this.efetuarCalculoGrid.RowCount, 1);

			// Limpa as Abas mostrando a 1ª
			this.efetuarCalculoTabControl.SelectTab(this.efetuarCalculoTabPage);
		}

		/// <summary>
		/// Deletion refuses locked payment competences, then asks for confirmation before the
		/// editor removes the stored results.
		/// </summary>
		private void OnExcluiRegistros(object sender, RegistroEventArgs e)
		{
			// The lock check reads only the first record of the event.
			Calculo calculo = e.Registros[0].Editado as Calculo;

			PeriodoMovimentacaoBloqueio periodoMovimentacaoBloqueio = this.Editor.CalculoBiz.LePeriodoMovimentacaoBloqueio();

			// Only payment-type calculations are protected by the lock month, which itself counts
			// as locked. Other sheet types can be deleted in any month.
			if (calculo.TipoFolhaGerada == TipoFolhaGerada.Pagamento && calculo.CompetenciaCalculo.ParaMesAno() <= periodoMovimentacaoBloqueio.BloquearAte)
			{
				MessageBox.Show(string.Format("Não é permitido excluir competência menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades ({0}).",
					periodoMovimentacaoBloqueio.BloquearAte.ToString()), "Radar Empresarial", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				// A refused deletion returns before the cursor changes, leaving the grid as it
				// was.
				return;
			}

			try
			{
				// Cursor de Ampulheta de Espera
				this.Cursor = Cursors.WaitCursor;

				// Yes removes the stored results of the employees listed in the edited record; the
				// editor deletes the whole stored calculation once none remain. The first button,
				// Yes, is the default.
				if (MessageBox.Show("Tem certeza que deseja excluir todas as situações apuradas para o cálculo selecionado?", "Confirmação de exclusão", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
					this.Editor.ExcluiApuracaoFuncionariosSelecionados(e);

                // The grid is rebuilt whether or not the user confirmed the deletion.
                Grid.DataSource = null;
                Grid.Reload();
			}
			finally
			{
				// Restaura o cursor
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Recupera os calculos da tela para enviar para biz
		/// </summary>
		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			// The bound fields are read into the records first; the employee list is then replaced
			// from the selection control, which has no bound property.
			this.formDataBinderEfetuarCalculo.Recupera(e.Registros);

			// Only the first record receives the selected employees.
			Calculo calculo = e.Registros[0].Editado as Calculo;
			
			// The list is cleared and then filled from the selection, so employees the user
			// unchecked do not remain in it.
			calculo.FuncionariosApuracao.Clear();
			calculo.FuncionariosApuracao.AddRange(this.selecaoFuncionariosControl.Selecionados);
		}

		/// <summary>
		/// Mostra o calculo na tela a partir de um objeto Calculo
		/// </summary>
		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			// The apuração boxes are bound to InicioPonto and FinalPonto, so Mostra fills them
			// with the ponto dates, which the code below replaces.
			this.formDataBinderEfetuarCalculo.Mostra(e.Registros);
			
			Calculo calculo = e.Registros[0].Editado as Calculo;
			
			// MinValue stands for an empty date here, as it does in OnLimpaCampos.
			DateTime dataIniPeriodoApuracao = DateTime.MinValue;
			DateTime dataFimPeriodoApuracao = DateTime.MinValue;
			
			if ((!DateTimeHelper.EhDataZerada(calculo.InicioPonto)) && (!DateTimeHelper.EhDataZerada(calculo.FinalPonto)))
			{
				dataIniPeriodoApuracao = calculo.InicioPonto;
				
				// The apuração range ends at today when today falls inside the ponto period.
				// Example: ponto 01/03 to 31/03 and today 15/03 gives 01/03 to 15/03. If today is
				// before the start, the full period is kept. If either ponto date is zeroed, both
				// fields get MinValue.
				if (WK.DateTimeHelper.Now < dataIniPeriodoApuracao)
					dataFimPeriodoApuracao = calculo.FinalPonto;
				else
					dataFimPeriodoApuracao = WK.DateTimeHelper.MenorData(calculo.FinalPonto, WK.DateTimeHelper.Now);
			}

			this.inicioPeriodoApuracaoTextBox.Data = dataIniPeriodoApuracao;
			this.fimPeriodoApuracaoTextBox.Data = dataFimPeriodoApuracao;
			
			// Without an open company only the apuração dates are updated; branch, employee and OK
			// state keep their previous values.
			if (RadarInstance.EmpresaAtual != null)
			{
				// The branch box is limited to the calculation's branches and shows all of them as
				// selected.
				this.filiaisTextBox.SetFilialFiltro(calculo.Filiais);
				this.filiaisTextBox.Selecionados = calculo.Filiais.ToArray();

				if (this.filiaisTextBox.Selecionados.Length > 1)
				{
					filiaisToolTip.SetToolTip(filiaisDescricaoLabel, this.filiaisTextBox.FilialBiz.GetIdentificacaoFiliais(this.filiaisTextBox.Selecionados));
				}
				else
				{
					filiaisToolTip.RemoveAll();
				}
				
				// Only employees of active branches are offered, further narrowed by the rule
				// chosen below.
				FuncionarioFiltroEx funcionarioFiltro = new FuncionarioFiltroEx();
				funcionarioFiltro.SetFiliaisAtivas(RadarInstance.EmpresaAtual.FiliaisAtivas);
				// For this customer code, a dedicated apuração filter replaces the rule for
				// employees who may take part.
				if (RadarInstance.LePersonalizacaoEmpresaAtual(Modulo.FolhaPagamento, RadarInstance.EmpresaAtual).CodigoClienteWKBanco == 37999)
				{
					funcionarioFiltro.CriaFiltroApuracaoPRINTBAG(calculo);
				}
				else
				{
					funcionarioFiltro.AdicionaRegra(calculo.CriaFiltroFuncionariosPodemParticipar(false));
				}
				// BeginUpdate and EndUpdate must stay paired; the saved ids are applied after
				// Mostra has listed the employees for this filter.
				this.selecaoFuncionariosControl.BeginUpdate();
				this.selecaoFuncionariosControl.FiliaisFiltradas = calculo.Filiais;
				this.selecaoFuncionariosControl.Mostra(funcionarioFiltro);
				this.selecaoFuncionariosControl.Selecionados = calculo.FuncionariosApuracao.ToArray();
				// Employee selection and OK are enabled only when an existing calculation is being
				// edited, and never for the thirteenth-salary basis sheet.
				this.selecaoFuncionariosControl.Enabled = this.okEfetuarCalculoButton.Enabled = !this.Editor.EmInclusao && (calculo.TipoFolhaGerada != TipoFolhaGerada.FolhaEmbasamentoDecimoTerceiro);
				this.selecaoFuncionariosControl.EndUpdate();
			}
			// In inclusion the focus goes to the competence, whose Validated handler can load an
			// existing calculation.
			if (this.Editor.EmInclusao)
				this.competenciaEfetuarCalculoTextBox.Focus();
		}

		/// <summary>
		/// Validation and up to two questions run before any save; answering Cancel to either
		/// question, or having nothing selected, leaves without saving.
		/// </summary>
		private void okEfetuarCalculoButton_Click(object sender, EventArgs e)
		{
			// Verifica se todos os registros sao validos
			if (!this.formValidatorEfetuarCalculo.IsValid)
				return;

			this.Editor.Recupera();

			if (this.Editor.Selecionados.Count == 0)
				return;

			// The host form is expected to be a BaseForm; it shows the questions and carries the
			// wait cursor.
			BaseForm parent = this.FindForm() as BaseForm;

			// The checks below compare the edited Calculo of the first selected record with its
			// initial one.
			Calculo calculoEditado = this.Editor.Selecionados[0].Editado as Calculo;
			
			Calculo calculoInicial = this.Editor.Selecionados[0].Inicial as Calculo;

			// Verifica se houve retirada de funcionários da seleção, caso
			// positivo, pergunta se o usuário deseja apagar a apuração que
			// existia para esses funcionários removidos da seleção.
			using (ProgressBarForm progressBarForm = new ProgressBarForm())
			{
				progressBarForm.FormPodeAbortar = true;
				// Aborting the progress window calls the editor's AbortaGravacao.
				progressBarForm.Abortou += new EventHandler(OnAbortouCalculo);
				// This handler is passed to the CalculoTag constructor; the editor's save handler
				// hooks the tag's RemoteEventHandler to the listener whose local handler goes into
				// ParametrosApuracao, so calculation progress can reach this window.
				WK.Remoting.RemoteEventHandler remoteEvent =
				progressBarForm.GetRemoteEventHandler();

				ushort[] idsFiliaisAtivas = RadarInstance.EmpresaAtual.FiliaisAtivas;
				List<uint> idsFuncionariosRemovidos = new List<uint>();
				// None marks that the question about removed employees has not been asked yet.
				DialogResult resultado = DialogResult.None;

				// Employees that were in the saved calculation but are no longer selected. The
				// user is asked at most once and that answer applies to all of them. Cancel
				// returns before anything is saved. Employees that cannot be read, or whose branch
				// is not active, are skipped and never queued for deletion. With "No", their ids
				// go to the tag so their earlier results are removed.
				foreach (uint idFuncionario in calculoInicial.FuncionariosApuracao)
				{
					// Verifica se o funcionário não foi selecionado novamente
					if (calculoEditado.FuncionariosApuracao.IndexOf(idFuncionario) < 0)
					{
						// Verifica se o funcionário é de uma filial ativa
						FuncionarioSimplificado funcionarioSimplificado = Editor.FuncionarioBiz.LeSimplificado(idFuncionario);

						if (funcionarioSimplificado == null ||
							Array.IndexOf(idsFiliaisAtivas, funcionarioSimplificado.IdFilial) == -1)
							continue;

						// pergunta ao usuário se ele deseja apagar a apuração existente para esse funcionário
						if (resultado == DialogResult.None)
						{
							string mensagem = string.Format(
								"Alguns {0} foram retirados da seleção para a apuração.\n" +
								"Deseja manter as situações calculadas anteriormente para esses {0}?",
								Funcionario.DescricaoTelaPlural);
							resultado = parent.MessageBox(mensagem, MessageBoxIcon.Question, MessageBoxButtons.YesNoCancel);
							// Returning here, inside the using block, still disposes the progress
							// window, and nothing has been saved.
							if (resultado == DialogResult.Cancel)
								return;
						}

						// Se a resposta for não (NO), os funcionarios removidos sofrerão uma exclusão de eventos
						if (resultado == DialogResult.No)
							idsFuncionariosRemovidos.Add(idFuncionario);
					}
				}

				// The stored apuração of this calculation, if any, decides whether the second
				// question is asked.
				FuncionariosApuradosList apuracao = Editor.ApuracaoBiz.Le(calculoEditado.Id);
				bool manterAlteracoes = false;
				// With no stored apuração, or one without user edits, there is no prompt and
				// manterAlteracoes stays false.
				if (apuracao != null && apuracao.TemAlteracoes)
				{
					string mensagem = string.Format("Existem alguns valores alterados através da tela de conferência. " +
						"Deseja manter os valores definidos pelo usuário para a apuração desses {0}?", Funcionario.DescricaoTelaPlural);
					switch (parent.MessageBox(mensagem, MessageBoxIcon.Question, MessageBoxButtons.YesNoCancel))
					{
						case DialogResult.Yes: manterAlteracoes = true; break;
						case DialogResult.Cancel: return;
						default: break;
					}
				}


				try
				{
					parent.Cursor = Cursors.WaitCursor;
					// The removed ids reach the editor's save handler, which adds them to the ids
					// it drops from the stored results, but only when the calculation produced
					// employees.
					CalculoTag calculoTag = new CalculoTag(remoteEvent, idsFuncionariosRemovidos.ToArray());
					// When these screen dates equal the ponto dates, the editor's
					// GetApuracaoPeriodoCompleto saves the new result alone instead of merging
					// stored days outside the range.
					calculoTag.InicioPeriodoApuracao = this.inicioPeriodoApuracaoTextBox.Data;
					calculoTag.FimPeriodoApuracao = this.fimPeriodoApuracaoTextBox.Data;
					calculoTag.InicioPeriodoPonto = calculoEditado.InicioPonto;
					calculoTag.FimPeriodoPonto = calculoEditado.FinalPonto;
					// Passed as ApuracaoAlterada into ParametrosApuracao for each record saved; it
					// is null when nothing is stored.
					calculoTag.ApuracaoAlterada = apuracao;
					// Becomes ManterValoresApuracaoAnterior in ParametrosApuracao; it is false
					// unless the user answered Yes.
					calculoTag.ManterValoresApuracaoAnterior = manterAlteracoes;

					GravaCalculosEventHandler gravaCalculo =
					new GravaCalculosEventHandler(OnGravaCalculos);

					// BeginInvoke runs OnGravaCalculos on a thread-pool thread so the modal
					// progress window below can be shown and can abort the run while the save is
					// in progress.
					IAsyncResult ar =
						gravaCalculo.BeginInvoke(calculoTag, null, null);

					// ShowDialog blocks here while the save runs on the pool thread.
					progressBarForm.ShowDialog(this.FindForm());

					parent.Cursor = Cursors.WaitCursor;

					// ShowDialog returns once the progress window closes, but the save may still
					// be running on the pool thread. This loop keeps pumping messages until it
					// ends. EndInvoke then rethrows anything OnGravaCalculos threw, so the screen
					// is not reset to inclusion after a failed save.
					while (!ar.IsCompleted)
						Application.DoEvents();

					gravaCalculo.EndInvoke(ar);
					this.Editor.OnInclusao();
				}
				finally
				{
					// The default cursor comes back even when EndInvoke rethrows a save failure.
					parent.Cursor = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// Delegate used only to run the save asynchronously through BeginInvoke and EndInvoke.
		/// </summary>
		private delegate void GravaCalculosEventHandler(CalculoTag calculoTag);

		/// <summary>
		/// Runs on the pool thread started by BeginInvoke, so handlers raised during the save can
		/// run off the UI thread; OnRegistrosGravados checks InvokeRequired for that reason.
		/// </summary>
		private void OnGravaCalculos(CalculoTag calculoTag)
		{
			this.Editor.Grava(calculoTag);
		}

		private void OnAbortouCalculo(object sender, EventArgs e)
		{
			this.Editor.AbortaGravacao();
		}

		/// <summary>
		/// A RegraInvalidaException wrapped in the save error is shown as a plain message box on
		/// the host form.
		/// </summary>
		private void OnErroNaGravacao(object sender, RegistroExceptionEventArgs args)
		{
			Exception e = args.Exception.InnerException;

			// The assignment inside the condition sets Handled to true only for
			// RegraInvalidaException. Any other inner exception, or a null InnerException, leaves
			// Handled false, so the default error handling still applies.
			if (args.Handled = e is RegraInvalidaException)
			{
				((BaseForm)this.FindForm()).MessageBox(e.Message);
			}
		}

		/// <summary>
		/// The fields are reset to MinValue and Nenhum, which the handlers above treat as "not
		/// filled in". Then the editor returns to inclusion.
		/// </summary>
		protected override bool OnLimpaCampos()
		{
			this.selecaoFuncionariosControl.LimpaSelecionados();

			this.competenciaEfetuarCalculoTextBox.Competencia = Competencia.MinValue;
			this.tipoFolhaEfetuarCalculoComboBox.TipoFolhaSelecionado = TipoFolha.Nenhum;
			this.periodoPontoInicialEfetuarCalculoTextBox.Data = DateTime.MinValue;
			this.periodoPontoFinalEfetuarCalculoTextBox.Data = DateTime.MinValue;
			this.periodoFolhaInicialEfetuarCalculoTextBox.Data = DateTime.MinValue;
			this.periodoFolhaFinalEfetuarCalculoTextBox.Data = DateTime.MinValue;

			this.Editor.OnInclusao();

			// Returning true reports to the base class that the fields were cleared.
			return true;
		}

		private void cancelarEfetuarCalculoButton_Click(object sender, EventArgs e)
		{
			// Cancel ends the whole application, not just this screen; the button's DialogResult
			// is also Cancel.
			Application.Exit();
		}

		/// <summary>
		/// Método chamado após ter gravado um registro.
		/// </summary>
		protected void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			// This event can be raised from the save thread, so the call is passed to the UI
			// thread before the result window is shown and the grid is refreshed.
			if (this.InvokeRequired)
			{
				// Invoke waits for the UI-thread call to finish, so the thread raising the event
				// stays blocked until this handler has run there.
				this.Invoke(new RegistroEventHandler(OnRegistrosGravados), sender, e);
				return;
			}

			if (!this.InvokeRequired)
			{
				// The editor's save handler sets Resultado for each record, so with several
				// records it holds the last one's result.
				CalculoTag calculoTag = (CalculoTag)e.Tag;

				//pega o período da tela, pois o resultado não têm esse período
				calculoTag.Resultado.FuncionariosApurados.InicioApuracao = calculoTag.InicioPeriodoApuracao;
				calculoTag.Resultado.FuncionariosApurados.FinalApuracao = calculoTag.FimPeriodoApuracao;

				// The result window is owned by the host form.
				VisualizaResultadoApuracao.ExibeResultadoApuracao(this.FindForm(), calculoTag.Resultado);
			}

			// The grid is rebuilt from a fresh Busca even though the editor's own handler updates
			// its list in place.
			this.AtualizaRegistros();
		}

		/// <summary>
		/// Método chamado após ter excluído um registro.
		/// </summary>
		protected void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
		{
			// The editor's own delete handler also runs Busca, so the list is reloaded from
			// storage either way.
			this.AtualizaRegistros();
		}

		private void AtualizaRegistros()
		{
			// DataSource is cleared before Busca so the grid does not show stale rows while the
			// editor reloads. BeginUpdate and EndUpdate must stay paired.
			this.efetuarCalculoGrid.GridControl.BeginUpdate();

			// Limpa a DataSource before new Rows go in.
			this.efetuarCalculoGrid.DataSource = null;

			// Busca clears the editor's list and refills it, sorted by code, with the calculations
			// in the lock period's viewing range.
			this.Editor.Busca();

			// Atualiza o DataSource
			this.efetuarCalculoGrid.DataSource = (System.Collections.IList)this.Editor.DataSource;

			// Reload and Refresh redraw the grid from the new source before the update block ends.
			this.efetuarCalculoGrid.Reload();

			this.efetuarCalculoGrid.Refresh();

			this.efetuarCalculoGrid.GridControl.EndUpdate();
		}

		#region Eventos para carregar informações de cálculo existente

		/// <summary>
		/// An empty competence, Competencia.MinValue, loads nothing.
		/// </summary>
		private void competenciaEfetuarCalculoTextBox_Validated(object sender, EventArgs e)
		{
			// Recupera o cálculo existente na competência informada e atualiza
			// a tela com as informações para que possa ser feito um recálculo.
			if (this.competenciaEfetuarCalculoTextBox.Competencia != Competencia.MinValue)
			{
				CalculoFiltro filtro = new CalculoFiltro();
				filtro.CompetenciaInicial = this.competenciaEfetuarCalculoTextBox.Competencia;
				filtro.CompetenciaFinal = this.competenciaEfetuarCalculoTextBox.Competencia;

				// No sheet type is set on the filter, so every calculation of that competence
				// comes back.
				Calculo[] calculos = this.Editor.CalculoBiz.Busca(filtro);

				if (calculos != null)
				{
					// A single match is loaded whatever sheet type the combo shows; several
					// matches are resolved through the combo below.
					if (calculos.Length == 1)
					{
						// A single calculation for this competence is loaded only when it differs
						// from the one already being edited. Validating the same competence again
						// therefore does not reload it.
						if (this.Editor.Selecionados.Count == 0 || this.Editor.Selecionados[0].Inicial as Calculo != calculos[0])
						{
							this.Editor.EditaRegistros(new object[] { calculos[0] }, false);
							return;
						}
					}
					else
					{
						// With several calculations in this competence, the one whose sheet type
						// matches the combo is chosen. If it is already the one being edited, the
						// search stops and nothing is reloaded.
						for (int i = 0; i < calculos.Length; i++)
						{
							// With no match on the combo's type nothing is loaded and the screen
							// keeps its values.
							if (calculos[i].TipoFolha == this.tipoFolhaEfetuarCalculoComboBox.TipoFolhaSelecionado)
							{
								if (this.Editor.Selecionados.Count == 0 || this.Editor.Selecionados[0].Inicial as Calculo != calculos[i])
								{
									this.Editor.EditaRegistros(new object[] { calculos[i] }, false);
									return;
								}
								else
								{
									break;
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Unlike the competence handler, the filter here includes the sheet type, and the
		/// duplicate check looks at the edited objects rather than the initial one.
		/// </summary>
		private void tipoFolhaEfetuarCalculoComboBox_Leave(object sender, EventArgs e)
		{
			// Recupera o cálculo existente na competência informada e no tipo da
			// folha, e atualiza a tela com as informações para que possa ser
			// feito um recálculo.
			if (this.competenciaEfetuarCalculoTextBox.Competencia != Competencia.MinValue &&
				this.tipoFolhaEfetuarCalculoComboBox.TipoFolhaSelecionado != TipoFolha.Nenhum)
			{
				CalculoFiltro filtro = new CalculoFiltro();
				filtro.CompetenciaInicial = this.competenciaEfetuarCalculoTextBox.Competencia;
				filtro.CompetenciaFinal = this.competenciaEfetuarCalculoTextBox.Competencia;
				filtro.TipoFolha = this.tipoFolhaEfetuarCalculoComboBox.TipoFolhaSelecionado;

				Calculo[] calculos = this.Editor.CalculoBiz.Busca(filtro);

				// The record is loaded only on an exact single match that is not already among the
				// edited records.
				if (calculos != null && calculos.Length == 1 &&
					Array.IndexOf(this.Editor.Selecionados.GetEditados(), calculos[0]) < 0)
				{
					this.Editor.EditaRegistros(new object[] { calculos[0] }, false);
				}
			}
		}

		#endregion

		#region Eventos de Validacao

		private void periodosCompetenciaCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// Valid by default, so inclusion and competences after the lock month pass.
			e.IsValid = true;

			// The lock period is read on each validation, so the current lock month is always the
			// one compared.
			PeriodoMovimentacaoBloqueio periodoMovimentacaoBloqueio = this.Editor.CalculoBiz.LePeriodoMovimentacaoBloqueio();

			// The lock check applies only outside inclusion. The comparison is inclusive, so the
			// lock month itself is rejected.
			if (!this.Editor.EmInclusao && this.competenciaEfetuarCalculoTextBox.Competencia.ParaMesAno() <= periodoMovimentacaoBloqueio.BloquearAte)
			{
				e.IsValid = false;
				e.ErrorMessage = string.Format("Não é permitido calcular competência menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).",
					periodoMovimentacaoBloqueio.BloquearAte.ToString());
			}
		}

		/// <summary>
		/// Containment is checked first, then order. Example: in a month-long ponto period, an
		/// apuração from day 5 to day 4 passes the first test but fails the second.
		/// </summary>
		private void periodoApuracaoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// The apuração range must lie inside the ponto range, with the bounds included. Start
			// and end may be the same day.
			if (this.inicioPeriodoApuracaoTextBox.Data < this.periodoPontoInicialEfetuarCalculoTextBox.Data ||
				this.fimPeriodoApuracaoTextBox.Data > this.periodoPontoFinalEfetuarCalculoTextBox.Data)
			{
				e.IsValid = false;
				e.ErrorMessage = "O período de apuração deve estar contido no período ponto.";
			}
			else if (this.inicioPeriodoApuracaoTextBox.Data > this.fimPeriodoApuracaoTextBox.Data)
			{
				e.IsValid = false;
				e.ErrorMessage = "A data final do período de apuração deve ser maior que a data inicial.";
			}
			else
			{
				e.IsValid = true;
			}
		}

		#endregion
	}
}
