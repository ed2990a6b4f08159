/*
 * Lets a user register and edit prior-notice records for employees, with a grid of notices above a
 * bound edit form. The editor object drives the cycle through events: MostraRegistros fills the
 * form, RecuperaRegistros reads it back, and RegistrosGravados puts saved records into the grid's
 * list and the filter. In inclusion, the read-back turns one edited notice into one record per
 * selected employee. Changes to the motive, dates or notice type set DeveAtualizarControles, and
 * AdaptaControles then recomputes notice days, the projected term, the last worked day and a
 * suggested payment date. Saving runs the cancellation check, then the form validators, then
 * confirmation prompts, and only then Grava.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz.Helpers;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK.Windows;
using WK.Windows.Filtro;
using WK.Windows.Filtro.Objetos;
using WK.Windows.Forms;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms.Grid;
using WK.Windows.Forms.Validators;
using ELDETEC.Radar.Windows;
using System.ComponentModel;
using System.Drawing;
using WK.Windows.Filtro.Campos;
using WK.Windows.Filtro.Enums;
using RegistroEventArgs = WK.Windows.Forms.RegistroEventArgs;
using RegistroEventHandler = WK.Windows.Forms.RegistroEventHandler;

namespace FPAviso
{
	/// <summary>
	/// The grid is docked at the top with a splitter under it. panelPrincipal fills the rest and
	/// stacks the notice form, the cancellation panel and the OK/Cancel buttons.
	/// </summary>
	public class AvisoPrevioUserControl : DataUserControl
	{
		/// <summary>
		/// Holds every notice field. OnMostraRegistros and OnPossuiEventoEfetivoeSocial disable it
		/// as a whole when the record is cancelled or deleted.
		/// </summary>
		private Panel panelAvisoPrevio;
		/// <summary>
		/// Created only outside the designer, in the constructor. It holds the inclusion or edit
		/// state, the selected records and the business objects used throughout.
		/// </summary>
		private AvisoPrevioRegistroEditor editor;
		private FormValidator formValidatorAvisoPrevio;
		/// <summary>
		/// Maps each control to an AvisoPrevio property by name. Controls bound to null or to an
		/// empty name, such as the last-worked-day, admission and term boxes, are filled by hand in
		/// OnMostraRegistros.
		/// </summary>
		private FormDataBinder formDataBinderAvisoPrevio;
        private IContainer components;
        private Label acaoLabel;

        private WKGridColumn codigoGridColumn;
        private WKGridColumn nomeGridColumn;
        private WKGridColumn pagamentoGridColumn;
        private WKSplitter wkSplitter;
        private WKGridColumn filialGridColumn;
        private WKGridColumn admissaoGridColumn;
        /// <summary>
        /// Stays null until CriaFiltro runs on the first InicializouEmpresa event. FiltraDataSource
        /// and GetIdsFuncionariosFiltrados use it without a null check.
        /// </summary>
        private FiltroHelper<AvisoPrevio> filtroHelper;
        private DataTextBox terminoAvisoPrevioTextBox;
        private Label label7;
        private WKTextBox qtdDiasAvisoPrevioTextBox;
        private Label label1;
        private Label labelFuncionario;
        private Label labelDataAdmissao;
        private Label labelMotivo;
        private Label labelDataDemissao;
        private DataTextBox dataAdmissaoTextBox;
        private DataTextBox dataDemissaoTextBox;
        private Label labelAvisoPrevio;
        private DataTextBox inicioAvisoPrevioTextBox;
        private FuncionarioSelecaoTextBox funcionarioSelecaoTextBox;
        private MotivoRescisaoTextBox motivoRescisaoTextBox;
        private WKGridColumn inicioAvisoPrevioGridColumn;
        private FuncionarioTextBox funcionarioTextBox;
        private WKToolTipLabel funcionarioDescricaoLabel;
        private WKToolTipLabel motivoDescricaoLabel;
        private WKToolTipLabel descricaoAvisoPrevioLabel;
        private WKToolTipLabel descricaoDemissaoLabel;
        private GroupBox pagamentoGroupBox;
        private Label labelDataPagamento;
        private DataTextBox dataPagamentoTextBox;
        private WKToolTipLabel descricaoPagamentoLabel;
        private HoraTextBox horaTextBox;
        private Label label2;
        private WKToolTipLabel descricaoProjecaoAvisoLabel;
        private BaseEnumComboBox localComboBox;
        private Label label3;
        private Label label4;
        private BaseEnumComboBox reducaoComboBox;
        private WKGridColumn fimAvisoPrevioGridColumn;
		/// <summary>
		/// Built by CriaFiltro, so GetFiltroForm returns null before a company is opened.
		/// </summary>
		private Form filtroForm;
		public AvisoWKGrid wkGrid;
		private RequiredFieldValidator empregadoRequiredFieldValidator;
		private RequiredFieldValidator motivoRequiredFieldValidator;
		private RequiredFieldValidator comunicacaoRequiredFieldValidator;
		private Label label5;
		private TipoAvisoPrevioComboBox tipoAvisoComboBox;
		private TextBox textBox1;
		private Label label6;
		private Label label8;
		private DataTextBox dataComunicacaoTextBox;
		private WKToolTipLabel descricaoComunicacaoLabel;
        private WKGridColumn comunicacaoGridColumn;
        private WKToolTipLabel justificativaProrrogacaoLabel;
        private CustomValidator dataComunicacaoCustomValidator;
        private RequiredFieldValidator dataPagamentoRequiredFieldValidator;
        private CustomValidator demissaoCustomValidator;
        private Panel buttonsPanel;
        private Button cancelarButton;
        private Button okButton;
        private Panel cancelamentoPanel;
        private CancelamentoAvisoPrevioUserControl cancelamentoUserControl;
        private Panel panelPrincipal;
        private WKGridColumn excluidoGridColumn;
        private WKGridColumn canceladoGridColumn;

		/// <summary>
		/// Set by the change handlers and read by AdaptaControles and MostraDataAvisoProjetado,
		/// which both clear it. It separates a user edit, which should trigger recalculation, from
		/// values written while a record is shown.
		/// </summary>
		private bool DeveAtualizarControles { get; set; }

		/// <summary>
		/// The union clause days last fetched by GetQuantidadeDiasAvisoPrevio. That is the
		/// Proporcional clause for indemnified notice and the ReajusteCategoria clause for reavido
		/// notice.
		/// </summary>
		private ushort DiasAvisoPrevioClausulaSindical { get; set; }
        /// <summary>
        /// Notice days before prorogation. GetQuantidadeDiasAvisoPrevio and the days-box validation
        /// set it, OnMostraRegistros loads it from the record, and OnRecuperaRegistros copies it
        /// back in edit mode.
        /// </summary>
        private ushort DiasAvisoPrevio { get; set; }
        /// <summary>
        /// DiasAvisoPrevio plus the prorogation days. MostraDataAvisoProjetado counts the projected
        /// term from it, and the days box shows this value when a record is displayed.
        /// </summary>
        private ushort DiasAvisoPrevioProrrogados { get; set; }
        /// <summary>
        /// Cache of simplified employees by id, shared by grid painting and the branch filter.
        /// </summary>
        private Dictionary<uint, FuncionarioSimplificado> funcionarios;
        private CustomValidator reducaoCustomValidator;
        private Label codigoeSocialLabel;
        private WKTextBox codigoeSocialTextBox;
        public Dictionary<uint, FuncionarioSimplificado> Funcionarios
        {
            // Created lazily on first access, so the getter never returns null.
            get { return funcionarios ?? (funcionarios = new Dictionary<uint, FuncionarioSimplificado>()); }
        }

        /// <summary>
        /// The first request for an id reads it through funcionarioTextBox.FuncionarioBiz. Later
        /// requests for that id are answered from the dictionary.
        /// </summary>
        private FuncionarioSimplificado GetFuncionario(uint idFuncionario)
        {
            if (!Funcionarios.ContainsKey(idFuncionario))
                Funcionarios[idFuncionario] = funcionarioTextBox.FuncionarioBiz.LeSimplificado(idFuncionario);
            return Funcionarios[idFuncionario];
        }

		/// <summary>
		/// InitializeComponent must run first, because the block below wires the editor to controls
		/// it creates.
		/// </summary>
		public AvisoPrevioUserControl()
		{
			InitializeComponent();

			if (DesignModeHelper.Nao)
			{
				// The editor is subscribed before the grid is bound, so the grid takes the
				// editor's own DataSource list.
				editor = new AvisoPrevioRegistroEditor();
				editor.RegistrosGravados += OnRegistrosGravados;
				editor.MostraRegistros += OnMostraRegistros;
				editor.RecuperaRegistros += OnRecuperaRegistros;

				wkGrid.Editor = this.Editor;
				wkGrid.DataSource = (IList)Editor.DataSource;
				wkGrid.Reload();
				// These override the designer value ValidarDemitidos = false. In inclusion,
				// dismissed employees are neither listed nor accepted.
				funcionarioSelecaoTextBox.ExibirDemitidos = false;
				funcionarioSelecaoTextBox.ValidarDemitidos = true;

				reducaoComboBox.EnumType = typeof(TipoReducaoAvisoPrevio);
                localComboBox.EnumType = typeof(LocalHomologacao);

				// Just-cause rescission is excluded from the notice types offered.
				this.tipoAvisoComboBox.Filtro = new[] { TipoAvisoPrevio.RescisaoComJustaCausa.ToString() };
				// Index 0 is applied after the filter, so the first remaining notice type is
				// preselected.
				this.tipoAvisoComboBox.SelectedIndex = 0;

				// The filter and the grid contents depend on the company, so both are built when a
				// company is initialized, not here.
				RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
                // The editor raises this to flag the selected record as cancelled; see
                // OnPossuiEventoEfetivoeSocial.
                Editor.PossuiEventoEfetivoeSocial += OnPossuiEventoEfetivoeSocial;
			}

		    // Cross-thread checks are disabled for every control in the process, not only this
		    // one.
		    Control.CheckForIllegalCrossThreadCalls = false;
		}

		/// <summary>
		/// In inclusion the multi-select box is visible. In edit the read-only box is visible, so
		/// focus goes to whichever one shows.
		/// </summary>
		public void SetFocusInPrimeiroControle()
		{
			if (funcionarioSelecaoTextBox.Visible)
				funcionarioSelecaoTextBox.Focus();
			else
				funcionarioTextBox.Focus();
		}

		/// <summary>
		/// CriaFiltro has to run before FiltraDataSource, which calls filtroHelper without checking
		/// for null.
		/// </summary>
		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			this.CriaFiltro(e.Empresa);
			FiltraDataSource();
			// The data source is read again because FiltroHelperAvisoPrevioOnFiltrar may have
			// replaced it through SetDataSource.
			wkGrid.DataSource = (IList)Editor.DataSource;
			wkGrid.Reload();
		}

		/// <summary>
		/// Gives the helper the editor's full current list and applies the active filter fields to
		/// it.
		/// </summary>
		private void FiltraDataSource()
		{
			filtroHelper.SetDataSource((Editor.DataSource as IEnumerable).OfType<AvisoPrevio>());
			filtroHelper.FiltrarCampos();
		}

		/// <summary>
		/// One id per filtered notice, so an employee with several notices appears several times.
		/// </summary>
		public uint[] GetIdsFuncionariosFiltrados()
		{
			return filtroHelper.FiltrarCampos().Select(x => x.IdFuncionario).ToArray();
		}

		/// <summary>
		/// Does the same work as FiltraDataSource but does nothing before the filter exists, so
		/// callers outside this class may call it at any time.
		/// </summary>
		public void SetDataSourceFiltro()
		{
			var dataSourceOriginal = (Editor.DataSource as IEnumerable).OfType<AvisoPrevio>();
			if (filtroHelper != null)
			{
				filtroHelper.SetDataSource(dataSourceOriginal);
				filtroHelper.FiltrarCampos();
			}
		}

		public AvisoPrevioRegistroEditor Editor
		{
			get { return editor; }
		}

		public WKGrid Grid
		{
			get { return wkGrid; }
		}

		/// <summary>
		/// Exposed so callers can change the mode caption, which the designer sets to "Inclusão".
		/// </summary>
		public Label AcaoLabel
		{
			get { return acaoLabel; }
		}

		/// <summary>
		/// components owns the tooltip labels created with it. They are disposed here before the
		/// base cleanup.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.panelAvisoPrevio = new System.Windows.Forms.Panel();
            this.codigoeSocialTextBox = new WK.Windows.Forms.WKTextBox();
            this.codigoeSocialLabel = new System.Windows.Forms.Label();
            this.justificativaProrrogacaoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.descricaoComunicacaoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.dataComunicacaoTextBox = new WK.Windows.Forms.DataTextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tipoAvisoComboBox = new ELDETEC.Radar.Windows.TipoAvisoPrevioComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.reducaoComboBox = new ELDETEC.Windows.Forms.BaseEnumComboBox();
            this.pagamentoGroupBox = new System.Windows.Forms.GroupBox();
            this.localComboBox = new ELDETEC.Windows.Forms.BaseEnumComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.descricaoPagamentoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.horaTextBox = new WK.Windows.Forms.HoraTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.labelDataPagamento = new System.Windows.Forms.Label();
            this.dataPagamentoTextBox = new WK.Windows.Forms.DataTextBox();
            this.descricaoProjecaoAvisoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.descricaoAvisoPrevioLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.descricaoDemissaoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.motivoDescricaoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.funcionarioDescricaoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.terminoAvisoPrevioTextBox = new WK.Windows.Forms.DataTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.qtdDiasAvisoPrevioTextBox = new WK.Windows.Forms.WKTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelFuncionario = new System.Windows.Forms.Label();
            this.labelDataAdmissao = new System.Windows.Forms.Label();
            this.labelMotivo = new System.Windows.Forms.Label();
            this.labelDataDemissao = new System.Windows.Forms.Label();
            this.dataAdmissaoTextBox = new WK.Windows.Forms.DataTextBox();
            this.dataDemissaoTextBox = new WK.Windows.Forms.DataTextBox();
            this.labelAvisoPrevio = new System.Windows.Forms.Label();
            this.inicioAvisoPrevioTextBox = new WK.Windows.Forms.DataTextBox();
            this.acaoLabel = new System.Windows.Forms.Label();
            this.motivoRescisaoTextBox = new ELDETEC.Radar.Windows.MotivoRescisaoTextBox();
            this.funcionarioSelecaoTextBox = new ELDETEC.Radar.Windows.FuncionarioSelecaoTextBox();
            this.funcionarioTextBox = new ELDETEC.Radar.Windows.FuncionarioTextBox();
            this.cancelamentoPanel = new System.Windows.Forms.Panel();
            this.cancelamentoUserControl = new FPAviso.CancelamentoAvisoPrevioUserControl();
            this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.nomeGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.pagamentoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.formValidatorAvisoPrevio = new WK.Windows.Forms.Validators.FormValidator();
            this.empregadoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.motivoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.demissaoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.comunicacaoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.dataComunicacaoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.dataPagamentoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.reducaoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.formDataBinderAvisoPrevio = new WK.Windows.Forms.FormDataBinder();
            this.wkSplitter = new WK.Windows.Forms.WKSplitter();
            this.wkGrid = new FPAviso.AvisoWKGrid();
            this.admissaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.comunicacaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.inicioAvisoPrevioGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.fimAvisoPrevioGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.filialGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.canceladoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.excluidoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.buttonsPanel = new System.Windows.Forms.Panel();
            this.panelPrincipal = new System.Windows.Forms.Panel();
            this.panelAvisoPrevio.SuspendLayout();
            this.pagamentoGroupBox.SuspendLayout();
            this.cancelamentoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
            this.buttonsPanel.SuspendLayout();
            this.panelPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelAvisoPrevio
            // 
            this.panelAvisoPrevio.AutoScroll = true;
            this.panelAvisoPrevio.Controls.Add(this.codigoeSocialTextBox);
            this.panelAvisoPrevio.Controls.Add(this.codigoeSocialLabel);
            this.panelAvisoPrevio.Controls.Add(this.justificativaProrrogacaoLabel);
            this.panelAvisoPrevio.Controls.Add(this.descricaoComunicacaoLabel);
            this.panelAvisoPrevio.Controls.Add(this.label8);
            this.panelAvisoPrevio.Controls.Add(this.dataComunicacaoTextBox);
            this.panelAvisoPrevio.Controls.Add(this.textBox1);
            this.panelAvisoPrevio.Controls.Add(this.label6);
            this.panelAvisoPrevio.Controls.Add(this.tipoAvisoComboBox);
            this.panelAvisoPrevio.Controls.Add(this.label5);
            this.panelAvisoPrevio.Controls.Add(this.label4);
            this.panelAvisoPrevio.Controls.Add(this.reducaoComboBox);
            this.panelAvisoPrevio.Controls.Add(this.pagamentoGroupBox);
            this.panelAvisoPrevio.Controls.Add(this.descricaoProjecaoAvisoLabel);
            this.panelAvisoPrevio.Controls.Add(this.descricaoAvisoPrevioLabel);
            this.panelAvisoPrevio.Controls.Add(this.descricaoDemissaoLabel);
            this.panelAvisoPrevio.Controls.Add(this.motivoDescricaoLabel);
            this.panelAvisoPrevio.Controls.Add(this.funcionarioDescricaoLabel);
            this.panelAvisoPrevio.Controls.Add(this.terminoAvisoPrevioTextBox);
            this.panelAvisoPrevio.Controls.Add(this.label7);
            this.panelAvisoPrevio.Controls.Add(this.qtdDiasAvisoPrevioTextBox);
            this.panelAvisoPrevio.Controls.Add(this.label1);
            this.panelAvisoPrevio.Controls.Add(this.labelFuncionario);
            this.panelAvisoPrevio.Controls.Add(this.labelDataAdmissao);
            this.panelAvisoPrevio.Controls.Add(this.labelMotivo);
            this.panelAvisoPrevio.Controls.Add(this.labelDataDemissao);
            this.panelAvisoPrevio.Controls.Add(this.dataAdmissaoTextBox);
            this.panelAvisoPrevio.Controls.Add(this.dataDemissaoTextBox);
            this.panelAvisoPrevio.Controls.Add(this.labelAvisoPrevio);
            this.panelAvisoPrevio.Controls.Add(this.inicioAvisoPrevioTextBox);
            this.panelAvisoPrevio.Controls.Add(this.acaoLabel);
            this.panelAvisoPrevio.Controls.Add(this.motivoRescisaoTextBox);
            this.panelAvisoPrevio.Controls.Add(this.funcionarioSelecaoTextBox);
            this.panelAvisoPrevio.Controls.Add(this.funcionarioTextBox);
            this.panelAvisoPrevio.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAvisoPrevio.Location = new System.Drawing.Point(0, 0);
            this.panelAvisoPrevio.Name = "panelAvisoPrevio";
            this.panelAvisoPrevio.Size = new System.Drawing.Size(652, 404);
            this.panelAvisoPrevio.TabIndex = 1;
            // 
            // codigoeSocialTextBox
            // 
            this.formDataBinderAvisoPrevio.SetBindActions(this.codigoeSocialTextBox, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.codigoeSocialTextBox, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.codigoeSocialTextBox, null);
            this.codigoeSocialTextBox.Location = new System.Drawing.Point(130, 49);
            this.codigoeSocialTextBox.Name = "codigoeSocialTextBox";
            this.codigoeSocialTextBox.ReadOnly = true;
            this.codigoeSocialTextBox.Size = new System.Drawing.Size(88, 20);
            this.codigoeSocialTextBox.TabIndex = 40;
            this.codigoeSocialTextBox.TabStop = false;
            // 
            // codigoeSocialLabel
            // 
            this.codigoeSocialLabel.AutoSize = true;
            this.formDataBinderAvisoPrevio.SetBindActions(this.codigoeSocialLabel, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.codigoeSocialLabel, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.codigoeSocialLabel, null);
            this.codigoeSocialLabel.Location = new System.Drawing.Point(6, 56);
            this.codigoeSocialLabel.Name = "codigoeSocialLabel";
            this.codigoeSocialLabel.Size = new System.Drawing.Size(81, 13);
            this.codigoeSocialLabel.TabIndex = 39;
            this.codigoeSocialLabel.Text = "Código eSocial:";
            // 
            // justificativaProrrogacaoLabel
            // 
            this.formDataBinderAvisoPrevio.SetBindActions(this.justificativaProrrogacaoLabel, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.justificativaProrrogacaoLabel, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.justificativaProrrogacaoLabel, null);
            this.justificativaProrrogacaoLabel.Location = new System.Drawing.Point(355, 186);
            this.justificativaProrrogacaoLabel.Name = "justificativaProrrogacaoLabel";
            this.justificativaProrrogacaoLabel.Size = new System.Drawing.Size(289, 13);
            this.justificativaProrrogacaoLabel.TabIndex = 38;
            // 
            // descricaoComunicacaoLabel
            // 
            this.formDataBinderAvisoPrevio.SetBindActions(this.descricaoComunicacaoLabel, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.descricaoComunicacaoLabel, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.descricaoComunicacaoLabel, null);
            this.descricaoComunicacaoLabel.Location = new System.Drawing.Point(225, 82);
            this.descricaoComunicacaoLabel.Name = "descricaoComunicacaoLabel";
            this.descricaoComunicacaoLabel.Size = new System.Drawing.Size(115, 13);
            this.descricaoComunicacaoLabel.TabIndex = 36;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.formDataBinderAvisoPrevio.SetBindActions(this.label8, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.label8, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.label8, null);
            this.label8.Location = new System.Drawing.Point(6, 82);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 13);
            this.label8.TabIndex = 35;
            this.label8.Text = "Data comunicação:";
            // 
            // dataComunicacaoTextBox
            // 
            this.formDataBinderAvisoPrevio.SetBindActions(this.dataComunicacaoTextBox, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.dataComunicacaoTextBox, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.dataComunicacaoTextBox, "DataComunicacao");
            this.dataComunicacaoTextBox.DescricaoLabel = this.descricaoComunicacaoLabel;
            this.dataComunicacaoTextBox.Location = new System.Drawing.Point(130, 75);
            this.dataComunicacaoTextBox.Name = "dataComunicacaoTextBox";
            this.dataComunicacaoTextBox.Size = new System.Drawing.Size(88, 20);
            this.dataComunicacaoTextBox.TabIndex = 1;
            this.dataComunicacaoTextBox.Text = "00/00/0000";
            this.dataComunicacaoTextBox.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.dataComunicacaoTextBox.Validated += new System.EventHandler(this.dataComunicacaoTextBox_Validated);
            // 
            // textBox1
            // 
            this.formDataBinderAvisoPrevio.SetBindActions(this.textBox1, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.textBox1, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.textBox1, "Observacao");
            this.textBox1.Location = new System.Drawing.Point(83, 364);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(561, 35);
            this.textBox1.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.formDataBinderAvisoPrevio.SetBindActions(this.label6, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.label6, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.label6, null);
            this.label6.Location = new System.Drawing.Point(6, 367);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 13);
            this.label6.TabIndex = 32;
            this.label6.Text = "Observação:";
            // 
            // tipoAvisoComboBox
            // 
            this.tipoAvisoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoAvisoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinderAvisoPrevio.SetBindActions(this.tipoAvisoComboBox, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.tipoAvisoComboBox, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.tipoAvisoComboBox, "TipoAvisoPrevio");
            this.tipoAvisoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoAvisoComboBox.Filtro = new string[0];
            this.tipoAvisoComboBox.FormattingEnabled = true;
            this.tipoAvisoComboBox.Location = new System.Drawing.Point(130, 127);
            this.tipoAvisoComboBox.Name = "tipoAvisoComboBox";
            this.tipoAvisoComboBox.Size = new System.Drawing.Size(156, 21);
            this.tipoAvisoComboBox.TabIndex = 3;
            this.tipoAvisoComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoAvisoComboBox_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.formDataBinderAvisoPrevio.SetBindActions(this.label5, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.label5, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.label5, null);
            this.label5.Location = new System.Drawing.Point(6, 134);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 31;
            this.label5.Text = "Tipo:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.formDataBinderAvisoPrevio.SetBindActions(this.label4, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.label4, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.label4, null);
            this.label4.Location = new System.Drawing.Point(6, 212);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 13);
            this.label4.TabIndex = 28;
            this.label4.Text = "Redução:";
            // 
            // reducaoComboBox
            // 
            this.reducaoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.reducaoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinderAvisoPrevio.SetBindActions(this.reducaoComboBox, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.reducaoComboBox, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.reducaoComboBox, "TipoReducao");
            this.reducaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.reducaoComboBox.Filtro = new string[0];
            this.reducaoComboBox.FormattingEnabled = true;
            this.reducaoComboBox.Location = new System.Drawing.Point(130, 205);
            this.reducaoComboBox.Name = "reducaoComboBox";
            this.reducaoComboBox.Size = new System.Drawing.Size(156, 21);
            this.reducaoComboBox.TabIndex = 7;
            this.reducaoComboBox.SelectedIndexChanged += new System.EventHandler(this.reducaoComboBox_SelectedIndexChanged);
            // 
            // pagamentoGroupBox
            // 
            this.formDataBinderAvisoPrevio.SetBindActions(this.pagamentoGroupBox, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.pagamentoGroupBox, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.pagamentoGroupBox, null);
            this.pagamentoGroupBox.Controls.Add(this.localComboBox);
            this.pagamentoGroupBox.Controls.Add(this.label3);
            this.pagamentoGroupBox.Controls.Add(this.descricaoPagamentoLabel);
            this.pagamentoGroupBox.Controls.Add(this.horaTextBox);
            this.pagamentoGroupBox.Controls.Add(this.label2);
            this.pagamentoGroupBox.Controls.Add(this.labelDataPagamento);
            this.pagamentoGroupBox.Controls.Add(this.dataPagamentoTextBox);
            this.pagamentoGroupBox.Location = new System.Drawing.Point(9, 257);
            this.pagamentoGroupBox.Name = "pagamentoGroupBox";
            this.pagamentoGroupBox.Size = new System.Drawing.Size(635, 103);
            this.pagamentoGroupBox.TabIndex = 9;
            this.pagamentoGroupBox.TabStop = false;
            this.pagamentoGroupBox.Text = "Pagamento/Homologação";
            // 
            // localComboBox
            // 
            this.localComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.localComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinderAvisoPrevio.SetBindActions(this.localComboBox, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.localComboBox, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.localComboBox, "LocalHomologacao");
            this.localComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.localComboBox.Filtro = new string[0];
            this.localComboBox.FormattingEnabled = true;
            this.localComboBox.Location = new System.Drawing.Point(57, 75);
            this.localComboBox.Name = "localComboBox";
            this.localComboBox.Size = new System.Drawing.Size(162, 21);
            this.localComboBox.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.formDataBinderAvisoPrevio.SetBindActions(this.label3, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.label3, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.label3, null);
            this.label3.Location = new System.Drawing.Point(9, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Local:";
            // 
            // descricaoPagamentoLabel
            // 
            this.formDataBinderAvisoPrevio.SetBindActions(this.descricaoPagamentoLabel, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.descricaoPagamentoLabel, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.descricaoPagamentoLabel, null);
            this.descricaoPagamentoLabel.Location = new System.Drawing.Point(151, 30);
            this.descricaoPagamentoLabel.Name = "descricaoPagamentoLabel";
            this.descricaoPagamentoLabel.Size = new System.Drawing.Size(115, 13);
            this.descricaoPagamentoLabel.TabIndex = 2;
            // 
            // horaTextBox
            // 
            this.formDataBinderAvisoPrevio.SetBindActions(this.horaTextBox, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.horaTextBox, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.horaTextBox, "HoraPagamento");
            this.horaTextBox.Location = new System.Drawing.Point(57, 49);
            this.horaTextBox.Mask = "00:00";
            this.horaTextBox.Name = "horaTextBox";
            this.horaTextBox.PromptChar = '0';
            this.horaTextBox.Size = new System.Drawing.Size(42, 20);
            this.horaTextBox.TabIndex = 4;
            this.horaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.formDataBinderAvisoPrevio.SetBindActions(this.label2, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.label2, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.label2, null);
            this.label2.Location = new System.Drawing.Point(9, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Hora:";
            // 
            // labelDataPagamento
            // 
            this.labelDataPagamento.AutoSize = true;
            this.formDataBinderAvisoPrevio.SetBindActions(this.labelDataPagamento, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.labelDataPagamento, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.labelDataPagamento, null);
            this.labelDataPagamento.Location = new System.Drawing.Point(9, 30);
            this.labelDataPagamento.Name = "labelDataPagamento";
            this.labelDataPagamento.Size = new System.Drawing.Size(33, 13);
            this.labelDataPagamento.TabIndex = 0;
            this.labelDataPagamento.Text = "Data:";
            // 
            // dataPagamentoTextBox
            // 
            this.formDataBinderAvisoPrevio.SetBindActions(this.dataPagamentoTextBox, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.dataPagamentoTextBox, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.dataPagamentoTextBox, "DataPagamento");
            this.dataPagamentoTextBox.DescricaoLabel = this.descricaoPagamentoLabel;
            this.dataPagamentoTextBox.Location = new System.Drawing.Point(57, 23);
            this.dataPagamentoTextBox.Name = "dataPagamentoTextBox";
            this.dataPagamentoTextBox.Size = new System.Drawing.Size(88, 20);
            this.dataPagamentoTextBox.TabIndex = 1;
            this.dataPagamentoTextBox.Text = "00/00/0000";
            // 
            // descricaoProjecaoAvisoLabel
            // 
            this.formDataBinderAvisoPrevio.SetBindActions(this.descricaoProjecaoAvisoLabel, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.descricaoProjecaoAvisoLabel, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.descricaoProjecaoAvisoLabel, null);
            this.descricaoProjecaoAvisoLabel.Location = new System.Drawing.Point(225, 186);
            this.descricaoProjecaoAvisoLabel.Name = "descricaoProjecaoAvisoLabel";
            this.descricaoProjecaoAvisoLabel.Size = new System.Drawing.Size(115, 13);
            this.descricaoProjecaoAvisoLabel.TabIndex = 20;
            // 
            // descricaoAvisoPrevioLabel
            // 
            this.formDataBinderAvisoPrevio.SetBindActions(this.descricaoAvisoPrevioLabel, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.descricaoAvisoPrevioLabel, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.descricaoAvisoPrevioLabel, null);
            this.descricaoAvisoPrevioLabel.Location = new System.Drawing.Point(225, 160);
            this.descricaoAvisoPrevioLabel.Name = "descricaoAvisoPrevioLabel";
            this.descricaoAvisoPrevioLabel.Size = new System.Drawing.Size(115, 13);
            this.descricaoAvisoPrevioLabel.TabIndex = 19;
            // 
            // descricaoDemissaoLabel
            // 
            this.formDataBinderAvisoPrevio.SetBindActions(this.descricaoDemissaoLabel, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.descricaoDemissaoLabel, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.descricaoDemissaoLabel, null);
            this.descricaoDemissaoLabel.Location = new System.Drawing.Point(225, 238);
            this.descricaoDemissaoLabel.Name = "descricaoDemissaoLabel";
            this.descricaoDemissaoLabel.Size = new System.Drawing.Size(115, 13);
            this.descricaoDemissaoLabel.TabIndex = 18;
            // 
            // motivoDescricaoLabel
            // 
            this.formDataBinderAvisoPrevio.SetBindActions(this.motivoDescricaoLabel, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.motivoDescricaoLabel, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.motivoDescricaoLabel, null);
            this.motivoDescricaoLabel.Location = new System.Drawing.Point(225, 108);
            this.motivoDescricaoLabel.Name = "motivoDescricaoLabel";
            this.motivoDescricaoLabel.Size = new System.Drawing.Size(409, 13);
            this.motivoDescricaoLabel.TabIndex = 17;
            // 
            // funcionarioDescricaoLabel
            // 
            this.formDataBinderAvisoPrevio.SetBindActions(this.funcionarioDescricaoLabel, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.funcionarioDescricaoLabel, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.funcionarioDescricaoLabel, null);
            this.funcionarioDescricaoLabel.Location = new System.Drawing.Point(225, 30);
            this.funcionarioDescricaoLabel.Name = "funcionarioDescricaoLabel";
            this.funcionarioDescricaoLabel.Size = new System.Drawing.Size(199, 13);
            this.funcionarioDescricaoLabel.TabIndex = 16;
            // 
            // terminoAvisoPrevioTextBox
            // 
            this.formDataBinderAvisoPrevio.SetBindActions(this.terminoAvisoPrevioTextBox, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.terminoAvisoPrevioTextBox, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.terminoAvisoPrevioTextBox, "");
            this.terminoAvisoPrevioTextBox.DescricaoLabel = this.descricaoProjecaoAvisoLabel;
            this.terminoAvisoPrevioTextBox.Location = new System.Drawing.Point(130, 179);
            this.terminoAvisoPrevioTextBox.Name = "terminoAvisoPrevioTextBox";
            this.terminoAvisoPrevioTextBox.ReadOnly = true;
            this.terminoAvisoPrevioTextBox.Size = new System.Drawing.Size(88, 20);
            this.terminoAvisoPrevioTextBox.TabIndex = 6;
            this.terminoAvisoPrevioTextBox.TabStop = false;
            this.terminoAvisoPrevioTextBox.Text = "00/00/0000";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.formDataBinderAvisoPrevio.SetBindActions(this.label7, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.label7, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.label7, null);
            this.label7.Location = new System.Drawing.Point(6, 186);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(108, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Término aviso prévio:";
            // 
            // qtdDiasAvisoPrevioTextBox
            // 
            this.formDataBinderAvisoPrevio.SetBindActions(this.qtdDiasAvisoPrevioTextBox, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.qtdDiasAvisoPrevioTextBox, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.qtdDiasAvisoPrevioTextBox, null);
            this.qtdDiasAvisoPrevioTextBox.Location = new System.Drawing.Point(454, 127);
            this.qtdDiasAvisoPrevioTextBox.MaxLength = 4;
            this.qtdDiasAvisoPrevioTextBox.Name = "qtdDiasAvisoPrevioTextBox";
            this.qtdDiasAvisoPrevioTextBox.Numerico = true;
            this.qtdDiasAvisoPrevioTextBox.Size = new System.Drawing.Size(54, 20);
            this.qtdDiasAvisoPrevioTextBox.TabIndex = 4;
            this.qtdDiasAvisoPrevioTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.qtdDiasAvisoPrevioTextBox.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.qtdDiasAvisoPrevioTextBox.Validated += new System.EventHandler(this.qtdDiasAvisoPrevioTextBox_Validated);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.formDataBinderAvisoPrevio.SetBindActions(this.label1, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.label1, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.label1, null);
            this.label1.Location = new System.Drawing.Point(355, 134);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 24;
            this.label1.Text = "Dias aviso prévio:";
            // 
            // labelFuncionario
            // 
            this.labelFuncionario.AutoSize = true;
            this.formDataBinderAvisoPrevio.SetBindActions(this.labelFuncionario, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.labelFuncionario, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.labelFuncionario, null);
            this.labelFuncionario.Location = new System.Drawing.Point(6, 30);
            this.labelFuncionario.Name = "labelFuncionario";
            this.labelFuncionario.Size = new System.Drawing.Size(64, 13);
            this.labelFuncionario.TabIndex = 10;
            this.labelFuncionario.Text = "Empregado:";
            // 
            // labelDataAdmissao
            // 
            this.labelDataAdmissao.AutoSize = true;
            this.formDataBinderAvisoPrevio.SetBindActions(this.labelDataAdmissao, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.labelDataAdmissao, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.labelDataAdmissao, null);
            this.labelDataAdmissao.Location = new System.Drawing.Point(440, 30);
            this.labelDataAdmissao.Name = "labelDataAdmissao";
            this.labelDataAdmissao.Size = new System.Drawing.Size(80, 13);
            this.labelDataAdmissao.TabIndex = 22;
            this.labelDataAdmissao.Text = "Data admissão:";
            // 
            // labelMotivo
            // 
            this.labelMotivo.AutoSize = true;
            this.formDataBinderAvisoPrevio.SetBindActions(this.labelMotivo, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.labelMotivo, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.labelMotivo, null);
            this.labelMotivo.Location = new System.Drawing.Point(6, 108);
            this.labelMotivo.Name = "labelMotivo";
            this.labelMotivo.Size = new System.Drawing.Size(42, 13);
            this.labelMotivo.TabIndex = 11;
            this.labelMotivo.Text = "Motivo:";
            // 
            // labelDataDemissao
            // 
            this.labelDataDemissao.AutoSize = true;
            this.formDataBinderAvisoPrevio.SetBindActions(this.labelDataDemissao, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.labelDataDemissao, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.labelDataDemissao, null);
            this.labelDataDemissao.Location = new System.Drawing.Point(6, 238);
            this.labelDataDemissao.Name = "labelDataDemissao";
            this.labelDataDemissao.Size = new System.Drawing.Size(109, 13);
            this.labelDataDemissao.TabIndex = 12;
            this.labelDataDemissao.Text = "Último dia trabalhado:";
            // 
            // dataAdmissaoTextBox
            // 
            this.formDataBinderAvisoPrevio.SetBindActions(this.dataAdmissaoTextBox, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.dataAdmissaoTextBox, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.dataAdmissaoTextBox, "");
            this.dataAdmissaoTextBox.Location = new System.Drawing.Point(527, 23);
            this.dataAdmissaoTextBox.Name = "dataAdmissaoTextBox";
            this.dataAdmissaoTextBox.ReadOnly = true;
            this.dataAdmissaoTextBox.Size = new System.Drawing.Size(88, 20);
            this.dataAdmissaoTextBox.TabIndex = 23;
            this.dataAdmissaoTextBox.TabStop = false;
            this.dataAdmissaoTextBox.Text = "00/00/0000";
            // 
            // dataDemissaoTextBox
            // 
            this.formDataBinderAvisoPrevio.SetBindActions(this.dataDemissaoTextBox, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.dataDemissaoTextBox, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.dataDemissaoTextBox, "");
            this.dataDemissaoTextBox.DescricaoLabel = this.descricaoDemissaoLabel;
            this.dataDemissaoTextBox.Location = new System.Drawing.Point(130, 231);
            this.dataDemissaoTextBox.Name = "dataDemissaoTextBox";
            this.dataDemissaoTextBox.Size = new System.Drawing.Size(88, 20);
            this.dataDemissaoTextBox.TabIndex = 8;
            this.dataDemissaoTextBox.Text = "00/00/0000";
            this.dataDemissaoTextBox.Validated += new System.EventHandler(this.dataDemissaoTextBox_Validated);
            // 
            // labelAvisoPrevio
            // 
            this.labelAvisoPrevio.AutoSize = true;
            this.formDataBinderAvisoPrevio.SetBindActions(this.labelAvisoPrevio, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.labelAvisoPrevio, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.labelAvisoPrevio, null);
            this.labelAvisoPrevio.Location = new System.Drawing.Point(6, 160);
            this.labelAvisoPrevio.Name = "labelAvisoPrevio";
            this.labelAvisoPrevio.Size = new System.Drawing.Size(97, 13);
            this.labelAvisoPrevio.TabIndex = 13;
            this.labelAvisoPrevio.Text = "Início aviso prévio:";
            // 
            // inicioAvisoPrevioTextBox
            // 
            this.formDataBinderAvisoPrevio.SetBindActions(this.inicioAvisoPrevioTextBox, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.inicioAvisoPrevioTextBox, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.inicioAvisoPrevioTextBox, "InicioAvisoPrevio");
            this.inicioAvisoPrevioTextBox.DescricaoLabel = this.descricaoAvisoPrevioLabel;
            this.inicioAvisoPrevioTextBox.Location = new System.Drawing.Point(130, 153);
            this.inicioAvisoPrevioTextBox.Name = "inicioAvisoPrevioTextBox";
            this.inicioAvisoPrevioTextBox.ReadOnly = true;
            this.inicioAvisoPrevioTextBox.Size = new System.Drawing.Size(88, 20);
            this.inicioAvisoPrevioTextBox.TabIndex = 5;
            this.inicioAvisoPrevioTextBox.TabStop = false;
            this.inicioAvisoPrevioTextBox.Text = "00/00/0000";
            this.inicioAvisoPrevioTextBox.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.inicioAvisoPrevioTextBox.Validated += new System.EventHandler(this.dataAvisoPrevioTextBox_Validated);
            // 
            // acaoLabel
            // 
            this.formDataBinderAvisoPrevio.SetBindActions(this.acaoLabel, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.acaoLabel, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.acaoLabel, null);
            this.acaoLabel.Location = new System.Drawing.Point(6, 5);
            this.acaoLabel.Name = "acaoLabel";
            this.acaoLabel.Size = new System.Drawing.Size(248, 16);
            this.acaoLabel.TabIndex = 9;
            this.acaoLabel.Text = "Inclusão";
            // 
            // motivoRescisaoTextBox
            // 
            this.formDataBinderAvisoPrevio.SetBindActions(this.motivoRescisaoTextBox, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.motivoRescisaoTextBox, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.motivoRescisaoTextBox, "CodigoMotivo");
            this.motivoRescisaoTextBox.DescricaoLabel = this.motivoDescricaoLabel;
            this.motivoRescisaoTextBox.FiltroMotivos = new ushort[0];
            this.motivoRescisaoTextBox.GeneroMasculino = true;
            this.motivoRescisaoTextBox.Location = new System.Drawing.Point(130, 101);
            this.motivoRescisaoTextBox.Name = "motivoRescisaoTextBox";
            this.motivoRescisaoTextBox.Size = new System.Drawing.Size(88, 20);
            this.motivoRescisaoTextBox.SomenteIndenizacao = false;
            this.motivoRescisaoTextBox.TabIndex = 2;
            this.motivoRescisaoTextBox.RegistroChanged += new System.EventHandler(this.motivoRescisaoTextBox_RegistroChanged);
            // 
            // funcionarioSelecaoTextBox
            // 
            this.formDataBinderAvisoPrevio.SetBindActions(this.funcionarioSelecaoTextBox, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.funcionarioSelecaoTextBox, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.funcionarioSelecaoTextBox, null);
            this.funcionarioSelecaoTextBox.DescricaoLabel = this.funcionarioDescricaoLabel;
            this.funcionarioSelecaoTextBox.FilialTextBox = null;
            this.funcionarioSelecaoTextBox.GeneroMasculino = true;
            this.funcionarioSelecaoTextBox.Location = new System.Drawing.Point(130, 23);
            this.funcionarioSelecaoTextBox.Name = "funcionarioSelecaoTextBox";
            this.funcionarioSelecaoTextBox.Size = new System.Drawing.Size(88, 20);
            this.funcionarioSelecaoTextBox.TabIndex = 0;
            this.funcionarioSelecaoTextBox.ValidarDemitidos = false;
            this.funcionarioSelecaoTextBox.RegistroChanged += new System.EventHandler(this.funcionarioSelecaoTextBox_RegistroChanged);
            this.funcionarioSelecaoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.funcionarioTextBox_Validating);
            // 
            // funcionarioTextBox
            // 
            this.formDataBinderAvisoPrevio.SetBindActions(this.funcionarioTextBox, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.funcionarioTextBox, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.funcionarioTextBox, null);
            this.funcionarioTextBox.DescricaoLabel = this.funcionarioDescricaoLabel;
            this.funcionarioTextBox.ExibirDemitidos = true;
            this.funcionarioTextBox.FilialTextBox = null;
            this.funcionarioTextBox.GeneroMasculino = true;
            this.funcionarioTextBox.Location = new System.Drawing.Point(130, 23);
            this.funcionarioTextBox.Name = "funcionarioTextBox";
            this.funcionarioTextBox.ReadOnly = true;
            this.funcionarioTextBox.Size = new System.Drawing.Size(88, 20);
            this.funcionarioTextBox.TabIndex = 0;
            // 
            // cancelamentoPanel
            // 
            this.cancelamentoPanel.Controls.Add(this.cancelamentoUserControl);
            this.cancelamentoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.cancelamentoPanel.Location = new System.Drawing.Point(0, 404);
            this.cancelamentoPanel.Name = "cancelamentoPanel";
            this.cancelamentoPanel.Size = new System.Drawing.Size(652, 112);
            this.cancelamentoPanel.TabIndex = 49;
            // 
            // cancelamentoUserControl
            // 
            this.formDataBinderAvisoPrevio.SetBindActions(this.cancelamentoUserControl, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.cancelamentoUserControl, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.cancelamentoUserControl, null);
            this.cancelamentoUserControl.Data = new System.DateTime(((long)(0)));
            this.cancelamentoUserControl.Location = new System.Drawing.Point(9, 5);
            this.cancelamentoUserControl.MinimumSize = new System.Drawing.Size(0, 108);
            this.cancelamentoUserControl.Name = "cancelamentoUserControl";
            this.cancelamentoUserControl.Observacao = "";
            this.cancelamentoUserControl.Size = new System.Drawing.Size(635, 108);
            this.cancelamentoUserControl.TabIndex = 40;
            // 
            // codigoGridColumn
            // 
            this.codigoGridColumn.DefaultWidth = 50;
            this.codigoGridColumn.MappingName = null;
            this.codigoGridColumn.Text = "Código";
            // 
            // nomeGridColumn
            // 
            this.nomeGridColumn.DefaultWidth = 200;
            this.nomeGridColumn.MappingName = null;
            this.nomeGridColumn.Text = "Nome";
            // 
            // pagamentoGridColumn
            // 
            this.pagamentoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.pagamentoGridColumn.MappingName = null;
            this.pagamentoGridColumn.Text = "Pagamento";
            // 
            // formValidatorAvisoPrevio
            // 
            this.formValidatorAvisoPrevio.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.empregadoRequiredFieldValidator,
            this.motivoRequiredFieldValidator,
            this.demissaoCustomValidator,
            this.comunicacaoRequiredFieldValidator,
            this.dataComunicacaoCustomValidator,
            this.dataPagamentoRequiredFieldValidator,
            this.reducaoCustomValidator});
            // 
            // empregadoRequiredFieldValidator
            // 
            this.empregadoRequiredFieldValidator.ControlToValidate = this.funcionarioSelecaoTextBox;
            this.empregadoRequiredFieldValidator.CustomMessage = false;
            this.empregadoRequiredFieldValidator.Enabled = true;
            this.empregadoRequiredFieldValidator.ErrorMessage = "O empregado deve ser selecionado";
            // 
            // motivoRequiredFieldValidator
            // 
            this.motivoRequiredFieldValidator.ControlToValidate = this.motivoRescisaoTextBox;
            this.motivoRequiredFieldValidator.CustomMessage = false;
            this.motivoRequiredFieldValidator.Enabled = true;
            this.motivoRequiredFieldValidator.ErrorMessage = "O motivo deve ser informado.";
            // 
            // demissaoCustomValidator
            // 
            this.demissaoCustomValidator.ControlToValidate = this.dataDemissaoTextBox;
            this.demissaoCustomValidator.CustomMessage = false;
            this.demissaoCustomValidator.Enabled = true;
            this.demissaoCustomValidator.ErrorMessage = "O último dia trabalhado deve ser informado.";
            this.demissaoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.demissaoCustomValidator_CustomValidation);
            // 
            // comunicacaoRequiredFieldValidator
            // 
            this.comunicacaoRequiredFieldValidator.ControlToValidate = this.dataComunicacaoTextBox;
            this.comunicacaoRequiredFieldValidator.CustomMessage = false;
            this.comunicacaoRequiredFieldValidator.Enabled = true;
            this.comunicacaoRequiredFieldValidator.ErrorMessage = "A data de comunicação deve ser informada.";
            // 
            // dataComunicacaoCustomValidator
            // 
            this.dataComunicacaoCustomValidator.ControlToValidate = this.dataComunicacaoTextBox;
            this.dataComunicacaoCustomValidator.CustomMessage = false;
            this.dataComunicacaoCustomValidator.Enabled = true;
            this.dataComunicacaoCustomValidator.ErrorMessage = "";
            this.dataComunicacaoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.dataComunicacaoCustomValidator_CustomValidation);
            // 
            // dataPagamentoRequiredFieldValidator
            // 
            this.dataPagamentoRequiredFieldValidator.ControlToValidate = this.dataPagamentoTextBox;
            this.dataPagamentoRequiredFieldValidator.CustomMessage = false;
            this.dataPagamentoRequiredFieldValidator.Enabled = true;
            this.dataPagamentoRequiredFieldValidator.ErrorMessage = "A data do pagamento deve ser informada.";
            // 
            // reducaoCustomValidator
            // 
            this.reducaoCustomValidator.ControlToValidate = this.reducaoComboBox;
            this.reducaoCustomValidator.CustomMessage = false;
            this.reducaoCustomValidator.Enabled = true;
            this.reducaoCustomValidator.ErrorMessage = "O tipo da redução deve ser informado.";
            this.reducaoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.reducaoCustomValidator_CustomValidation);
            // 
            // wkSplitter
            // 
            this.formDataBinderAvisoPrevio.SetBindActions(this.wkSplitter, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.wkSplitter, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.wkSplitter, null);
            this.wkSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkSplitter.Location = new System.Drawing.Point(0, 172);
            this.wkSplitter.Name = "wkSplitter";
            this.wkSplitter.Size = new System.Drawing.Size(656, 3);
            this.wkSplitter.TabIndex = 1;
            this.wkSplitter.TabStop = false;
            // 
            // wkGrid
            // 
            this.formDataBinderAvisoPrevio.SetBindActions(this.wkGrid, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.wkGrid, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.wkGrid, null);
            this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoGridColumn,
            this.nomeGridColumn,
            this.admissaoGridColumn,
            this.comunicacaoGridColumn,
            this.inicioAvisoPrevioGridColumn,
            this.fimAvisoPrevioGridColumn,
            this.pagamentoGridColumn,
            this.filialGridColumn,
            this.canceladoGridColumn,
            this.excluidoGridColumn});
            this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkGrid.Location = new System.Drawing.Point(0, 0);
            this.wkGrid.Name = "wkGrid";
            this.wkGrid.Size = new System.Drawing.Size(656, 172);
            this.wkGrid.TabIndex = 1;
            this.wkGrid.TabStop = false;
            this.wkGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGrid_LoadCellStyle);
            // 
            // admissaoGridColumn
            // 
            this.admissaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.admissaoGridColumn.MappingName = null;
            this.admissaoGridColumn.Text = "Admissão";
            // 
            // comunicacaoGridColumn
            // 
            this.comunicacaoGridColumn.DefaultWidth = 110;
            this.comunicacaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.comunicacaoGridColumn.MappingName = null;
            this.comunicacaoGridColumn.Text = "Comunicação";
            // 
            // inicioAvisoPrevioGridColumn
            // 
            this.inicioAvisoPrevioGridColumn.DefaultWidth = 110;
            this.inicioAvisoPrevioGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.inicioAvisoPrevioGridColumn.MappingName = null;
            this.inicioAvisoPrevioGridColumn.Text = "Início Aviso";
            // 
            // fimAvisoPrevioGridColumn
            // 
            this.fimAvisoPrevioGridColumn.DefaultWidth = 110;
            this.fimAvisoPrevioGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.fimAvisoPrevioGridColumn.MappingName = null;
            this.fimAvisoPrevioGridColumn.Text = "Término Aviso";
            // 
            // filialGridColumn
            // 
            this.filialGridColumn.DefaultWidth = 200;
            this.filialGridColumn.MappingName = null;
            this.filialGridColumn.Text = "Filial";
            // 
            // canceladoGridColumn
            // 
            this.canceladoGridColumn.DefaultWidth = 80;
            this.canceladoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.canceladoGridColumn.MappingName = null;
            this.canceladoGridColumn.Text = "Cancelado";
            // 
            // excluidoGridColumn
            // 
            this.excluidoGridColumn.DefaultWidth = 80;
            this.excluidoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.excluidoGridColumn.MappingName = null;
            this.excluidoGridColumn.Text = "Excluído";
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderAvisoPrevio.SetBindActions(this.cancelarButton, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.cancelarButton, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.cancelarButton, null);
            this.cancelarButton.CausesValidation = false;
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(567, 4);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 32;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.Click += new System.EventHandler(this.cancelarButton_Click);
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderAvisoPrevio.SetBindActions(this.okButton, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this.okButton, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this.okButton, null);
            this.okButton.Location = new System.Drawing.Point(486, 4);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 31;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // buttonsPanel
            // 
            this.buttonsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonsPanel.Controls.Add(this.cancelarButton);
            this.buttonsPanel.Controls.Add(this.okButton);
            this.buttonsPanel.Location = new System.Drawing.Point(0, 523);
            this.buttonsPanel.Name = "buttonsPanel";
            this.buttonsPanel.Size = new System.Drawing.Size(652, 33);
            this.buttonsPanel.TabIndex = 42;
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelPrincipal.Controls.Add(this.cancelamentoPanel);
            this.panelPrincipal.Controls.Add(this.panelAvisoPrevio);
            this.panelPrincipal.Controls.Add(this.buttonsPanel);
            this.panelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrincipal.Location = new System.Drawing.Point(0, 175);
            this.panelPrincipal.MinimumSize = new System.Drawing.Size(0, 563);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Size = new System.Drawing.Size(656, 563);
            this.panelPrincipal.TabIndex = 39;
            // 
            // AvisoPrevioUserControl
            // 
            this.formDataBinderAvisoPrevio.SetBindActions(this, global::WK.Windows.Forms.DataBindActions.Get);
            this.formDataBinderAvisoPrevio.SetBindFormat(this, global::WK.Windows.Forms.DataBindFormat.ToString);
            this.formDataBinderAvisoPrevio.SetBindProperty(this, null);
            this.Controls.Add(this.panelPrincipal);
            this.Controls.Add(this.wkSplitter);
            this.Controls.Add(this.wkGrid);
            this.Name = "AvisoPrevioUserControl";
            this.Size = new System.Drawing.Size(656, 738);
            this.panelAvisoPrevio.ResumeLayout(false);
            this.panelAvisoPrevio.PerformLayout();
            this.pagamentoGroupBox.ResumeLayout(false);
            this.pagamentoGroupBox.PerformLayout();
            this.cancelamentoPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
            this.buttonsPanel.ResumeLayout(false);
            this.panelPrincipal.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// Returns the employee of whichever box is visible. Many methods treat null as "no single
		/// employee" and fall back to logic that works over the whole selection.
		/// </summary>
		private Funcionario Funcionario
		{
			get
			{
				if (funcionarioTextBox.Visible)
					return funcionarioTextBox.FuncionarioSelecionado;
				else
					return funcionarioSelecaoTextBox.FuncionarioSelecionado;
			}
		}

		/// <summary>
		/// Runs when the editor asks for the screen contents. The binder writes the bound fields
		/// first, and this method then corrects the demission date and either fans the record out
		/// per employee or completes the single edited record.
		/// </summary>
		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			formDataBinderAvisoPrevio.Recupera(e.Registros);

			// Only the first record is used. In inclusion it serves as the template for every
			// clone.
			var avisoPrevio = e.Registros[0].Editado as AvisoPrevio;
			// A value that differs from the computed last worked day is kept as a manual edit and
			// shown in blue.
			if (dataDemissaoTextBox.Data != GetUltimoDiaTrabalhado())
			{
				// The typed date is stored as is, with the flag, so OnMostraRegistros later shows
				// it unchanged and in blue.
				avisoPrevio.DataDemissaoAlterada = true;
				avisoPrevio.DataDemissao = dataDemissaoTextBox.Data;
			}
			else
			{
				// When the last worked day was not edited by hand, the stored demission removes
				// the prorogation days. The screen shows the date with them. GetDataDemissao on
				// display adds them back.
				avisoPrevio.DataDemissao = avisoPrevio.InfoProrrogacao != null ? dataDemissaoTextBox.Data.AddDays(-avisoPrevio.InfoProrrogacao.DiasProrrogacao) : dataDemissaoTextBox.Data;
				avisoPrevio.DataDemissaoAlterada = false;
			}

			// In inclusion, one clone of the edited notice is made for each selected employee.
			// Skipped employees are simply left out of Selecionados. Cancel on the base-date
			// prompt stops the loop and keeps the clones gathered so far.
			if (editor.EmInclusao)
			{
				// Collects the clones that survive the checks. It replaces the editor's selection
				// after the loop.
				var registrosNaGrid = new RegistroCollection();
				// Decides whether the base-date prompt offers batch buttons or a plain Yes/No.
				var multiplosFuncionarios = funcionarioSelecaoTextBox.FuncionariosSelecionados.Count() > 1;
				var deveMostrarMensagem = true;
				foreach (var funcionarioEditado in funcionarioSelecaoTextBox.FuncionariosSelecionados)
				{
					// Every clone starts from the fields read from the screen, and only the
					// employee-specific values are changed below.
					var clone = new AvisoPrevio(avisoPrevio);
					clone.IdFuncionario = funcionarioEditado.Id;
					// The full employee record is read because the checks need vinculo, union and
					// folha information.
					var funcionario = funcionarioSelecaoTextBox.FuncionarioBiz.Le(clone.IdFuncionario);
					// Rural workers are always forced to one day per week reduction, whatever was
					// chosen.
					if (ConstantesFolha.CODIGOS_VINCULO_TRABALHADOR_RURAL.Contains(funcionario.CodigoVinculo))
						clone.TipoReducao = TipoReducaoAvisoPrevio.UmDiaPorSemana;
					// The verba is looked up with the template's demission date and motive, which
					// are the same for every clone.
					VerbaRescisoria verbaRescisoria = GetVerbaRescisoria(funcionario, avisoPrevio.DataDemissao, avisoPrevio.CodigoMotivo);
					// With a single employee the days computed on screen are used. For multiple
					// employees, days and dates are derived per employee from the communication
					// date plus 1.
					if (funcionarioSelecaoTextBox.IdFuncionario != default(uint))
						clone.DiasAvisoPrevio = DiasAvisoPrevio;
					else if (clone.InicioAvisoPrevio == DateTime.MinValue)
					{
						clone.InicioAvisoPrevio = clone.DataComunicacao.AddDays(1);
						// The notice start is passed as both dates, so service time and clause
						// month are measured at the start. Example: a communication on the 10th
						// gives a start on the 11th, and days are counted as of the 11th.
						clone.DiasAvisoPrevio = GetQuantidadeDiasAvisoPrevio(funcionario, verbaRescisoria, clone.InicioAvisoPrevio, clone.InicioAvisoPrevio);
						// A clone with no last worked day gets one derived from its own start,
						// term and reduction.
						if (clone.DataDemissao == DateTime.MinValue)
							clone.DataDemissao = editor.GetUltimoDiaTrabalhado(funcionario, clone.InicioAvisoPrevio, clone.TerminoAvisoPrevio, clone.TipoReducao);
						else if (clone.DataComunicacao.AddDays(clone.DiasAvisoPrevio) < clone.UltimoDiaTrabalhado)
						{
							if (MessageBox.Show(string.Format("{0}(a) '{1} - {2}' não possui dias de aviso suficientes para esta data de demissão.\n\nDeseja que o sistema considere a data de demissão conforme os dias de aviso de direito?",
																			  Funcionario.DescricaoTelaUpper, funcionario.Codigo, funcionario.Nome),
											   "Radar Folha",
											   MessageBoxButtons.YesNo,
											   MessageBoxIcon.Question) == DialogResult.Yes)
								clone.DataDemissao = editor.GetUltimoDiaTrabalhado(funcionario, clone.InicioAvisoPrevio, clone.TerminoAvisoPrevio, clone.TipoReducao);
						}

						if (deveMostrarMensagem)
						{
							var resultado = DesconsideraEmpregadoDataBase(funcionario, clone.TerminoAvisoPrevio, motivoRescisaoTextBox.MotivoRescisaoSelecionado, multiplosFuncionarios);
							if (resultado == MultiOptionDialogResult.Cancel)
							{
								// Cancel stops the whole batch. Employees not yet handled get no
								// record, while the clones gathered so far are still saved.
								break;
							}
							// No skips only this employee.
							if (resultado == MultiOptionDialogResult.No)
								continue;
							// YesToAll turns off the base-date prompt for the rest of the batch.
							if (resultado == MultiOptionDialogResult.YesToAll)
								deveMostrarMensagem = false;
						}

						// The stability check uses the communication date typed on screen, not a
						// per-clone date.
						if (DesconsideraEmpregadoEmEstabilidade(funcionario, dataComunicacaoTextBox.Data, motivoRescisaoTextBox.MotivoRescisaoSelecionado))
						{
							continue;
						}
						if (DesconsideraEmpregadoLimiteAvisoTrabalhado(funcionario, clone, motivoRescisaoTextBox.MotivoRescisaoSelecionado))
						{
							continue;
						}
					}
					// Fills DiasAvisoPrevio only when it is still 0. Clears the notice start when
					// the verba has no indemnified or reavido notice.
					GetInformacoesFuncionario(funcionario, ref clone);
					// The clone is both initial and edited state, since a new notice has no
					// earlier version.
					registrosNaGrid.Add(new Registro(clone, clone));
				}
				// The clones replace the single template record, so Grava saves one notice per
				// surviving employee.
				editor.Selecionados.Clear();
				editor.Selecionados.AddRange(registrosNaGrid);
			}
			else
			{
				// In edit the employee comes from the read-only box, and the days come from the
				// value computed on screen.
				avisoPrevio.IdFuncionario = funcionarioTextBox.IdFuncionario;
				avisoPrevio.DiasAvisoPrevio = DiasAvisoPrevio;
				// Cancellation fields are read by the embedded control from the same event data.
				this.cancelamentoUserControl.OnRecuperaRegistros(e);
			}
		}

		/// <summary>
		/// Runs when the editor shows a record. The binder fills the bound fields first, then the
		/// mode-specific controls and computed values are set by hand.
		/// </summary>
		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			formDataBinderAvisoPrevio.Mostra(e.Registros);
		    var avisoPrevio = e.Registros[0].Editado as AvisoPrevio;

			if (this.editor.EmInclusao)
			{
				// Inclusion swaps in the multi-select box with an empty selection. The last worked
				// day stays disabled until a worked notice type enables it.
				funcionarioTextBox.Hide();
				funcionarioSelecaoTextBox.Show();
				funcionarioSelecaoTextBox.Selecionados = new uint[0];
				funcionarioSelecaoTextBox.Focus();
				dataDemissaoTextBox.Enabled = false;
			    this.codigoeSocialTextBox.Clear();
			}
			else
			{
				funcionarioTextBox.Show();
				funcionarioSelecaoTextBox.Hide();
				funcionarioTextBox.IdFuncionario = avisoPrevio.IdFuncionario;
			    // Edit shows the record's eSocial code in the read-only box, and inclusion clears
			    // it.
			    this.codigoeSocialTextBox.Text = avisoPrevio.CodigoeSocial((short) - 1);
			}

			// Keeps the last-worked-day validator in step with the box, so a disabled box is never
			// required.
			demissaoCustomValidator.Enabled = dataDemissaoTextBox.Enabled;

			// Cleared so the AdaptaControles call below only adjusts enabling and filters, without
			// recomputing over the values just loaded.
			DeveAtualizarControles = false;
			var funcionarioAtual = Funcionario;
			dataAdmissaoTextBox.Data = funcionarioAtual != null ? funcionarioAtual.DataAdmissao : DateTime.MinValue;
			// Loading both day counts from the record means later edits to the days box start from
			// the saved values.
			DiasAvisoPrevio = avisoPrevio.DiasAvisoPrevio;
			DiasAvisoPrevioProrrogados = avisoPrevio.DiasAvisoPrevioProrrogados;
			terminoAvisoPrevioTextBox.Data = avisoPrevio.TerminoAvisoPrevio;
            justificativaProrrogacaoLabel.Text = RescisaoHelper.GetStringJustificativaProrrogacao(avisoPrevio.InfoProrrogacao);
		    // The days box shows the prorogued total, not the base days.
		    qtdDiasAvisoPrevioTextBox.Text = Conversao.ParaString(avisoPrevio.DiasAvisoPrevioProrrogados);
			if (avisoPrevio.DataDemissaoAlterada)
			{
				dataDemissaoTextBox.Data = avisoPrevio.DataDemissao;
				dataDemissaoTextBox.ForeColor = Color.Blue;
			}
			else
			{
				dataDemissaoTextBox.Data = avisoPrevio.GetDataDemissao();
				dataDemissaoTextBox.ForeColor = Color.Black;
			}
			// In edit the employee is fixed in the read-only box, so only inclusion requires a
			// selection.
			this.empregadoRequiredFieldValidator.Enabled = editor.EmInclusao;
			// The record is passed so the reduction choice can be restored when the reduction
			// filter is replaced.
			AdaptaControles(avisoPrevio);

			// A cancelled or deleted notice cannot be edited. The cancellation area opens only for
			// a cancelled notice that is not deleted.
			panelAvisoPrevio.Enabled = !avisoPrevio.InfoCancelamento.PossuiInformacao && !avisoPrevio.Excluido;
			cancelamentoUserControl.Habilita(avisoPrevio.InfoCancelamento.PossuiInformacao && !avisoPrevio.Excluido);
			if (avisoPrevio.InfoCancelamento.PossuiInformacao)
				cancelamentoUserControl.OnMostraRegistros(e);
			else
				this.cancelamentoUserControl.LimpaCampos();


			if (this.editor.EmInclusao)
				SetFocusInPrimeiroControle();
		}

		/// <summary>
		/// Validation runs in a fixed order: the cancellation fields, then every validator in
		/// formValidatorAvisoPrevio, then the confirmation prompts, and only then the save.
		/// </summary>
		private void okButton_Click(object sender, EventArgs e)
		{
			// Cancellation data is validated first. Its errors block the save before the form
			// validators run.
			string erros = this.cancelamentoUserControl.Valida(dataComunicacaoTextBox.Data);
			if (string.IsNullOrEmpty(erros))
			{
				if (formValidatorAvisoPrevio.IsValid)
				{
					// The finally block restores the arrow cursor, including on the early returns
					// after a No answer.
					Cursor = Cursors.WaitCursor;
					try
					{
						// Recupera may clear Selecionados, for example when every employee was
						// skipped. Nothing is saved then, but the screen still returns to
						// inclusion.
						editor.Recupera();
						
						if (editor.Selecionados.Count > 0)
						{
							// Only the first selected notice is checked, which matches the
							// single-employee case where Funcionario is not null.
							var aviso = (AvisoPrevio)editor.Selecionados[0].Editado;
							// With several employees Funcionario is null, so these prompts are
							// skipped here. The recovery loop has already asked per employee.
							if (Funcionario != null)
							{
								// These prompts repeat the checks for the single-employee case.
								// Answering No returns before Grava and before OnInclusao, so the
								// form keeps its data.
								if (DesconsideraEmpregadoDataBase(Funcionario, aviso.TerminoAvisoPrevio, motivoRescisaoTextBox.MotivoRescisaoSelecionado)
									== MultiOptionDialogResult.No)
									return;
								if (DesconsideraEmpregadoEmEstabilidade(Funcionario, dataComunicacaoTextBox.Data, motivoRescisaoTextBox.MotivoRescisaoSelecionado))
									return;
								if (DesconsideraEmpregadoLimiteAvisoTrabalhado(Funcionario, aviso, motivoRescisaoTextBox.MotivoRescisaoSelecionado))
									return;
							}
							editor.Grava();
						}

						// Returns the screen to a new inclusion after saving, or when there was
						// nothing to save.
						editor.OnInclusao();
					}
					finally
					{
						Cursor = Cursors.Arrow;
					}
				}
			}
			else
				MessageBox.Show(erros, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		/// <summary>
		/// Returns Yes when saving may go ahead. Otherwise it returns the answer from the dialog,
		/// which is No for single use and YesToAll or Cancel in a batch. Callers decide what each
		/// answer means.
		/// </summary>
		private MultiOptionDialogResult DesconsideraEmpregadoDataBase(Funcionario funcionario, DateTime terminoAvisoPrevio,
		                                                              MotivoRescisao motivoRescisao,
		                                                              bool multiplosFuncionarios = false)
		{
			// A zero term date never warns.
			if (terminoAvisoPrevio.EhDataZerada()) return MultiOptionDialogResult.Yes;

			// The warning about the 30 days before the salary correction applies only to motive
			// code 2, the dismissal without just cause.
			if (motivoRescisao.Codigo.ParaUshort() == 2)
			{
				// GetSindicato returns null when the union record is missing or is not an
				// employees' union, and then no warning is shown.
				var sindicato = GetSindicato(funcionario.IdSindicato);
				if (sindicato != null && sindicato.TerminoAvisoPrevioEstaNoPeriodo(terminoAvisoPrevio))
				{
					// The batch buttons let one answer cover the remaining employees. The recovery
					// loop reads YesToAll to stop asking.
					var botoes = multiplosFuncionarios ? MultiOptionDialogResult.YesCancelAll : MultiOptionDialogResult.YesNo;
					return MultiOptionMessageBox.Show(string.Format(
						"{0}(a) '{1} - {2}' dispensado sem justa causa no período de 30 (trinta) dias que antecede a data de sua correção salarial.\n\nConfirma a gravação do aviso prévio?",
						Funcionario.DescricaoTelaUpper, funcionario.Codigo, funcionario.Nome),
						"Radar Folha", null, botoes, MessageBoxIcon.Question);
				}
			}
			return MultiOptionDialogResult.Yes;
		}

		/// <summary>
		/// Returns true to skip the employee. Does nothing unless the motive has a stability
		/// payment type. A stability with no end date only shows a warning. Because that result is
		/// always OK, it returns true and skips the employee.
		/// </summary>
		private bool
			DesconsideraEmpregadoEmEstabilidade(Funcionario funcionario, DateTime dataDemissao, MotivoRescisao motivoRescisao)
		{
			// A motive whose stability payment type is 0 never checks stability.
			if (motivoRescisao.Estabilidade != 0)
			{
				if (funcionario != null)
				{
					var informacaoAdicional = funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;
					if (informacaoAdicional != null)
					{
						// Only the stabilities in force on the given date are examined, each
						// against its stability type.
						foreach (var estabilidade in this.editor.EstabilidadeBiz.GetEstabilidades(informacaoAdicional, dataDemissao))
						{
							var tipoEstabilidade = this.editor.EstabilidadeBiz.Le(estabilidade.Codigo);
							if (tipoEstabilidade == null)
								continue;

							if (estabilidade.FinalPeriodo == DateTime.MinValue)
								return
									MessageBox.Show(
										string.Format("A data de término da estabilidade \"{0}\" do(a) {1}(a) '{2} - {3}' deve ser informada.",
											  tipoEstabilidade.Descricao, Funcionario.DescricaoTela, funcionario.Codigo, funcionario.Nome),
						"Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK;

							// A stability tied to an agreement shows the indemnity percentage and
							// the remaining days. Otherwise it shows the end date.
							if (estabilidade.ChaveAcordo != 0)
							{
								// An agreement stability whose agreement record is missing is
								// skipped without a prompt.
								var bem = this.editor.BEMBiz.Le(estabilidade.ChaveAcordo);
								if (bem == null)
									continue;

								// Only the Empregador and TemquePagarDiasRestantes payment types
								// ask for confirmation. Any other type lets the loop go on.
								switch (motivoRescisao.Estabilidade)
								{
									case TipoPagtoEstabilidade.Empregador:
										if (MessageBox.Show(string.Format("{0}(a) '{1} - {2}' está em estabilidade \"{3}\" (Indenização {4}%) ",
																 Funcionario.DescricaoTelaUpper, funcionario.Codigo, funcionario.Nome, tipoEstabilidade.Descricao,
																 bem.GetPercentualIndenizacao()) +
																string.Format(
																	"com saldo de '{0}' dias e não deveria ser demitido(a).\n\nConfirma a gravação do aviso prévio?",
																	estabilidade.DiasEstabilidade),
														"Radar Folha", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No
											)
											return true;
										break;
									case TipoPagtoEstabilidade.TemquePagarDiasRestantes:
										if (MessageBox.Show(string.Format("{0}(a) '{1} - {2}' está em estabilidade \"{3}\" (Indenização {4}%) ",
																 Funcionario.DescricaoTelaUpper, funcionario.Codigo, funcionario.Nome, tipoEstabilidade.Descricao,
																 bem.GetPercentualIndenizacao()) +
																string.Format("com saldo de '{0}' dias.\n\nDevido ao motivo de rescisão, confirma a gravação do aviso prévio?",
																			  estabilidade.DiasEstabilidade),
														"Radar Folha", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No
											)
											return true;

										break;
								}
							}
							else
							{
								switch (motivoRescisao.Estabilidade)
								{
									case TipoPagtoEstabilidade.Empregador:
										if (MessageBox.Show(string.Format("{0}(a) '{1} - {2}' está em estabilidade \"{3}\" até {4} e não deveria ser demitido(a).\n\nConfirma a gravação do aviso prévio?",
																 Funcionario.DescricaoTelaUpper, funcionario.Codigo, funcionario.Nome, tipoEstabilidade.Descricao,
																 estabilidade.FinalPeriodo.ToString("dd/MM/yyyy")),
														"Radar Folha", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No
											)
											return true;

										break;
									case TipoPagtoEstabilidade.TemquePagarDiasRestantes:
										if (MessageBox.Show(string.Format("{0}(a) '{1} - {2}' está em estabilidade \"{3}\" até {4}.\n\nDevido ao motivo de rescisão, confirma a gravação do aviso prévio?",
																 Funcionario.DescricaoTelaUpper, funcionario.Codigo, funcionario.Nome, tipoEstabilidade.Descricao,
																 estabilidade.FinalPeriodo.ToString("dd/MM/yyyy")),
														"Radar Folha", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No
											)
											return true;

										break;
								}
							}
						}
					}
				}
			}
			// No stability asked for a skip, or the employee has no folha information.
			return false;
		}

		private bool DesconsideraEmpregadoLimiteAvisoTrabalhado(Funcionario funcionario, AvisoPrevio aviso,
		                                                        MotivoRescisao motivoRescisao)
		{
			// The worked-days limit comes from the Trabalhado clause for the demission month. 0
			// means no limit, so no warning.
			var trabalhado = GetQuantidadeDiasAvisoPrevioClausulaSindical(funcionario, TipoAvisoPrevioClausula.Trabalhado, aviso.DataDemissao);
			if (trabalhado != 0)
			{
				// Example: a clause limit of 20 and 30 worked notice days shows the warning, and
				// No skips the employee.
				var avisoPrevioTrabalhado = aviso.DiasAvisoPrevioTrabalhado;
				if (avisoPrevioTrabalhado > trabalhado)
				{
					if (MessageBox.Show(
						string.Format(
							"A quantidade de dias de aviso prévio trabalhado ({0}) do {1}\n'{2} - {3}' é superior ao limite de dias trabalhados ({4}) definido em convenção coletiva.\n\nDeseja continuar?",
							avisoPrevioTrabalhado, Funcionario.DescricaoTela, funcionario.Codigo, funcionario.Nome, trabalhado),
						"Radar Folha", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
						return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Records are matched by Id, so the helper replaces its copy of a saved notice instead of
		/// adding a duplicate.
		/// </summary>
		private void AtualizaRegistroFiltro(AvisoPrevio avisoPrevioEditado)
		{
			if (filtroHelper != null)
				filtroHelper.AtualizaRegistros(x =>
					 x.Id, new[]
                       {
                           avisoPrevioEditado
                       });
		}

		/// <summary>
		/// Raised after the editor saves. Each saved notice is merged into the list the grid
		/// displays.
		/// </summary>
		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			// This is the list the grid shows. After filtering it is the ArrayList built in
			// FiltroHelperAvisoPrevioOnFiltrar, so new records are added to the filtered view.
			var dataSource = editor.DataSource as IList;

			foreach (var registro in e.Registros)
			{
				AvisoPrevio avisoPrevio = registro.Editado as AvisoPrevio;
				// Replaces the record in place when the instance is already listed, so the grid
				// keeps its order.
				int index = dataSource.IndexOf(avisoPrevio);
				if (index == -1)
					dataSource.Add(avisoPrevio);
				else
					dataSource[index] = avisoPrevio;

				this.AtualizaRegistroFiltro(avisoPrevio);
			}
			
			// Takes focus back from the form after a save.
			this.Focus();
		}

		private void cancelarButton_Click(object sender, EventArgs e)
		{
			// Application.Exit ends the whole application, not just this control. The button's
			// CausesValidation = false lets it work while fields are invalid.
			Application.Exit();
		}

		/// <summary>
		/// Every column has a null MappingName, so all cell text comes from this handler, once for
		/// each painted cell.
		/// </summary>
		private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			AvisoPrevio avisoPrevio = e.DataSource as AvisoPrevio;
			if (avisoPrevio == null)
				return;

			// Employee lookups are cached per id for the control's lifetime, so changes made
			// elsewhere are not reflected. A null lookup is cached too, and the row's cells are
			// left blank.
			FuncionarioSimplificado funcionario = GetFuncionario(avisoPrevio.IdFuncionario);
			if (funcionario == null)
				return;

			if (e.Column == codigoGridColumn)
			{
				e.Style.Text = funcionario.Codigo.ToString();
			}

			if (e.Column == nomeGridColumn)
			{
				e.Style.Text = funcionario.Nome;
			}

            if (e.Column == admissaoGridColumn)
            {
                // Each date column gets a DateTimeComparer, so sorting follows the dates and not
                // their text.
                e.Column.Comparer = new WK.Windows.Forms.Grid.DateTimeComparer();
                e.Style.Text = StringHelper.FormatDateTimeToString(funcionario.DataAdmissao);
            }

			if(e.Column == comunicacaoGridColumn)
			{
				e.Column.Comparer = new WK.Windows.Forms.Grid.DateTimeComparer();
                e.Style.Text = StringHelper.FormatDateTimeToString(avisoPrevio.DataComunicacao);
			}

			if(e.Column == inicioAvisoPrevioGridColumn)
			{
				e.Column.Comparer = new WK.Windows.Forms.Grid.DateTimeComparer();
				e.Style.Text = StringHelper.FormatDateTimeToString(avisoPrevio.InicioAvisoPrevio);
			}

			if(e.Column == fimAvisoPrevioGridColumn)
			{
				e.Column.Comparer = new WK.Windows.Forms.Grid.DateTimeComparer();
				e.Style.Text = StringHelper.FormatDateTimeToString(avisoPrevio.TerminoAvisoPrevio);
			}

			if(e.Column == pagamentoGridColumn)
			{
				e.Column.Comparer = new WK.Windows.Forms.Grid.DateTimeComparer();
                e.Style.Text = StringHelper.FormatDateTimeToString(avisoPrevio.DataPagamento);
			}

			if(e.Column == filialGridColumn)
			{
				// The branch is read again for each painted cell of this column. A missing branch
				// shows in red instead of leaving the cell blank.
				var filial = Editor.FuncionarioHelper.FilialFolhaBiz.Le(funcionario.IdFilial);
				if (filial != null)
					e.Style.Text = filial.Identificacao;
				else
				{
					e.Style.TextColor = Color.Red;
					e.Style.Text = "Não encontrado";
				}
			}

		    if (e.Column == excluidoGridColumn)
		    {
		        // The deleted and cancelled columns show the flags as text through
		        // Conversao.ParaString.
		        e.Style.Text = Conversao.ParaString(avisoPrevio.Excluido);
		    }

            if (e.Column == canceladoGridColumn)
            {
                e.Style.Text = Conversao.ParaString(avisoPrevio.InfoCancelamento.PossuiInformacao);
            }
		}

		/// <summary>
		/// Attached to the multi-select box's Validating event. It never sets e.Cancel, so it only
		/// reacts to the selection and never blocks leaving the box.
		/// </summary>
		private void funcionarioTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// A single employee with an active, non-cancelled notice switches the form to
				// editing that notice. Exceptions are swallowed so focus can always leave.
				if (this.funcionarioSelecaoTextBox.FuncionariosSelecionados.Length == 1)
				{
					// Looks up an existing notice for the selected employee. A cancelled or
					// deleted notice does not count, and the form stays in inclusion.
					AvisoPrevio avisoPrevio = editor.AvisoPrevioBiz.Existe(funcionarioSelecaoTextBox.FuncionariosSelecionados[0].Id);
					if (avisoPrevio != null && !avisoPrevio.Cancelado && !avisoPrevio.Excluido)
						editor.EditaRegistros(new object[] { avisoPrevio });
					else
						dataAdmissaoTextBox.Data = funcionarioSelecaoTextBox.FuncionariosSelecionados[0].DataAdmissao;
				}

				// With several employees, days are computed per employee, so manual editing is
				// disabled.
				if (this.funcionarioSelecaoTextBox.FuncionariosSelecionados.Length > 1)
					this.qtdDiasAvisoPrevioTextBox.Enabled = false;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Null until CriaFiltro has run.
		/// </summary>
		public Form GetFiltroForm()
		{
			return filtroForm;
		}

		private void CriaFiltro(AbreEmpresaResult empresa)
		{
			// The filter is built only once, with the first company that is opened.
			if (this.filtroHelper != null)
				return;

			// The name and company identify the filter, and the helper builds its form from the
			// fields added below.
			filtroHelper = new FiltroHelper<AvisoPrevio>("FiltroAvisoPrevio", empresa);
			filtroHelper.OnFiltrar += this.FiltroHelperAvisoPrevioOnFiltrar;

		    // Notices have no branch field, so this entry on IdFuncionario uses OnFiltrarFiliais
		    // to translate the chosen branches into employees.
		    filtroHelper.AdicionaCampo(x => x.IdFuncionario)
		        .ComDescricao("Filial:")
		        .FiltroCustom(this.OnFiltrarFiliais)
		        .ComControl("ap_fil")
		        .F4TextBoxSelecaoMultipla<Filial, FilialTextBoxSelecaoMultipla>(x => x.Id, null);
            
			filtroHelper.AdicionaCampo(x => x.CodigoMotivo)
			            .ComDescricao("Motivo:")
                        .ComControl("ap_mot")
			            .F4TextBox<MotivoRescisaoTextBox>();

            // The employee field is the primary one, ahead of the other fields.
            filtroHelper.AdicionaCampo(x => x.IdFuncionario)
                        .ComPrioridade(PrioridadeFiltro.Primaria)
                        .ComDescricao(String.Format("{0}: ", Funcionario.DescricaoTelaUpper))
                        .ComControl("ap_func")
			            .F4TextBoxSelecaoMultipla<FuncionarioSimplificado, FuncionarioTextBoxSelecaoMultipla>(x => x.Id, null);

            // The four date fields filter by an interval, not by a single value.
            filtroHelper.AdicionaCampo(x => x.DataDemissao)
                        .ParaFiltragem(TipoFiltro.Intervalo)
                        .ComDescricao("Demissão:")
                        .ComControl("ap_dem")
                        .DataTextBox(TipoDataTextBox.Normal);

            filtroHelper.AdicionaCampo(x => x.DataPagamento)
                        .ParaFiltragem(TipoFiltro.Intervalo)
                        .ComDescricao("Pagamento:")
                        .ComControl("ap_pag")
                        .DataTextBox(TipoDataTextBox.Normal);

            filtroHelper.AdicionaCampo(x => x.InicioAvisoPrevio)
                        .ParaFiltragem(TipoFiltro.Intervalo)
                        .ComDescricao("Início Aviso:")
                        .ComControl("ap_iap")
                        .DataTextBox(TipoDataTextBox.Normal);

            filtroHelper.AdicionaCampo(x => x.TerminoAvisoPrevio)
                        .ParaFiltragem(TipoFiltro.Intervalo)
                        .ComDescricao("Término Aviso:")
                        .ComControl("ap_tap")
                        .DataTextBox(TipoDataTextBox.Normal);

			filtroHelper.AdicionaCampo(x => x.TipoReducao)
                        .ComDescricao("Redução:")
                        .ComControl("ap_red")
			            .BaseEnumComboBox<TipoReducaoAvisoPrevio>(false);
		
			filtroHelper.AdicionaCampo(x => x.LocalHomologacao)
			            .ComDescricao("Local:")
                        .ComControl("ap_loc")
			            .BaseEnumComboBox<LocalHomologacao>(false);

			// The filter form is built once the fields are declared, and is linked to the module's
			// context help.
			filtroForm = filtroHelper.MontarForm("Filtro de Aviso Prévio", RadarInstalacao.DiretorioAjuda,
			                                     RadarInstance.Modulo + ".ContextHelp");
		}

	    /// <summary>
	    /// idsFilial is a deferred query, so Contains re-enumerates the chosen values for every
	    /// notice. Notices whose employee is not found are excluded.
	    /// </summary>
	    private IEnumerable<AvisoPrevio> OnFiltrarFiliais(object sender, OnFiltrarCustomEventArgs<AvisoPrevio> args)
	    {
	        var idsFilial = args.CampoFiltro.Valores.OfType<Filial>().Select(x => x.Id);
	        // Filters by the branch of each notice's employee, using the cached lookup.
	        return args.ListaFiltrada.Where(x => this.GetFuncionario(x.IdFuncionario) != null && idsFilial.Contains(this.GetFuncionario(x.IdFuncionario).IdFilial));
	    }

		/// <summary>
		/// Runs whenever the helper filters. The grid is reloaded from a fresh ArrayList copy of
		/// the result, and BeginUpdate/EndUpdate keep it from repainting in the middle.
		/// </summary>
		private void FiltroHelperAvisoPrevioOnFiltrar(object sender, OnFiltrarEventArgs<AvisoPrevio> args)
		{            
			wkGrid.GridControl.BeginUpdate();
			var arraylist = new ArrayList(args.ListaFiltrada.ToArray());
			this.Editor.SetDataSource(arraylist);
			wkGrid.Reload();
			wkGrid.GridControl.EndUpdate();

			// Refiltering always resets the form to a new inclusion.
			editor.OnInclusao();
		}

		private void funcionarioSelecaoTextBox_RegistroChanged(object sender, EventArgs e)
		{            
		    // Changing the selection does not set DeveAtualizarControles, so only enabling and
		    // reduction filters change unless another edit already set the flag.
		    AdaptaControles();
		}

        /// <summary>
        /// When a single employee is known, this restricts the reduction options by rural status
        /// and recomputes days, term, payment and reduction. It does that only when
        /// DeveAtualizarControles is set and no record is being shown. With a multi-selection,
        /// rural options apply only if every selected employee is rural. The notice fields are
        /// enabled if any employee has indemnified or reavido notice.
        /// </summary>
        private void AdaptaControles(AvisoPrevio avisoPrevio = null)
        {
            // Single-employee path; the else branch handles a selection with no single employee.
            if (Funcionario != null)
            {
                if (ConstantesFolha.CODIGOS_VINCULO_TRABALHADOR_RURAL.Contains(Funcionario.CodigoVinculo))
                {
                    string[] filtrosRural = { TipoReducaoAvisoPrevio.SeteDiasCorridos.GetDescricao(),
											  TipoReducaoAvisoPrevio.DuasHorasDiarias.GetDescricao() };
                    // The filter is compared by count only. Rural has 2 items and the other list
                    // has 1, so it is reset only when the category changes, which keeps the
                    // current selection.
                    if (reducaoComboBox.Filtro.Count() != filtrosRural.Count())
                    {
                        reducaoComboBox.Filtro = filtrosRural;
                        if (avisoPrevio != null)
                            reducaoComboBox.SelectedEnumValue = avisoPrevio.TipoReducao;
                    }
                }
                else
                {
                    string[] filtrosOutros = { TipoReducaoAvisoPrevio.UmDiaPorSemana.GetDescricao() };
                    if (reducaoComboBox.Filtro.Count() != filtrosOutros.Count())
                    {
                        reducaoComboBox.Filtro = filtrosOutros;
                        if (avisoPrevio != null)
                            reducaoComboBox.SelectedEnumValue = avisoPrevio.TipoReducao;
                    }
                }

                if (motivoRescisaoTextBox.MotivoRescisaoSelecionado != null)
                {
                    // The verba is looked up at the notice start, or the day after communication,
                    // not at the last worked day.
                    VerbaRescisoria verbaRescisoria = GetVerbaRescisoria(Funcionario, GetDataInicioAvisoPrevio(),
                                                                         motivoRescisaoTextBox.MotivoRescisaoSelecionado.Codigo.ParaUshort());
                    MostraCampoDataAvisoPrevio(verbaRescisoria, false);
                    // While a record is shown, only the enabling changes. This return also skips
                    // the flag reset at the end, so DeveAtualizarControles keeps its value.
                    if (this.editor.EstaMostrandoRegistro)
                        return;

                    if (DeveAtualizarControles)
                    {
                        // The order matters. Days are set first, which also sets the start, term
                        // and last worked day. The term is then refreshed, and the payment date is
                        // suggested from the result before the reduction and demission controls
                        // are adjusted.
                        SetaQuantidadeDiasAvisoPrevio(verbaRescisoria);
                        MostraDataAvisoProjetado();
                        SugereDataPagamento(verbaRescisoria);
                        MostraReducaoJornada();
                    }
                }
            }
            else
            {
                var mostrarCampoAvisoPrevio = false;
                if (this.motivoRescisaoTextBox.MotivoRescisaoSelecionado != null)
                {
                    // In multi-select, dates and days are cleared, because they are derived per
                    // employee when the record is read back.
                    LimpaDatasAvisoPrevio();

                    // The notice fields open if any selected employee's verba has indemnified or
                    // reavido notice.
                    foreach (var idFuncionarioSelecionado in funcionarioSelecaoTextBox.Selecionados)
                    {
                        var funcionario = funcionarioSelecaoTextBox.FuncionarioBiz.Le(idFuncionarioSelecionado);
                        var verbaRescisoria = GetVerbaRescisoria(funcionario,
                            GetDataInicioAvisoPrevio(), this.motivoRescisaoTextBox.MotivoRescisaoSelecionado.Codigo.ParaUshort());
                        if (MostrarCampoDataAvisoPrevio(verbaRescisoria))
                        {
                            mostrarCampoAvisoPrevio = true;
                            break;
                        }
                    }

                    // Starts true, so an empty selection also gets the rural reduction options.
                    bool temRural = true;
                    foreach (var idFuncionarioSelecionado in funcionarioSelecaoTextBox.Selecionados)
                    {
                        var funcionario = funcionarioSelecaoTextBox.FuncionarioBiz.Le(idFuncionarioSelecionado);
                        if (!ConstantesFolha.CODIGOS_VINCULO_TRABALHADOR_RURAL.Contains(funcionario.CodigoVinculo))
                        {
                            temRural = false;
                            break;
                        }
                    }

                    if (temRural)
                    {
                        string[] filtrosRural = { TipoReducaoAvisoPrevio.SeteDiasCorridos.GetDescricao(),
                                                  TipoReducaoAvisoPrevio.DuasHorasDiarias.GetDescricao() };
                        if (reducaoComboBox.Filtro.Count() != filtrosRural.Count())
                        {
                            reducaoComboBox.Filtro = filtrosRural;
                            if (avisoPrevio != null)
                                reducaoComboBox.SelectedEnumValue = avisoPrevio.TipoReducao;
                        }
                    }
                    else
                    {
                        string[] filtrosOutros = { TipoReducaoAvisoPrevio.UmDiaPorSemana.GetDescricao() };
                        if (reducaoComboBox.Filtro.Count() != filtrosOutros.Count())
                        {
                            reducaoComboBox.Filtro = filtrosOutros;
                            if (avisoPrevio != null)
                                reducaoComboBox.SelectedEnumValue = avisoPrevio.TipoReducao;
                        }
                    }
                }
                // coletivo is true here, so the days box stays disabled for multi-select even when
                // the notice fields are enabled.
                MostraCampoDataAvisoPrevio(mostrarCampoAvisoPrevio, true);
            }
            // The flag is consumed here. A later refresh needs another change event to set it.
            DeveAtualizarControles = false;
        }

		/// <summary>
		/// With no employee the field is enabled. With an employee but no motive it is disabled.
		/// </summary>
		public bool MostrarCampoDataAvisoPrevio(Funcionario funcionario, VerbaRescisoria verbaRescisoria, DateTime dataDemissao, MotivoRescisao motivo)
		{
			if (funcionario == null)
				return true;
			return motivo != null && MostrarCampoDataAvisoPrevio(funcionario, verbaRescisoria, dataDemissao, motivo.Codigo.ParaUshort());
		}

		/// <summary>
		/// When the verba is looked up again, the result replaces the argument before the final
		/// check.
		/// </summary>
		public bool MostrarCampoDataAvisoPrevio(Funcionario funcionario, VerbaRescisoria verbaRescisoria, DateTime dataDemissao, ushort codigoMotivo)
		{
			// With no verba or no demission date, the verba is looked up again. GetVerbaRescisoria
			// falls back to the current date when the date is zero.
			if (verbaRescisoria == null || dataDemissao == DateTime.MinValue)
			{
				if (funcionario != null && codigoMotivo != 0)
					verbaRescisoria = GetVerbaRescisoria(funcionario, dataDemissao, codigoMotivo);
			}
			return MostrarCampoDataAvisoPrevio(verbaRescisoria);
		}

        /// <summary>
        /// Enables the fields only when both checks pass: the one that may reload the verba with
        /// the screen's last worked day, and the one on the verba passed in.
        /// </summary>
        private void MostraCampoDataAvisoPrevio(VerbaRescisoria verbaRescisoria, bool coletivo)
        {
            if (MostrarCampoDataAvisoPrevio(Funcionario, verbaRescisoria, dataDemissaoTextBox.Data, motivoRescisaoTextBox.MotivoRescisaoSelecionado))
                MostraCampoDataAvisoPrevio(MostrarCampoDataAvisoPrevio(verbaRescisoria), coletivo);
            else
                MostraCampoDataAvisoPrevio(false, coletivo);
        }

        private void MostraCampoDataAvisoPrevio(bool habilitar, bool coletivo)
        {
            // The days box can be edited only for a single employee with an enabled notice.
            tipoAvisoComboBox.Enabled = habilitar;
            this.qtdDiasAvisoPrevioTextBox.Enabled = habilitar && !coletivo;

			// Disabling resets reduction and type to the first item and zeroes the notice dates
			// and days.
			if (!habilitar)
			{
				reducaoComboBox.Enabled = false;
				reducaoComboBox.SelectedIndex = 0;
				tipoAvisoComboBox.SelectedIndex = 0;

                LimpaDatasAvisoPrevio();
			}
		}

        private void LimpaDatasAvisoPrevio()
        {
            this.inicioAvisoPrevioTextBox.Data = DateTime.MinValue;
            this.qtdDiasAvisoPrevioTextBox.Text = "0";
            this.terminoAvisoPrevioTextBox.Data = DateTime.MinValue;
        }

		/// <summary>
		/// The term is recomputed only while the notice type can be chosen. The last worked day is
		/// recomputed only if a change is pending, and that pending change is then consumed.
		/// </summary>
		private void MostraDataAvisoProjetado()
		{
			if (this.tipoAvisoComboBox.Enabled)
				terminoAvisoPrevioTextBox.Data =
					CalcularDataAvisoProjetado(dataComunicacaoTextBox.Data, DiasAvisoPrevioProrrogados);
			if (this.DeveAtualizarControles)
				MostraUltimoDiaTrabalhado();
			this.DeveAtualizarControles = false;
		}

		private DateTime CalcularDataAvisoProjetado(DateTime dataAvisoPrevio, ushort diasAvisoPrevio)
		{
			// The projected term is the communication date plus the prorogued days, counted from
			// communication and not from the notice start. Zero days or a zero date gives
			// MinValue.
			return dataAvisoPrevio != DateTime.MinValue && diasAvisoPrevio > 0
						  ? dataAvisoPrevio.AddDays(diasAvisoPrevio)
						  : DateTime.MinValue;
		}

		/// <summary>
		/// Used after the last worked day changes, when no verba is at hand. It does nothing
		/// without both an employee and a motive.
		/// </summary>
		private void SugereDataPagamento()
		{
			if (Funcionario != null && motivoRescisaoTextBox.MotivoRescisaoSelecionado != null)
			{
				var verbaRescisoria = GetVerbaRescisoria(Funcionario, GetDataInicioAvisoPrevio(), motivoRescisaoTextBox.MotivoRescisaoSelecionado.Codigo.ParaUshort());
				SugereDataPagamento(verbaRescisoria);
			}
		}

		private void SugereDataPagamento(VerbaRescisoria verbaRescisoria)
		{
			// Suggestions never overwrite the payment date of a record that is only being shown.
			if (editor.EstaMostrandoRegistro)
				return;

			if (tipoAvisoComboBox.SelectedEnumValue == TipoAvisoPrevio.Trabalhado)
			{
                // Before the reform, worked notice pays the day after the term, adjusted only when
                // folha info exists.
                if (dataComunicacaoTextBox.Data < ConstantesDF.REFORMA_TRABALHISTA)
                {
                    // With no term date, the old payment date is left in place before the reform.
                    if (terminoAvisoPrevioTextBox.Data != DateTime.MinValue)
                    {
                        var infoFP = Funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;
                        if (infoFP == null)
                            dataPagamentoTextBox.Data = terminoAvisoPrevioTextBox.Data.AddDays(1);
                        else
                            dataPagamentoTextBox.Data = this.VerificaDiaUtil(infoFP, terminoAvisoPrevioTextBox.Data.AddDays(1));
                    }
                }
                else
                    dataPagamentoTextBox.Data = GetDataPagamentoTrabalhado(Funcionario, terminoAvisoPrevioTextBox.Data);
			}
			else
			{
                // Motive code 0 matches none of the contract cases in GetDataPagamento.
                var codigoMotivo = motivoRescisaoTextBox.MotivoRescisaoSelecionado != null ? motivoRescisaoTextBox.MotivoRescisaoSelecionado.Codigo.ParaUshort() : (ushort)0;
				// The communication date is passed as GetDataPagamento's dataDemissao parameter,
				// so the 9-day count starts from communication.
				dataPagamentoTextBox.Data =
					GetDataPagamento(Funcionario, verbaRescisoria, dataComunicacaoTextBox.Data, inicioAvisoPrevioTextBox.Data, codigoMotivo);
			}
		}

		/// <summary>
		/// Used for worked notice communicated on or after the reform date.
		/// </summary>
		private DateTime GetDataPagamentoTrabalhado(Funcionario funcionario, DateTime terminoAvisoPrevio)
		{
			var data = DateTime.MinValue;
			if (funcionario != null && terminoAvisoPrevio != DateTime.MinValue)
			{
				var infoFP = funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;
				if (infoFP == null)
					return data;

				// Worked notice after the labour reform pays 9 days after the notice term,
				// adjusted to a business day. Returns MinValue without folha info or a term date.
				data = terminoAvisoPrevio.AddDays(9);
				data = this.VerificaDiaUtil(infoFP, data);
			}
			return data;
		}

		/// <summary>
		/// Example: an empty start with a communication on the 10th gives the 11th. A start that is
		/// already filled is returned as is.
		/// </summary>
		private DateTime GetDataInicioAvisoPrevio()
		{
			return this.inicioAvisoPrevioTextBox.Data.EhDataZerada()
					   ? dataComunicacaoTextBox.Data.AddDays(1)
					   : inicioAvisoPrevioTextBox.Data;
		}

		/// <summary>
		/// Does nothing while the notice type is disabled. In that state the days were already
		/// cleared by MostraCampoDataAvisoPrevio.
		/// </summary>
		private void SetaQuantidadeDiasAvisoPrevio(VerbaRescisoria verbaRescisoria)
		{
			if (this.tipoAvisoComboBox.Enabled)
			{
				// As a side effect, GetQuantidadeDiasAvisoPrevio updates DiasAvisoPrevio,
				// DiasAvisoPrevioProrrogados and the clause days. The box gets the returned value.
				var diasAvisoPrevio = GetQuantidadeDiasAvisoPrevio(Funcionario, verbaRescisoria, GetDataInicioAvisoPrevio(), GetDataInicioAvisoPrevio());
				this.qtdDiasAvisoPrevioTextBox.Text = diasAvisoPrevio.ToString();

				// The notice always starts the day after communication.
				this.inicioAvisoPrevioTextBox.Data = dataComunicacaoTextBox.Data.EhDataZerada()
					? DateTime.MinValue
					: dataComunicacaoTextBox.Data.AddDays(1);
				// The term is recomputed after the start is set, so it uses the new prorogued day
				// count.
				MostraDataAvisoProjetado();
			}
		}

		/// <summary>
		/// The cast yields null for a union record of any other kind, and callers treat that as "no
		/// union".
		/// </summary>
		private SindicatoEmpregados GetSindicato(ushort idSindicato)
		{
			return Editor.FuncionarioHelper.SindicatoBiz.Le(idSindicato) as SindicatoEmpregados;
		}

		/// <summary>
		/// Defaults to 30 days for non-worked clause types and 0 for Trabalhado. A 0 for Trabalhado
		/// therefore means "no limit" to DesconsideraEmpregadoLimiteAvisoTrabalhado. Only the first
		/// matching clause is used.
		/// </summary>
		public ushort GetQuantidadeDiasAvisoPrevioClausulaSindical(Funcionario funcionario, TipoAvisoPrevioClausula tipoAvisoPrevioClausula, DateTime dataDemissao)
		{
			ushort diasAvisoPrevioClausulaSindical = 30;
			if (tipoAvisoPrevioClausula == TipoAvisoPrevioClausula.Trabalhado)
				diasAvisoPrevioClausulaSindical = 0;

			SindicatoEmpregados sindicato = this.GetSindicato(funcionario.IdSindicato);
			if (sindicato != null)
			{
				// The convention is looked up on the last day of the demission month. Clauses are
				// searched across the whole month, from day 1 to its last day.
				ConvencaoColetiva convencaoColetiva = sindicato.GetConvencaoColetiva(new DateTime(dataDemissao.Year, dataDemissao.Month, DateTime.DaysInMonth(dataDemissao.Year, dataDemissao.Month)));

				if (convencaoColetiva != null)
				{
					// Clauses are selected for the current company, the employee and the clause
					// type asked for.
					ClausulaAvisoPrevio[] clausulas = convencaoColetiva.GetClausulasAvisoPrevio(RadarInstance.EmpresaAtual, funcionario, tipoAvisoPrevioClausula, new DateTime(dataDemissao.Year, dataDemissao.Month, 1), new DateTime(dataDemissao.Year, dataDemissao.Month, DateTime.DaysInMonth(dataDemissao.Year, dataDemissao.Month)));
					if (clausulas != null)
					{
						if (clausulas.Length > 0)
							diasAvisoPrevioClausulaSindical = clausulas[0].QuantidadeDiasAvisoPrevio;
					}
				}
			}
			return diasAvisoPrevioClausulaSindical;
		}

		/// <summary>
		/// Returns null when the employee has no folha information. Every caller treats null as a
		/// verba with no notice, so the fields are disabled and days are 0.
		/// </summary>
		public VerbaRescisoria GetVerbaRescisoria(Funcionario funcionario, DateTime dataDemissao, ushort codigoMotivo)
		{
			var filtro = new VerbaRescisoriaFiltro
				         	{
				                CodigoMotivo = codigoMotivo,
								DataDemissao = dataDemissao != DateTime.MinValue ? dataDemissao : DateTimeHelper.Now,
				                Vinculo = funcionario.CodigoVinculo
				         	};
			var infoFP = funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;
			if (infoFP != null)
			{
				filtro.DataAdmissao = infoFP.Funcionario.DataAdmissao;
				// Contract type is taken at the filter's demission date, which may be today when
				// no date was given.
				filtro.TipoContrato = Editor.FuncionarioHelper.GetTipoContrato(infoFP, filtro.DataDemissao);
				filtro.ClausulaAssecuratoria = infoFP.ClausulaAssecuratoria;
				return Editor.AvisoPrevioBiz.MotivoRescisaoBiz.BuscaVerbaRescisoria(filtro);
			}
			return null;
		}

		public bool MostrarCampoDataAvisoPrevio(VerbaRescisoria verbaRescisoria)
		{
			// Null verba means the notice fields are not shown.
			return verbaRescisoria != null && (verbaRescisoria.AvisoPrevioIndenizado || verbaRescisoria.AvisoPrevioReavido);
		}

		/// <summary>
		/// A clone whose days are already non-zero is left untouched. That is always the case after
		/// the single-employee branch copies DiasAvisoPrevio into it.
		/// </summary>
		private void GetInformacoesFuncionario(Funcionario funcionario, ref AvisoPrevio avisoPrevio)
		{
			if (funcionario != null)
			{
				var verbaRescisoria = GetVerbaRescisoria(funcionario, avisoPrevio.DataDemissao, avisoPrevio.CodigoMotivo);
				if (avisoPrevio.DiasAvisoPrevio == 0)
				{
                    if (MostrarCampoDataAvisoPrevio(verbaRescisoria))
                        avisoPrevio.DiasAvisoPrevio = GetQuantidadeDiasAvisoPrevio(funcionario, verbaRescisoria, avisoPrevio.DataDemissao, avisoPrevio.InicioAvisoPrevio);
					else
					{
                        avisoPrevio.InicioAvisoPrevio = DateTime.MinValue;
						avisoPrevio.DiasAvisoPrevio = 0;
					}
				}
			}
		}

		private ushort QuantidadeDiasAvisoPrevio(Funcionario funcionario, DateTime dataDemissao)
		{
			// Whole years of service from admission to the given date, floored at 0, each adding 3
			// days to a 30-day base, capped at 90. Example: 7 years gives 30 + 21 = 51 days; 25
			// years gives 105, capped to 90.
			decimal idade = Math.Max(funcionario.DataAdmissao.GetIdade(dataDemissao), 0);
			return Convert.ToUInt16(Math.Min(30 + idade * 3, 90));
		}

		/// <summary>
		/// Proportional notice days. Returns 0 when there is no employee or the notice starts
		/// before 2011-10-13, so older notices get no proportional days from this path.
		/// </summary>
		private ushort QuantidadeDiasAvisoPrevio(Funcionario funcionario, DateTime dataDemissao, DateTime dataAvisoPrevio)
		{
			if (funcionario == null)
				return 0;
			if (dataAvisoPrevio < new DateTime(2011, 10, 13))
				return 0;
			// Service is measured twice. It is first taken up to the demission date, then again up
			// to the notice start plus those days. A year completed during the notice period
			// therefore counts. Example: 4 years 11 months of service gives 42 days, the
			// projection crosses the 5-year mark, and the result is 45 days.
			DateTime dataReferencia = dataAvisoPrevio.AddDays(QuantidadeDiasAvisoPrevio(funcionario, dataDemissao));
			return QuantidadeDiasAvisoPrevio(funcionario, dataReferencia);
		}

		/// <summary>
		/// Builds a throwaway worked notice whose communication is the day before the start, and
		/// asks the business layer how long the notice would be prolonged. The real notice type is
		/// not used.
		/// </summary>
		internal void GetQuantidadeDiasProrrogacaoAvisoPrevio(uint funcionario, DateTime dataAvisoPrevio, ushort diasAvisoPrevio, out InformacoesProrrogacaoAviso infoProrrogacao)
		{
		    var aviso = new AvisoPrevio();
            aviso.IdFuncionario = funcionario;
            aviso.InicioAvisoPrevio = dataAvisoPrevio;
            aviso.DataComunicacao = aviso.InicioAvisoPrevio.AddDays(-1);
            aviso.DiasAvisoPrevio = diasAvisoPrevio;
            aviso.TipoAvisoPrevio = TipoAvisoPrevio.Trabalhado;

            infoProrrogacao = Editor.AvisoPrevioBiz.GetProrrogacaoAviso(aviso);
		}

		/// <summary>
		/// While a record is only being shown, this never recalculates. It rebuilds the worked days
		/// from the stored prorogued total, so opening a record does not change what was saved.
		/// </summary>
		public ushort GetQuantidadeDiasAvisoPrevio(Funcionario funcionario, VerbaRescisoria verbaRescisoria, DateTime dataDemissao, DateTime dataAvisoPrevio)
		{
			if (editor.EstaMostrandoRegistro)
				return Rescisao.GetQuantidadeDiasApuradosAvisoPrevio(dataDemissao, dataAvisoPrevio, this.DiasAvisoPrevioProrrogados);

			// Stays at its default when neither branch runs.
			InformacoesProrrogacaoAviso infoProrrogacao = new InformacoesProrrogacaoAviso();
			// Any missing input (verba, employee, either date) yields 0 days and leaves the
			// DiasAvisoPrevio properties untouched.
			if (verbaRescisoria != null && funcionario != null && dataDemissao != DateTime.MinValue && dataAvisoPrevio != DateTime.MinValue)
			{
				// Indemnified notice is checked first, so a verba flagged both ways takes this
				// branch.
				if (verbaRescisoria.AvisoPrevioIndenizado)
				{
					// The union clause days are fetched again on each call for the current
					// employee, clause type and date.
					DiasAvisoPrevioClausulaSindical = GetQuantidadeDiasAvisoPrevioClausulaSindical(funcionario, TipoAvisoPrevioClausula.Proporcional, dataDemissao);

					// Indemnified notice takes the larger of the union clause and the legal
					// proportional days. Example: clause 30, proportional 45, result 45.
					DiasAvisoPrevio = Math.Max(DiasAvisoPrevioClausulaSindical,
					                           QuantidadeDiasAvisoPrevio(funcionario, dataDemissao, dataAvisoPrevio));

					GetQuantidadeDiasProrrogacaoAvisoPrevio(funcionario.Id, dataAvisoPrevio,
					                                  DiasAvisoPrevio, 
					                                  out infoProrrogacao);

					// The prorogation days are added on top. The sum is cast to ushort, so it
					// wraps above 65535.
					DiasAvisoPrevioProrrogados = (ushort)(DiasAvisoPrevio + (ushort)infoProrrogacao.DiasProrrogacao);

					// The value returned is what the days box shows. DiasAvisoPrevio keeps the
					// full notice days.
					return Rescisao.GetQuantidadeDiasApuradosAvisoPrevio(dataDemissao, dataAvisoPrevio, this.DiasAvisoPrevioProrrogados);
				}
				// Reavido notice uses only the union clause days, with no proportional part.
				if (verbaRescisoria.AvisoPrevioReavido)
				{
					// Reavido notice reads the ReajusteCategoria clause, not the Proporcional one.
					DiasAvisoPrevioClausulaSindical = GetQuantidadeDiasAvisoPrevioClausulaSindical(funcionario, TipoAvisoPrevioClausula.ReajusteCategoria, dataDemissao);

					DiasAvisoPrevio = DiasAvisoPrevioClausulaSindical;

					GetQuantidadeDiasProrrogacaoAvisoPrevio(funcionario.Id, dataAvisoPrevio, DiasAvisoPrevio,
					                                  out infoProrrogacao);

					DiasAvisoPrevioProrrogados = (ushort)(DiasAvisoPrevio + (ushort)infoProrrogacao.DiasProrrogacao);

					return Rescisao.GetQuantidadeDiasApuradosAvisoPrevio(dataDemissao, dataAvisoPrevio, this.DiasAvisoPrevioProrrogados);
				}
			}
			// Also returned when the verba has neither kind of notice.
			return 0;
		}

		private DateTime VerificaDiaUtil(FuncionarioFolhaInformacaoAdicional infoFP, DateTime data)
		{
			// Steps backwards from Sundays and from holidays in the employee's branch until it
			// lands on a business day. A Saturday reached here is then checked against the
			// schedule.
			while (data.DayOfWeek == DayOfWeek.Sunday || 
				this.editor.FeriadoBiz.EhFeriadoCalendarioNaFilial(infoFP.Funcionario.IdFilial, data))
			{
				data = data.AddDays(-1);
			}
			// For a Saturday, the first work schedule found decides. A Normal schedule keeps
			// Saturday. Auxiliar, CPT and CPZ move forward 2 days to Monday, and that Monday is
			// not checked again for holidays. Coberturista moves back to Friday. With no schedule,
			// or no matching case, Saturday is kept.
			if (data.DayOfWeek == DayOfWeek.Saturday)
			{
				// HorarioBiz is created only to resolve a Saturday and is disposed when the block
				// ends.
				using (var horarioBiz = new HorarioBiz(RadarInstance.EmpresaAtual))
				{
					var escala =
						this.editor.FuncionarioHelper.EscalaBiz.Le(infoFP.Funcionario.GetEscala(data));
					if (escala == null)
						return data;

					foreach (var turmaEscala in escala.GetTurmasEscala())
					{
						var horariosTrabalho =
							this.editor.FuncionarioHelper.EscalaBiz.BuscaHorariosTrabalho(infoFP.Funcionario,
							                                                              new ConfiguracaoHorarioNoturno(),
							                                                              new MesAno(data).DataInicial, data);

						if (horariosTrabalho.Any())
						{
							var horario = horarioBiz.Le(horariosTrabalho.First().IdHorario);
							if (horario == null)
								continue;

							switch (horario.TipoHorarioSistema)
							{
								case TipoHorarioSistema.Normal:
									return data;
								case TipoHorarioSistema.Auxiliar:
								case TipoHorarioSistema.CPT:
								case TipoHorarioSistema.CPZ:
									return data.AddDays(2);
								case TipoHorarioSistema.Coberturista:
									return data.AddDays(-1);
							}
						}
					}
				}
			}
			return data;
		}

		public DateTime GetDataPagamento(Funcionario funcionario, VerbaRescisoria verbaRescisoria, DateTime dataDemissao, DateTime dataAvisoPrevio, ushort motivoRescisao)
		{
			var data = DateTime.MinValue;
			if (funcionario != null && dataDemissao != DateTime.MinValue)
			{
				var infoFP = funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;
				if (infoFP == null)
					return data;
				// The payment deadline starts at 9 days after the given date and is pulled back to
				// a business day. The contract type can only move it earlier, through MenorData.
				data = dataDemissao.AddDays(9);

				data = this.VerificaDiaUtil(infoFP, data);

				// Contract information is taken at the date passed in, which for the non-worked
				// path is the communication date.
				var infoContrato = this.editor.FuncionarioHelper.GetInfoContrato(infoFP.Funcionario, dataDemissao);
				switch (infoContrato.TipoContrato)
				{
					case TipoContrato.Experiencia:
						if (MostrarCampoDataAvisoPrevio(verbaRescisoria) && dataAvisoPrevio != DateTime.MinValue)
						{
							// On an experience contract with a notice date, the payment falls the
							// day after the notice ends. Example: notice start 10th with 30 days
							// gives the 41st day, taken if it is earlier.
							var dataComAviso = dataAvisoPrevio.AddDays(DiasAvisoPrevio + 1);
							data = DateTimeHelper.MenorData(data, this.VerificaDiaUtil(infoFP, dataComAviso));
						}
						break;
					case TipoContrato.Determinado:
					case TipoContrato.Temporario:
					case TipoContrato.Safra:
					case TipoContrato.DesobrigaCI:
						// On a fixed-term style contract with motive 7 or 8, or motive 6 before
						// the labour reform date, payment can be due the day after the contract
						// ends. The prorogued end is used once demission is past the original end.
						if ((motivoRescisao == 6 && dataDemissao < ConstantesDF.REFORMA_TRABALHISTA) || motivoRescisao == 7 || motivoRescisao == 8)
						{
							// Example: a contract ending on the 20th and a demission on the 15th
							// gives the 21st, adjusted to a business day. It is used only if
							// earlier than the 9-day date.
							if (dataDemissao <= infoContrato.DataTerminoContrato)
							{
								var dataTerminoContrato = infoContrato.DataTerminoContrato.AddDays(1);
								data = DateTimeHelper.MenorData(data, this.VerificaDiaUtil(infoFP, dataTerminoContrato));
							}
							else
							{
								var dataTerminoContratoProrrogado = infoContrato.DataTerminoProrrogacaoContrato.AddDays(1);
								data = DateTimeHelper.MenorData(data, this.VerificaDiaUtil(infoFP, dataTerminoContratoProrrogado));
							}
						}
						break;
					// Open-ended contracts keep the 9-day date.
					case TipoContrato.Indefinido:
						break;
				}
			}
			return data;
		}

		/// <summary>
		/// Changing the motive affects the verba and the days, so it always requests a full
		/// recalculation unless a record is only being shown.
		/// </summary>
		private void motivoRescisaoTextBox_RegistroChanged(object sender, EventArgs e)
		{
			if (this.editor.EstaMostrandoRegistro)
				return;
			this.DeveAtualizarControles = true;
			AdaptaControles();
		}

		/// <summary>
		/// No TextChanged handler is attached to this box, so recalculation happens only if another
		/// edit already set the flag.
		/// </summary>
		private void dataDemissaoTextBox_Validated(object sender, EventArgs e)
		{
			AdaptaControles();
		}

		private void dataAvisoPrevioTextBox_Validated(object sender, EventArgs e)
		{
			AdaptaControles();
		}

		/// <summary>
		/// Skipped while the notice type is disabled. Otherwise the start follows the new
		/// communication date, and the pending flag set by TextChanged makes AdaptaControles
		/// recompute.
		/// </summary>
		private void dataComunicacaoTextBox_Validated(object sender, EventArgs e)
		{
			if (this.tipoAvisoComboBox.Enabled)
			{
				inicioAvisoPrevioTextBox.Data = dataComunicacaoTextBox.Data.EhDataZerada()
													? DateTime.MinValue
													: dataComunicacaoTextBox.Data.AddDays(1);
				AdaptaControles();
			}
		}

		private void qtdDiasAvisoPrevioTextBox_Validated(object sender, EventArgs e)
		{
			if (editor.EstaMostrandoRegistro)
				return;
			try
			{
				// This keeps the days already computed apart from the worked days apurados and
				// adds the typed value. Convert.ToUInt16 throws on a negative result or
				// non-numeric text. The catch then resets the box to "0" without changing
				// DiasAvisoPrevio.
				var diasTrabalhados = Rescisao.GetQuantidadeDiasApuradosAvisoPrevio(GetDataInicioAvisoPrevio(),
				                                                                    inicioAvisoPrevioTextBox.Data, DiasAvisoPrevio);

				DiasAvisoPrevio =
					Convert.ToUInt16(DiasAvisoPrevio - diasTrabalhados + Convert.ToUInt16(qtdDiasAvisoPrevioTextBox.Text));

				// The projected term follows at once. The last worked day also follows, because
				// typing in the box set the pending flag.
				MostraDataAvisoProjetado();
			}
			catch
			{
				qtdDiasAvisoPrevioTextBox.Text = "0";
			}
		}

		/// <summary>
		/// Shared by the communication, days and start boxes. Any typing there marks a
		/// recalculation as pending.
		/// </summary>
		private void TextBox_TextChanged(object sender, EventArgs e)
		{
			if (editor.EstaMostrandoRegistro)
				return;
			DeveAtualizarControles = true;
		}

		private bool HabilitarReducaoJornada()
		{
			// Reduction is offered for worked notice except for motive code 3.
			return tipoAvisoComboBox.SelectedEnumValue == TipoAvisoPrevio.Trabalhado &&
				   motivoRescisaoTextBox.MotivoRescisaoSelecionado?.Codigo.ParaUshort() != 3;
		}

		private void MostraReducaoJornada()
		{
			// Disabling also resets the reduction to the first item, so a stale reduction is not
			// saved.
			reducaoComboBox.Enabled = this.HabilitarReducaoJornada();
			if (!reducaoComboBox.Enabled)
				reducaoComboBox.SelectedIndex = 0;
            // Only worked notice lets the last worked day be typed. Otherwise it mirrors the
            // communication date.
            dataDemissaoTextBox.Enabled = tipoAvisoComboBox.SelectedEnumValue == TipoAvisoPrevio.Trabalhado;
            demissaoCustomValidator.Enabled = dataDemissaoTextBox.Enabled;
            if (!dataDemissaoTextBox.Enabled)
            {
                dataDemissaoTextBox.Data = dataComunicacaoTextBox.Data;
                dataDemissaoTextBox.ForeColor = Color.Black;
            }
		}

		/// <summary>
		/// The reduction and demission controls follow the type even while a record is shown.
		/// Recalculation is requested only for a user change.
		/// </summary>
		private void tipoAvisoComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			MostraReducaoJornada();

			if (editor.EstaMostrandoRegistro)
				return;
			this.DeveAtualizarControles = true;
			AdaptaControles();
		}

		/// <summary>
		/// Changing the reduction shifts the last worked day, and through it the payment date, but
		/// only for worked notice, where the box is enabled.
		/// </summary>
		private void reducaoComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (editor.EstaMostrandoRegistro)
				return;
			if (dataDemissaoTextBox.Enabled)
				MostraUltimoDiaTrabalhado();
		}

		/// <summary>
		/// A recalculated value is shown in black, marking it as not typed by hand.
		/// </summary>
		private void MostraUltimoDiaTrabalhado()
		{
            dataDemissaoTextBox.Data = GetUltimoDiaTrabalhado();
			dataDemissaoTextBox.ForeColor = Color.Black;
			SugereDataPagamento();
		}

	    private DateTime GetUltimoDiaTrabalhado()
	    {
	        // For a non-worked notice the typed value is returned as is. OnRecuperaRegistros then
	        // never sees it as a manual change.
	        return this.tipoAvisoComboBox.SelectedEnumValue == TipoAvisoPrevio.Trabalhado
	                   ? this.editor.GetUltimoDiaTrabalhado(Funcionario, inicioAvisoPrevioTextBox.Data, terminoAvisoPrevioTextBox.Data, (TipoReducaoAvisoPrevio) this.reducaoComboBox.SelectedEnumValue)
	                   : this.dataDemissaoTextBox.Data;
	    }

		private void dataComunicacaoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			if (Funcionario == null)
				return;

			try
			{
				// The cache is cleared before and after, so the situation is read fresh and no
				// stale colour data is left for other screens.
				editor.AfastamentoBiz.LimpaCacheAfastamentoCor();
				e.IsValid = editor.AfastamentoBiz.GetTipoSituacaoFuncionario(Funcionario, dataComunicacaoTextBox.Data) ==
							TipoSituacao.Normal;
				if (!e.IsValid)
					e.ErrorMessage = "O " + Funcionario.DescricaoTela + " está afastado em " +
									 dataComunicacaoTextBox.Data.ToShortDateString();
			}
			finally
			{
				editor.AfastamentoBiz.LimpaCacheAfastamentoCor();
			}
		}

		/// <summary>
		/// A failing validation shows the validator's designer message about the last worked day.
		/// </summary>
		private void demissaoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// The last worked day is required only when an employee is selected.
			if (Funcionario != null && dataDemissaoTextBox.Data == DateTime.MinValue)
				e.IsValid = false;
		}

	    private void OnPossuiEventoEfetivoeSocial(bool habilitar)
	    {
            // Reloads the initial state of the selected record before flagging it cancelled. Any
            // pending edits are discarded.
            this.editor.EditaRegistros(new[] {this.editor.Selecionados[0].Inicial});

	        var avisoPrevio = (AvisoPrevio) this.editor.Selecionados[0].Editado;
	        avisoPrevio.Cancelado = habilitar;
            this.cancelamentoUserControl.Habilita(habilitar);
	        this.panelAvisoPrevio.Enabled = !habilitar;

            if (habilitar)
                this.cancelamentoUserControl.SetFocusInPrimeiroControle();
        }

	    private void reducaoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
	    {
	        // A reduction is required when it is enabled for motives 1, 19, 20, 21 and 24.
	        if (this.reducaoComboBox.Enabled && (TipoReducaoAvisoPrevio)reducaoComboBox.SelectedEnumValue == TipoReducaoAvisoPrevio.Nenhuma &&
	            this.motivoRescisaoTextBox.MotivoRescisaoSelecionado != null &&
	            new[] {1, 19, 20, 21, 24}.Contains(this.motivoRescisaoTextBox.MotivoRescisaoSelecionado.Codigo.ParaUshort()))
	            e.IsValid = false;
	    }
    }
}
