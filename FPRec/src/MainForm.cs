/*
 * Windows Forms screen for entering, listing, filtering, importing and exporting receipt records
 * (Recebimento), with suggested INSS, RAT and other-entities values. The base form's editor, a
 * RecebimentoRegistroEditor, raises events that drive the form: OnMostraRegistros fills the
 * controls, OnRecuperaRegistros copies them back into the record, and the saved and deleted events
 * keep the filter helper's list in step. Picking a node in the date tree loads that period's
 * records into the editor and grid, then hands them to filtroHelper, whose OnFiltrar handler puts
 * the filtered list back into the editor. Opening a company clears the branch cache, builds
 * filtroHelper and sets the tree's date limits, so the handlers that use filtroHelper depend on a
 * company having been opened first. The INSS handlers share sugestaoINSSValor and the records'
 * Alterado flags to tell suggested values from values the user typed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using System.Linq;
using WK.Windows.Filtro;
using WK.Windows.Filtro.Enums;

namespace FPRec
{
	/// <summary>
	/// Summary description for MainForm.
	/// </summary>
	public class MainForm : RadarDataForm
	{
		/// <summary>
		/// Exposes the base editor under its concrete type. The `as` cast gives null if the base
		/// holds another editor type, but the constructor always assigns a
		/// RecebimentoRegistroEditor.
		/// </summary>
		internal new RecebimentoRegistroEditor Editor
		{
			get	{ return base.Editor as RecebimentoRegistroEditor; }
		}

		/// <summary>
		/// Cache of branches by id, created on first use by GetFilial and set back to null by
		/// OnInicializouEmpresa. It can hold null entries for ids whose read returned nothing.
		/// </summary>
		Dictionary<ushort, FilialFolha> filiais;
		
		// Usar esta lista então, pois se usar uma lista genérica de algum tipo ela "impaca" em tudo que tem que usar a lista de recebimentos.
		ArrayList listaRecebimentos = new ArrayList();
		private RadarStatusBar radarStatusBar;
		private RadarCommandList radarCommandList;
		private RadarToolBar radarToolBar;
		private WKGrid wkGrid;
		private WKSplitter horzSplitter;
		private MenuItem exibirConfigurarListaPlaceHolderMenuItem;
		private MenuItem exibirConfigurarListaMenuItem;
		private Panel dataPanel;
		private Button okButton;
		private Button cancelarButton;
		private Label acaoLabel;
		private MainMenu mainMenu;
		private MenuItem arquivoMenuItem;
		private MenuItem arquivoAbrirEmpresaMenuItem;
		private MenuItem arquivoFecharEmpresaMenuItem;
		private MenuItem arquivoImprimirMenuItem;
		private MenuItem arquivoSairMenuItem;
		private MenuItem editarMenuItem;
		private MenuItem editarRecortarMenuItem;
		private MenuItem editarCopiarMenuItem;
		private MenuItem editarColarMenuItem;
		private MenuItem editarIncluirMenuItem;
		private MenuItem exibirMenuItem;
		private MenuItem exibirBarraStatusMenuItem;
		private MenuItem separator1MenuItem;
		private MenuItem separator2MenuItem;
		private MenuItem separator3MenuItem;
		private MenuItem separadorMenuItem4;
		private MenuItem ajudaMenuItem;
		private MenuItem ajudaAjudaRadarMenuItem;
		private MenuItem ajudaConteudoIndiceMenuItem;
		private MenuItem separator5MenuItem;
		private MenuItem ajudaSobreMenuItem;
		private MenuItem exibirAtualizarMenuItem;
		private MenuItem menuItem2;
		private FormDataBinder formDataBinder;
		private FormValidator formValidator;
		private MenuItem editarExcluirMenuItem;
		private MenuItem editarLimparMenuItem;
		private MenuItem exibirBarraFerramentasMenuItem;
		private WKSplitter vertSplitter;
		private WKGridColumn codigoGridColumn;
		private WKGridColumn dataNotaFiscalGridColumn;
		private WKGridColumn terceiroGridColumn;
		private WKGridColumn numeroNotaFiscalGridColumn;
		private WKGridColumn serieNotaFiscalGridColumn;
		private WKGridColumn valorNotaFiscalGridColumn;
		private GroupBox notaFiscalGroupBox;
		private Label label1;
		private Label label2;
		private Label terceiroLabel;
		private DataTextBox dataNotaFiscalTextBox;
		private WKTextBox serieNotaFiscalTextBox;
		private WKTextBox numeroNotaFiscalTextBox;
		private FilialTextBox filialTextBox;
		private Label label5;
		private Label label6;
		private Label label7;
		private Label label9;
		private WKValorTextBox valorBrutoNotaFiscalTextBox;
		private WKValorTextBox inssValorTextBox;
		private Label label11;
		private WKToolTipLabel filialLabel;
		private WKToolTipLabel descricaoTerceiroLabel;
		private RadarDataTreeView dataTreeView;
		private WKGridColumn documentoGridColumn;
		private WKGridColumn filialGridColumn;
		private WK.Windows.Forms.Validators.RequiredFieldValidator filialRequiredFieldValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator numeroRequiredFieldValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator valorBrutoRequiredFieldValidator;
		private MascaraTextBox codigoTextBox;
		private WK.Windows.Forms.Validators.RequiredFieldValidator dataRequiredFieldValidator;
		private MenuItem arquivoExportacaoMenuItem;
		private MenuItem arquivoImportacaoMenuItem;
		private MenuItem menuItem4;
		private Command importacaoCommand;
		private Command exportacaoCommand;
		private WKToolTipLabel documentoLabel;
		private Label label4;
		private DocumentoTextBox documentoTextBox;
		private Label label8;
		private RadioButton terceiroRadioButton;
		private RadioButton filialRadioButton;
		private CentroCustoTextBox centroCustoTextBox;
		private ELDETEC.Radar.Windows.TerceiroTextBox terceiroTextBox;
		private WKGridColumn valorInssGridColumn;
		private WK.Windows.Forms.Validators.CustomValidator dataEmissaCustomValidator;
		private Label label10;
		private WKValorTextBox inssBaseTextBox;
		private Label label3;
		private WKValorTextBox ratValorTextBox;
		private Label label19;
		private Label label18;
		private Label label17;
		private WKValorTextBox ratAliqTextBox;
		private WKValorTextBox outrasEntValorTextBox;
		private Label label16;
		private Label label15;
		private Label label14;
		private WKValorTextBox outrasEntAliqTextBox;
		private Label label13;
		private WKValorTextBox inssAliqTextBox;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Last INSS amount suggested for the record on screen. OnAtualizaValorINSS compares the
		/// INSS amount field against it to decide whether the user changed the amount.
		/// SugereValoresINSS and OnMostraRegistros recompute it, and adding mode resets it to 0.
		/// </summary>
		decimal sugestaoINSSValor = 0;
		private MenuItem filtroMenuItem;
		/// <summary>
		/// Stays null until the first company is opened and CriaFiltro runs. OnRegistrosGravados,
		/// OnRegistrosExcluidos, AtualizarTela and GetCodigosFiltrados all dereference it without a
		/// check.
		/// </summary>
		FiltroHelper<Recebimento> filtroHelper;
		/// <summary>
		/// Built by CriaFiltro along with filtroHelper and returned by GetFiltroForm. It is null
		/// before any company is opened.
		/// </summary>
		private Form filtroForm;


		/// <summary>
		/// Construtor
		/// </summary>
		public MainForm()
		{
			// The editor is assigned to the base before WKInitializeForm runs, because that method
			// reads it through the typed Editor property.
			RecebimentoRegistroEditor editor = new RecebimentoRegistroEditor();
			base.Editor = editor;

			//
			// Required for Windows Forms designer support
			//
			InitializeComponent();

			// The centre-of-cost lookup accepts project, sector and activity kinds.
			centroCustoTextBox.AdicionaTipoCentroCusto(TipoTerceiro.Projeto);
			centroCustoTextBox.AdicionaTipoCentroCusto(TipoTerceiro.Setor);
			centroCustoTextBox.AdicionaTipoCentroCusto(TipoTerceiro.Atividade);

			// Limits the third-party lookup to beneficiaries or employees, with the flags combined
			// by OR. CriaFiltro passes this same filter to the filter's third-party field, so both
			// lookups offer the same people.
			terceiroTextBox.Filtro = new ELDETEC.Radar.Objetos.TerceiroFiltro() 
			{ 
				TipoDadosTerceiro = ELDETEC.Radar.Folha.Objetos.TipoDadosTerceiro.PagamentoEmpregado, 
				TipoTerceiro = ELDETEC.Radar.Objetos.TipoTerceiro.Beneficiario | ELDETEC.Radar.Objetos.TipoTerceiro.Empregado 
			};

			// Setting this raises tipoRadioButton_CheckedChanged, which shows the centre box,
			// hides the third-party box and sets the label. The form therefore starts in
			// centre-of-cost mode.
			filialRadioButton.Checked = true;

			// Runs after InitializeComponent because it wires controls that the designer code
			// creates.
			WKInitializeForm();
		}

		/// <summary>
		/// Grants access only when the current company has the payroll revenue-entry permission.
		/// </summary>
		public override bool PossuiPermissao()
		{
			return RadarPermissao.PossuiPermissao(
				RadarInstance.EmpresaAtual,
				new PermissaoAcesso(Modulo.FolhaDePagamento, TipoPermissaoFolha.LancamentoReceita));
		}

		/// <summary>
		/// Inicializa a Tela
		/// </summary>
		private void WKInitializeForm()
		{
			// The editor and the form share this status bar. filtroHelper_OnFiltrar later reaches
			// it through Editor.StatusBar to switch the filter indicator.
			Editor.StatusBar = radarStatusBar;
			wkGrid.Editor = Editor;

			// These four events are how the editor talks to the form. Show and read move data
			// between the controls and the record, while saved and deleted keep the filter
			// helper's copy of the list current.
			Editor.MostraRegistros += new WK.Windows.Forms.RegistroEventHandler(OnMostraRegistros);
			Editor.RecuperaRegistros += new WK.Windows.Forms.RegistroEventHandler(OnRecuperaRegistros);
			Editor.RegistrosGravados += new WK.Windows.Forms.RegistroEventHandler(OnRegistrosGravados);
			Editor.RegistrosExcluidos += new WK.Windows.Forms.RegistroEventHandler(OnRegistrosExcluidos);

			// cria lista de menus para formação dos botões correspondentes na barra de ferramentas
			radarCommandList.Grid = wkGrid;

			// Each menu item is tied to a shared command from the command list, so the menu entry
			// and its toolbar button come from the same command.
			radarCommandList.SetCommand( arquivoAbrirEmpresaMenuItem, radarCommandList.AbreEmpresaCommand );
			radarCommandList.SetCommand( arquivoFecharEmpresaMenuItem, radarCommandList.FechaEmpresaCommand );
			radarCommandList.SetCommand( arquivoSairMenuItem, radarCommandList.SairCommand );
			radarCommandList.SetCommand( exibirAtualizarMenuItem, radarCommandList.AtualizarCommand );
			radarCommandList.SetCommand( acaoLabel, radarCommandList.AlteracaoConsultaCommand );
			radarCommandList.SetCommand( editarIncluirMenuItem, radarCommandList.IncluirCommand );
			radarCommandList.SetCommand( editarExcluirMenuItem, radarCommandList.ExcluirCommand );
			radarCommandList.SetCommand( exibirBarraStatusMenuItem, radarCommandList.ExibirBarraStatusCommand );
			radarCommandList.SetCommand( exibirBarraFerramentasMenuItem, radarCommandList.ExibirBarraFerramentasCommand );
			radarCommandList.SetCommand( arquivoImprimirMenuItem, radarCommandList.ImprimirCommand );
			radarCommandList.SetCommand( editarLimparMenuItem, radarCommandList.LimparCommand );
			radarCommandList.SetCommand( ajudaSobreMenuItem, radarCommandList.SobreCommand );
			radarCommandList.SetCommand( ajudaAjudaRadarMenuItem, radarCommandList.AjudaDoRadarCommand );
			radarCommandList.SetCommand( ajudaConteudoIndiceMenuItem, radarCommandList.ConteudoEIndiceCommand );
			// Gets the empty command because its submenu is rebuilt each time it is selected, in
			// exibirConfigurarListaMenuItem_Select.
			radarCommandList.SetCommand( exibirConfigurarListaMenuItem, radarCommandList.EmptyCommand );
			
			
			
			radarCommandList.SetCommand( filtroMenuItem, radarCommandList.FiltroCommand );
			radarCommandList.SetCommand( editarCopiarMenuItem, radarCommandList.CopiarCommand );
			radarCommandList.SetCommand( editarColarMenuItem, radarCommandList.ColarCommand );
			radarCommandList.SetCommand( editarRecortarMenuItem, radarCommandList.RecortarCommand );

			// Habilitar os botões na tool bar conforme as opções de commands
			ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;
			// Hides the about, actions-separator and locate buttons and keeps the filter button,
			// which goes with the F9 filter menu item.
			radarToolBar.SobreToolBarButton.Visible = false;
			radarToolBar.AcoesSeparatorToolBarButton.Visible = false;
			radarToolBar.FiltroToolBarButton.Visible = true;
			radarToolBar.LocalizarToolBarButton.Visible = false;

			// Puts the editor into adding mode so the form opens on a new entry.
			Editor.OnInclusao();

			// Subscribed last. Everything that depends on a company, such as the filter, the date
			// limits and the enterprise periods, is set up in OnInicializouEmpresa when this event
			// fires.
			RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Standard dispose: the designer container owns the command list, the commands, the
			// menu and the tooltip labels, so disposing it releases them.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.wkGrid = new WK.Windows.Forms.WKGrid();
			this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.filialGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.terceiroGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.documentoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.numeroNotaFiscalGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.serieNotaFiscalGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.dataNotaFiscalGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.valorNotaFiscalGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.valorInssGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
			this.horzSplitter = new WK.Windows.Forms.WKSplitter();
			this.vertSplitter = new WK.Windows.Forms.WKSplitter();
			this.radarToolBar = new ELDETEC.Radar.Windows.RadarToolBar();
			this.radarCommandList = new ELDETEC.Radar.Windows.RadarCommandList(this.components);
			this.importacaoCommand = new WK.Windows.Forms.Command(this.components);
			this.exportacaoCommand = new WK.Windows.Forms.Command(this.components);
			this.radarStatusBar = new ELDETEC.Radar.Windows.RadarStatusBar();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelarButton = new System.Windows.Forms.Button();
			this.acaoLabel = new System.Windows.Forms.Label();
			this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.arquivoImportacaoMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoExportacaoMenuItem = new System.Windows.Forms.MenuItem();
			this.separator1MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoImprimirMenuItem = new System.Windows.Forms.MenuItem();
			this.separator2MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoSairMenuItem = new System.Windows.Forms.MenuItem();
			this.editarMenuItem = new System.Windows.Forms.MenuItem();
			this.editarRecortarMenuItem = new System.Windows.Forms.MenuItem();
			this.editarCopiarMenuItem = new System.Windows.Forms.MenuItem();
			this.editarColarMenuItem = new System.Windows.Forms.MenuItem();
			this.separator3MenuItem = new System.Windows.Forms.MenuItem();
			this.editarIncluirMenuItem = new System.Windows.Forms.MenuItem();
			this.editarExcluirMenuItem = new System.Windows.Forms.MenuItem();
			this.editarLimparMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirBarraStatusMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
			this.separadorMenuItem4 = new System.Windows.Forms.MenuItem();
			this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.filtroMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
			this.separator5MenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
			this.notaFiscalGroupBox = new System.Windows.Forms.GroupBox();
			this.ratValorTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.ratAliqTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.outrasEntValorTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.outrasEntAliqTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.inssAliqTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.inssBaseTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.inssValorTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.serieNotaFiscalTextBox = new WK.Windows.Forms.WKTextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.numeroNotaFiscalTextBox = new WK.Windows.Forms.WKTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.filialTextBox = new ELDETEC.Radar.Windows.FilialTextBox();
			this.filialLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.terceiroLabel = new System.Windows.Forms.Label();
			this.descricaoTerceiroLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.codigoTextBox = new ELDETEC.Radar.Windows.MascaraTextBox();
			this.documentoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.documentoTextBox = new ELDETEC.Radar.Windows.DocumentoTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.filialRadioButton = new System.Windows.Forms.RadioButton();
			this.terceiroRadioButton = new System.Windows.Forms.RadioButton();
			this.label8 = new System.Windows.Forms.Label();
			this.centroCustoTextBox = new ELDETEC.Radar.Windows.CentroCustoTextBox();
			this.terceiroTextBox = new ELDETEC.Radar.Windows.TerceiroTextBox();
			this.valorBrutoNotaFiscalTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.dataNotaFiscalTextBox = new WK.Windows.Forms.DataTextBox();
			this.dataTreeView = new ELDETEC.Radar.Windows.RadarDataTreeView();
			this.dataPanel = new System.Windows.Forms.Panel();
			this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
			this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.filialRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.numeroRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.dataRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.valorBrutoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.dataEmissaCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
			this.notaFiscalGroupBox.SuspendLayout();
			this.dataPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// wkGrid
			// 
			this.wkGrid.BackColor = System.Drawing.SystemColors.Window;
			this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.wkGrid, null);
			this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoGridColumn,
            this.filialGridColumn,
            this.terceiroGridColumn,
            this.documentoGridColumn,
            this.numeroNotaFiscalGridColumn,
            this.serieNotaFiscalGridColumn,
            this.dataNotaFiscalGridColumn,
            this.valorNotaFiscalGridColumn,
            this.valorInssGridColumn});
			this.radarCommandList.SetCommand(this.wkGrid, null);
			this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
			this.wkGrid.Location = new System.Drawing.Point(123, 27);
			this.wkGrid.Name = "wkGrid";
			this.wkGrid.Size = new System.Drawing.Size(698, 128);
			this.wkGrid.TabIndex = 4;
			this.wkGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGrid_LoadCellStyle);
			// 
			// codigoGridColumn
			// 
			this.codigoGridColumn.DefaultWidth = 80;
			this.codigoGridColumn.MappingName = "Codigo";
			this.codigoGridColumn.Text = "Código";
			// 
			// filialGridColumn
			// 
			this.filialGridColumn.MappingName = null;
			this.filialGridColumn.Text = "Filial";
			// 
			// terceiroGridColumn
			// 
			this.terceiroGridColumn.MappingName = null;
			this.terceiroGridColumn.Text = "Centro de Custo";
			// 
			// documentoGridColumn
			// 
			this.documentoGridColumn.MappingName = null;
			this.documentoGridColumn.Text = "Documento";
			// 
			// numeroNotaFiscalGridColumn
			// 
			this.numeroNotaFiscalGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.numeroNotaFiscalGridColumn.MappingName = "NumeroNotaFiscal";
			this.numeroNotaFiscalGridColumn.Text = "N.º Nota Fiscal";
			// 
			// serieNotaFiscalGridColumn
			// 
			this.serieNotaFiscalGridColumn.MappingName = "SerieNotaFiscal";
			this.serieNotaFiscalGridColumn.Text = "Série Nota Fiscal";
			// 
			// dataNotaFiscalGridColumn
			// 
			this.dataNotaFiscalGridColumn.DefaultWidth = 80;
			this.dataNotaFiscalGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.dataNotaFiscalGridColumn.MappingName = "DataRecebimento";
			this.dataNotaFiscalGridColumn.Text = "Data Nota Fiscal";
			// 
			// valorNotaFiscalGridColumn
			// 
			this.valorNotaFiscalGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.valorNotaFiscalGridColumn.MappingName = "ValorNotaFiscal";
			this.valorNotaFiscalGridColumn.Text = "Valor Nota Fiscal";
			// 
			// valorInssGridColumn
			// 
			this.valorInssGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.valorInssGridColumn.MappingName = "INSSValor.Vlr";
			this.valorInssGridColumn.Text = "Valor INSS";
			// 
			// exibirConfigurarListaMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirConfigurarListaMenuItem, null);
			this.exibirConfigurarListaMenuItem.Index = 6;
			this.exibirConfigurarListaMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.exibirConfigurarListaPlaceHolderMenuItem});
			this.exibirConfigurarListaMenuItem.Text = "&Configurar Lista";
			this.exibirConfigurarListaMenuItem.Select += new System.EventHandler(this.exibirConfigurarListaMenuItem_Select);
			// 
			// exibirConfigurarListaPlaceHolderMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirConfigurarListaPlaceHolderMenuItem, null);
			this.exibirConfigurarListaPlaceHolderMenuItem.Index = 0;
			this.exibirConfigurarListaPlaceHolderMenuItem.Text = "";
			// 
			// horzSplitter
			// 
			this.formDataBinder.SetBindActions(this.horzSplitter, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinder.SetBindFormat(this.horzSplitter, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.horzSplitter, null);
			this.radarCommandList.SetCommand(this.horzSplitter, null);
			this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
			this.horzSplitter.Location = new System.Drawing.Point(123, 155);
			this.horzSplitter.Name = "horzSplitter";
			this.horzSplitter.Size = new System.Drawing.Size(698, 3);
			this.horzSplitter.TabIndex = 6;
			this.horzSplitter.TabStop = false;
			// 
			// vertSplitter
			// 
			this.formDataBinder.SetBindActions(this.vertSplitter, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinder.SetBindFormat(this.vertSplitter, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.vertSplitter, null);
			this.radarCommandList.SetCommand(this.vertSplitter, null);
			this.vertSplitter.Location = new System.Drawing.Point(120, 27);
			this.vertSplitter.Name = "vertSplitter";
			this.vertSplitter.Size = new System.Drawing.Size(3, 454);
			this.vertSplitter.TabIndex = 5;
			this.vertSplitter.TabStop = false;
			// 
			// radarToolBar
			// 
			this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.radarToolBar, null);
			this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
			this.radarToolBar.DropDownArrows = true;
			this.radarToolBar.Location = new System.Drawing.Point(0, 0);
			this.radarToolBar.Name = "radarToolBar";
			this.radarToolBar.RadarCommandList = this.radarCommandList;
			this.radarToolBar.ShowToolTips = true;
			this.radarToolBar.Size = new System.Drawing.Size(821, 27);
			this.radarToolBar.TabIndex = 2;
			// 
			// radarCommandList
			// 
			this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
            this.importacaoCommand,
            this.exportacaoCommand});
			this.radarCommandList.StatusBar = this.radarStatusBar;
			this.radarCommandList.ToolBar = this.radarToolBar;
			// 
			// importacaoCommand
			// 
			this.importacaoCommand.Description = "Importar recebimentos";
			this.importacaoCommand.ToolTipText = "Importação de recebimentos";
			this.importacaoCommand.UpdateOnly = false;
			this.importacaoCommand.CommandExecute += new System.EventHandler(this.importacaoCommand_CommandExecute);
			// 
			// exportacaoCommand
			// 
			this.exportacaoCommand.Description = "Exportar recebimentos";
			this.exportacaoCommand.ToolTipText = "Exportação de recebimentos";
			this.exportacaoCommand.UpdateOnly = false;
			this.exportacaoCommand.CommandExecute += new System.EventHandler(this.exportacaoCommand_CommandExecute);
			// 
			// radarStatusBar
			// 
			this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
			this.radarCommandList.SetCommand(this.radarStatusBar, null);
			this.radarStatusBar.ExibirFiltro = true;
			this.radarStatusBar.Location = new System.Drawing.Point(0, 481);
			this.radarStatusBar.Name = "radarStatusBar";
			this.radarStatusBar.ShowPanels = true;
			this.radarStatusBar.Size = new System.Drawing.Size(821, 22);
			this.radarStatusBar.TabIndex = 1;
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.okButton, null);
			this.radarCommandList.SetCommand(this.okButton, null);
			this.okButton.Location = new System.Drawing.Point(536, 292);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 24;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.cancelarButton, null);
			this.cancelarButton.CausesValidation = false;
			this.radarCommandList.SetCommand(this.cancelarButton, null);
			this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarButton.Location = new System.Drawing.Point(616, 292);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Size = new System.Drawing.Size(75, 23);
			this.cancelarButton.TabIndex = 25;
			this.cancelarButton.Text = "Cancelar";
			this.cancelarButton.Click += new System.EventHandler(this.OnSair);
			// 
			// acaoLabel
			// 
			this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.acaoLabel, null);
			this.radarCommandList.SetCommand(this.acaoLabel, null);
			this.acaoLabel.Location = new System.Drawing.Point(12, 8);
			this.acaoLabel.Name = "acaoLabel";
			this.acaoLabel.Size = new System.Drawing.Size(248, 16);
			this.acaoLabel.TabIndex = 0;
			this.acaoLabel.Text = "Inclusão";
			// 
			// arquivoMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoMenuItem, null);
			this.arquivoMenuItem.Index = 0;
			this.arquivoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoAbrirEmpresaMenuItem,
            this.arquivoFecharEmpresaMenuItem,
            this.menuItem4,
            this.arquivoImportacaoMenuItem,
            this.arquivoExportacaoMenuItem,
            this.separator1MenuItem,
            this.arquivoImprimirMenuItem,
            this.separator2MenuItem,
            this.arquivoSairMenuItem});
			this.arquivoMenuItem.Text = "&Arquivo";
			// 
			// arquivoAbrirEmpresaMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, null);
			this.arquivoAbrirEmpresaMenuItem.Index = 0;
			this.arquivoAbrirEmpresaMenuItem.Text = "&Abrir Empresa...";
			// 
			// arquivoFecharEmpresaMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, null);
			this.arquivoFecharEmpresaMenuItem.Index = 1;
			this.arquivoFecharEmpresaMenuItem.Text = "&Fechar Empresa";
			// 
			// menuItem4
			// 
			this.radarCommandList.SetCommand(this.menuItem4, null);
			this.menuItem4.Index = 2;
			this.menuItem4.Text = "-";
			// 
			// arquivoImportacaoMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoImportacaoMenuItem, this.importacaoCommand);
			this.arquivoImportacaoMenuItem.Index = 3;
			this.arquivoImportacaoMenuItem.Text = "&Importar...";
			// 
			// arquivoExportacaoMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoExportacaoMenuItem, this.exportacaoCommand);
			this.arquivoExportacaoMenuItem.Index = 4;
			this.arquivoExportacaoMenuItem.Text = "&Exportar...";
			// 
			// separator1MenuItem
			// 
			this.radarCommandList.SetCommand(this.separator1MenuItem, null);
			this.separator1MenuItem.Index = 5;
			this.separator1MenuItem.Text = "-";
			// 
			// arquivoImprimirMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, null);
			this.arquivoImprimirMenuItem.Index = 6;
			this.arquivoImprimirMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
			this.arquivoImprimirMenuItem.Text = "I&mprimir...";
			// 
			// separator2MenuItem
			// 
			this.radarCommandList.SetCommand(this.separator2MenuItem, null);
			this.separator2MenuItem.Index = 7;
			this.separator2MenuItem.Text = "-";
			// 
			// arquivoSairMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoSairMenuItem, null);
			this.arquivoSairMenuItem.Index = 8;
			this.arquivoSairMenuItem.Text = "&Sair";
			this.arquivoSairMenuItem.Click += new System.EventHandler(this.OnSair);
			// 
			// editarMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarMenuItem, null);
			this.editarMenuItem.Index = 1;
			this.editarMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.editarRecortarMenuItem,
            this.editarCopiarMenuItem,
            this.editarColarMenuItem,
            this.separator3MenuItem,
            this.editarIncluirMenuItem,
            this.editarExcluirMenuItem,
            this.editarLimparMenuItem});
			this.editarMenuItem.Text = "&Editar";
			// 
			// editarRecortarMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarRecortarMenuItem, null);
			this.editarRecortarMenuItem.Index = 0;
			this.editarRecortarMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
			this.editarRecortarMenuItem.Text = "&Recortar";
			// 
			// editarCopiarMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarCopiarMenuItem, null);
			this.editarCopiarMenuItem.Index = 1;
			this.editarCopiarMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
			this.editarCopiarMenuItem.Text = "&Copiar";
			// 
			// editarColarMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarColarMenuItem, null);
			this.editarColarMenuItem.Index = 2;
			this.editarColarMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
			this.editarColarMenuItem.Text = "Co&lar";
			// 
			// separator3MenuItem
			// 
			this.radarCommandList.SetCommand(this.separator3MenuItem, null);
			this.separator3MenuItem.Index = 3;
			this.separator3MenuItem.Text = "-";
			// 
			// editarIncluirMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarIncluirMenuItem, null);
			this.editarIncluirMenuItem.Index = 4;
			this.editarIncluirMenuItem.Text = "&Incluir";
			// 
			// editarExcluirMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarExcluirMenuItem, null);
			this.editarExcluirMenuItem.Index = 5;
			this.editarExcluirMenuItem.Text = "&Excluir";
			// 
			// editarLimparMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarLimparMenuItem, null);
			this.editarLimparMenuItem.Index = 6;
			this.editarLimparMenuItem.Text = "&Limpar";
			// 
			// exibirMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirMenuItem, null);
			this.exibirMenuItem.Index = 2;
			this.exibirMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.exibirBarraStatusMenuItem,
            this.exibirBarraFerramentasMenuItem,
            this.separadorMenuItem4,
            this.exibirAtualizarMenuItem,
            this.menuItem2,
            this.filtroMenuItem,
            this.exibirConfigurarListaMenuItem});
			this.exibirMenuItem.Text = "E&xibir";
			// 
			// exibirBarraStatusMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, null);
			this.exibirBarraStatusMenuItem.Index = 0;
			this.exibirBarraStatusMenuItem.Text = "Barra de &Status";
			// 
			// exibirBarraFerramentasMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, null);
			this.exibirBarraFerramentasMenuItem.Index = 1;
			this.exibirBarraFerramentasMenuItem.Text = "Barra de &Ferramentas";
			// 
			// separadorMenuItem4
			// 
			this.radarCommandList.SetCommand(this.separadorMenuItem4, null);
			this.separadorMenuItem4.Index = 2;
			this.separadorMenuItem4.Text = "-";
			// 
			// exibirAtualizarMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, null);
			this.exibirAtualizarMenuItem.Index = 3;
			this.exibirAtualizarMenuItem.Shortcut = System.Windows.Forms.Shortcut.F5;
			this.exibirAtualizarMenuItem.Text = "&Atualizar";
			// 
			// menuItem2
			// 
			this.radarCommandList.SetCommand(this.menuItem2, null);
			this.menuItem2.Index = 4;
			this.menuItem2.Text = "-";
			// 
			// filtroMenuItem
			// 
			this.radarCommandList.SetCommand(this.filtroMenuItem, null);
			this.filtroMenuItem.Index = 5;
			this.filtroMenuItem.Shortcut = System.Windows.Forms.Shortcut.F9;
			this.filtroMenuItem.Text = "F&iltro...";
			// 
			// ajudaMenuItem
			// 
			this.radarCommandList.SetCommand(this.ajudaMenuItem, null);
			this.ajudaMenuItem.Index = 3;
			this.ajudaMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.ajudaAjudaRadarMenuItem,
            this.ajudaConteudoIndiceMenuItem,
            this.separator5MenuItem,
            this.ajudaSobreMenuItem});
			this.ajudaMenuItem.Text = "Aj&uda";
			// 
			// ajudaAjudaRadarMenuItem
			// 
			this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, null);
			this.ajudaAjudaRadarMenuItem.Index = 0;
			this.ajudaAjudaRadarMenuItem.Text = "&Ajuda do Radar";
			// 
			// ajudaConteudoIndiceMenuItem
			// 
			this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, null);
			this.ajudaConteudoIndiceMenuItem.Index = 1;
			this.ajudaConteudoIndiceMenuItem.Text = "&Conteúdo e Índice";
			// 
			// separator5MenuItem
			// 
			this.radarCommandList.SetCommand(this.separator5MenuItem, null);
			this.separator5MenuItem.Index = 2;
			this.separator5MenuItem.Text = "-";
			// 
			// ajudaSobreMenuItem
			// 
			this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, null);
			this.ajudaSobreMenuItem.Index = 3;
			this.ajudaSobreMenuItem.Text = "&Sobre";
			// 
			// notaFiscalGroupBox
			// 
			this.notaFiscalGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.notaFiscalGroupBox, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinder.SetBindFormat(this.notaFiscalGroupBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.notaFiscalGroupBox, null);
			this.radarCommandList.SetCommand(this.notaFiscalGroupBox, null);
			this.notaFiscalGroupBox.Controls.Add(this.ratValorTextBox);
			this.notaFiscalGroupBox.Controls.Add(this.label19);
			this.notaFiscalGroupBox.Controls.Add(this.label18);
			this.notaFiscalGroupBox.Controls.Add(this.label17);
			this.notaFiscalGroupBox.Controls.Add(this.ratAliqTextBox);
			this.notaFiscalGroupBox.Controls.Add(this.outrasEntValorTextBox);
			this.notaFiscalGroupBox.Controls.Add(this.label16);
			this.notaFiscalGroupBox.Controls.Add(this.label15);
			this.notaFiscalGroupBox.Controls.Add(this.label14);
			this.notaFiscalGroupBox.Controls.Add(this.outrasEntAliqTextBox);
			this.notaFiscalGroupBox.Controls.Add(this.label13);
			this.notaFiscalGroupBox.Controls.Add(this.inssAliqTextBox);
			this.notaFiscalGroupBox.Controls.Add(this.label10);
			this.notaFiscalGroupBox.Controls.Add(this.inssBaseTextBox);
			this.notaFiscalGroupBox.Controls.Add(this.label3);
			this.notaFiscalGroupBox.Controls.Add(this.inssValorTextBox);
			this.notaFiscalGroupBox.Controls.Add(this.label9);
			this.notaFiscalGroupBox.Location = new System.Drawing.Point(15, 184);
			this.notaFiscalGroupBox.Name = "notaFiscalGroupBox";
			this.notaFiscalGroupBox.Size = new System.Drawing.Size(677, 102);
			this.notaFiscalGroupBox.TabIndex = 23;
			this.notaFiscalGroupBox.TabStop = false;
			this.notaFiscalGroupBox.Text = "INSS";
			this.notaFiscalGroupBox.Validated += new System.EventHandler(this.OnAtualizaValorOutrasEntidades);
			// 
			// ratValorTextBox
			// 
			this.formDataBinder.SetBindActions(this.ratValorTextBox, WK.Windows.Forms.DataBindActions.Monta);
			this.formDataBinder.SetBindFormat(this.ratValorTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.ratValorTextBox, "RATValor");
			this.ratValorTextBox.CasasDecimais = ((byte)(2));
			this.radarCommandList.SetCommand(this.ratValorTextBox, null);
			this.ratValorTextBox.Location = new System.Drawing.Point(583, 45);
			this.ratValorTextBox.MaximoInteiros = 14;
			this.ratValorTextBox.Name = "ratValorTextBox";
			this.ratValorTextBox.ReadOnly = true;
			this.ratValorTextBox.Size = new System.Drawing.Size(88, 20);
			this.ratValorTextBox.TabIndex = 11;
			this.ratValorTextBox.Text = "0,00";
			this.ratValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label19, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinder.SetBindFormat(this.label19, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.label19, null);
			this.radarCommandList.SetCommand(this.label19, null);
			this.label19.Location = new System.Drawing.Point(435, 48);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(59, 13);
			this.label19.TabIndex = 10;
			this.label19.Text = "Valor RAT:";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label18, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinder.SetBindFormat(this.label18, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.label18, null);
			this.radarCommandList.SetCommand(this.label18, null);
			this.label18.Location = new System.Drawing.Point(200, 48);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(32, 13);
			this.label18.TabIndex = 7;
			this.label18.Text = "RAT:";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label17, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinder.SetBindFormat(this.label17, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.label17, null);
			this.radarCommandList.SetCommand(this.label17, null);
			this.label17.Location = new System.Drawing.Point(403, 48);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(15, 13);
			this.label17.TabIndex = 9;
			this.label17.Text = "%";
			// 
			// ratAliqTextBox
			// 
			this.formDataBinder.SetBindActions(this.ratAliqTextBox, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinder.SetBindFormat(this.ratAliqTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.ratAliqTextBox, "RATAliquota.Vlr");
			this.ratAliqTextBox.CasasDecimais = ((byte)(2));
			this.radarCommandList.SetCommand(this.ratAliqTextBox, null);
			this.ratAliqTextBox.Location = new System.Drawing.Point(309, 45);
			this.ratAliqTextBox.MaximoInteiros = 14;
			this.ratAliqTextBox.Name = "ratAliqTextBox";
			this.ratAliqTextBox.Size = new System.Drawing.Size(88, 20);
			this.ratAliqTextBox.TabIndex = 8;
			this.ratAliqTextBox.Text = "0,00";
			this.ratAliqTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ratAliqTextBox.Validated += new System.EventHandler(this.OnAtualizaValorRAT);
			// 
			// outrasEntValorTextBox
			// 
			this.formDataBinder.SetBindActions(this.outrasEntValorTextBox, WK.Windows.Forms.DataBindActions.Monta);
			this.formDataBinder.SetBindFormat(this.outrasEntValorTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.outrasEntValorTextBox, "OutrasEntidadesValor");
			this.outrasEntValorTextBox.CasasDecimais = ((byte)(2));
			this.radarCommandList.SetCommand(this.outrasEntValorTextBox, null);
			this.outrasEntValorTextBox.Location = new System.Drawing.Point(583, 71);
			this.outrasEntValorTextBox.MaximoInteiros = 14;
			this.outrasEntValorTextBox.Name = "outrasEntValorTextBox";
			this.outrasEntValorTextBox.ReadOnly = true;
			this.outrasEntValorTextBox.Size = new System.Drawing.Size(88, 20);
			this.outrasEntValorTextBox.TabIndex = 16;
			this.outrasEntValorTextBox.Text = "0,00";
			this.outrasEntValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label16, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinder.SetBindFormat(this.label16, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.label16, null);
			this.radarCommandList.SetCommand(this.label16, null);
			this.label16.Location = new System.Drawing.Point(435, 74);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(118, 13);
			this.label16.TabIndex = 15;
			this.label16.Text = "Valor Outras Entidades:";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label15, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinder.SetBindFormat(this.label15, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.label15, null);
			this.radarCommandList.SetCommand(this.label15, null);
			this.label15.Location = new System.Drawing.Point(403, 74);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(15, 13);
			this.label15.TabIndex = 14;
			this.label15.Text = "%";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label14, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinder.SetBindFormat(this.label14, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.label14, null);
			this.radarCommandList.SetCommand(this.label14, null);
			this.label14.Location = new System.Drawing.Point(403, 22);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(15, 13);
			this.label14.TabIndex = 4;
			this.label14.Text = "%";
			// 
			// outrasEntAliqTextBox
			// 
			this.formDataBinder.SetBindActions(this.outrasEntAliqTextBox, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinder.SetBindFormat(this.outrasEntAliqTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.outrasEntAliqTextBox, "OutrasEntidadesAliquota.Vlr");
			this.outrasEntAliqTextBox.CasasDecimais = ((byte)(2));
			this.radarCommandList.SetCommand(this.outrasEntAliqTextBox, null);
			this.outrasEntAliqTextBox.Location = new System.Drawing.Point(309, 71);
			this.outrasEntAliqTextBox.MaximoInteiros = 14;
			this.outrasEntAliqTextBox.Name = "outrasEntAliqTextBox";
			this.outrasEntAliqTextBox.Size = new System.Drawing.Size(88, 20);
			this.outrasEntAliqTextBox.TabIndex = 13;
			this.outrasEntAliqTextBox.Text = "0,00";
			this.outrasEntAliqTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.outrasEntAliqTextBox.Validated += new System.EventHandler(this.OnAtualizaValorOutrasEntidades);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label13, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinder.SetBindFormat(this.label13, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.label13, null);
			this.radarCommandList.SetCommand(this.label13, null);
			this.label13.Location = new System.Drawing.Point(200, 74);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(91, 13);
			this.label13.TabIndex = 12;
			this.label13.Text = "Outras Entidades:";
			// 
			// inssAliqTextBox
			// 
			this.formDataBinder.SetBindActions(this.inssAliqTextBox, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinder.SetBindFormat(this.inssAliqTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.inssAliqTextBox, "INSSAliquota.Vlr");
			this.inssAliqTextBox.CasasDecimais = ((byte)(2));
			this.radarCommandList.SetCommand(this.inssAliqTextBox, null);
			this.inssAliqTextBox.Location = new System.Drawing.Point(309, 19);
			this.inssAliqTextBox.MaximoInteiros = 14;
			this.inssAliqTextBox.Name = "inssAliqTextBox";
			this.inssAliqTextBox.Size = new System.Drawing.Size(88, 20);
			this.inssAliqTextBox.TabIndex = 3;
			this.inssAliqTextBox.Text = "0,00";
			this.inssAliqTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.inssAliqTextBox.Validated += new System.EventHandler(this.OnAtualizaValorINSS);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label10, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinder.SetBindFormat(this.label10, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.label10, null);
			this.radarCommandList.SetCommand(this.label10, null);
			this.label10.Location = new System.Drawing.Point(200, 22);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(35, 13);
			this.label10.TabIndex = 2;
			this.label10.Text = "INSS:";
			// 
			// inssBaseTextBox
			// 
			this.formDataBinder.SetBindActions(this.inssBaseTextBox, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinder.SetBindFormat(this.inssBaseTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.inssBaseTextBox, "INSSBase.Vlr");
			this.inssBaseTextBox.CasasDecimais = ((byte)(2));
			this.radarCommandList.SetCommand(this.inssBaseTextBox, null);
			this.inssBaseTextBox.Location = new System.Drawing.Point(89, 19);
			this.inssBaseTextBox.MaximoInteiros = 14;
			this.inssBaseTextBox.Name = "inssBaseTextBox";
			this.inssBaseTextBox.Size = new System.Drawing.Size(88, 20);
			this.inssBaseTextBox.TabIndex = 1;
			this.inssBaseTextBox.Text = "0,00";
			this.inssBaseTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.inssBaseTextBox.Validated += new System.EventHandler(this.inssBaseTextBox_Validated);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.label3, null);
			this.radarCommandList.SetCommand(this.label3, null);
			this.label3.Location = new System.Drawing.Point(6, 22);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(62, 13);
			this.label3.TabIndex = 0;
			this.label3.Text = "Base INSS:";
			// 
			// inssValorTextBox
			// 
			this.formDataBinder.SetBindActions(this.inssValorTextBox, WK.Windows.Forms.DataBindActions.Mostra | WK.Windows.Forms.DataBindActions.Recupera);
			this.formDataBinder.SetBindFormat(this.inssValorTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.inssValorTextBox, "INSSValor.Vlr");
			this.inssValorTextBox.CasasDecimais = ((byte)(2));
			this.radarCommandList.SetCommand(this.inssValorTextBox, null);
			this.inssValorTextBox.Location = new System.Drawing.Point(583, 19);
			this.inssValorTextBox.MaximoInteiros = 14;
			this.inssValorTextBox.Name = "inssValorTextBox";
			this.inssValorTextBox.Size = new System.Drawing.Size(88, 20);
			this.inssValorTextBox.TabIndex = 6;
			this.inssValorTextBox.Text = "0,00";
			this.inssValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.inssValorTextBox.Validated += new System.EventHandler(this.OnAtualizaValorINSS);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label9, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinder.SetBindFormat(this.label9, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.label9, null);
			this.radarCommandList.SetCommand(this.label9, null);
			this.label9.Location = new System.Drawing.Point(435, 22);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(62, 13);
			this.label9.TabIndex = 5;
			this.label9.Text = "Valor INSS:";
			// 
			// serieNotaFiscalTextBox
			// 
			this.formDataBinder.SetBindActions(this.serieNotaFiscalTextBox, WK.Windows.Forms.DataBindActions.Mostra | WK.Windows.Forms.DataBindActions.Recupera);
			this.formDataBinder.SetBindFormat(this.serieNotaFiscalTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.serieNotaFiscalTextBox, "SerieNotaFiscal");
			this.radarCommandList.SetCommand(this.serieNotaFiscalTextBox, null);
			this.serieNotaFiscalTextBox.Location = new System.Drawing.Point(124, 158);
			this.serieNotaFiscalTextBox.Name = "serieNotaFiscalTextBox";
			this.serieNotaFiscalTextBox.Size = new System.Drawing.Size(89, 20);
			this.serieNotaFiscalTextBox.TabIndex = 18;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label11, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinder.SetBindFormat(this.label11, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.label11, null);
			this.radarCommandList.SetCommand(this.label11, null);
			this.label11.Location = new System.Drawing.Point(15, 165);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(34, 13);
			this.label11.TabIndex = 17;
			this.label11.Text = "Série:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.label6, null);
			this.radarCommandList.SetCommand(this.label6, null);
			this.label6.Location = new System.Drawing.Point(218, 165);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(49, 13);
			this.label6.TabIndex = 19;
			this.label6.Text = "Emissão:";
			// 
			// numeroNotaFiscalTextBox
			// 
			this.formDataBinder.SetBindActions(this.numeroNotaFiscalTextBox, WK.Windows.Forms.DataBindActions.Mostra | WK.Windows.Forms.DataBindActions.Recupera);
			this.formDataBinder.SetBindFormat(this.numeroNotaFiscalTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.numeroNotaFiscalTextBox, "NumeroNotaFiscal");
			this.radarCommandList.SetCommand(this.numeroNotaFiscalTextBox, null);
			this.numeroNotaFiscalTextBox.Location = new System.Drawing.Point(476, 132);
			this.numeroNotaFiscalTextBox.MaxLength = 10;
			this.numeroNotaFiscalTextBox.Name = "numeroNotaFiscalTextBox";
			this.numeroNotaFiscalTextBox.Numerico = true;
			this.numeroNotaFiscalTextBox.Size = new System.Drawing.Size(88, 20);
			this.numeroNotaFiscalTextBox.TabIndex = 16;
			this.numeroNotaFiscalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.label5, null);
			this.radarCommandList.SetCommand(this.label5, null);
			this.label5.Location = new System.Drawing.Point(403, 139);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(47, 13);
			this.label5.TabIndex = 15;
			this.label5.Text = "Número:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label7, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinder.SetBindFormat(this.label7, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.label7, null);
			this.radarCommandList.SetCommand(this.label7, null);
			this.label7.Location = new System.Drawing.Point(403, 165);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(62, 13);
			this.label7.TabIndex = 21;
			this.label7.Text = "Valor Bruto:";
			// 
			// filialTextBox
			// 
			this.formDataBinder.SetBindActions(this.filialTextBox, WK.Windows.Forms.DataBindActions.Mostra | WK.Windows.Forms.DataBindActions.Recupera);
			this.formDataBinder.SetBindFormat(this.filialTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.filialTextBox, "IdFilial");
			this.radarCommandList.SetCommand(this.filialTextBox, null);
			this.filialTextBox.DescricaoLabel = this.filialLabel;
			this.filialTextBox.GeneroMasculino = true;
			this.filialTextBox.Location = new System.Drawing.Point(124, 82);
			this.filialTextBox.Name = "filialTextBox";
			this.filialTextBox.Size = new System.Drawing.Size(88, 20);
			this.filialTextBox.TabIndex = 7;
			this.filialTextBox.RegistroChanged += new System.EventHandler(this.filialTextBox_RegistroChanged);
			// 
			// filialLabel
			// 
			this.filialLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.filialLabel, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinder.SetBindFormat(this.filialLabel, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.filialLabel, null);
			this.radarCommandList.SetCommand(this.filialLabel, null);
			this.filialLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.filialLabel.Location = new System.Drawing.Point(218, 86);
			this.filialLabel.Name = "filialLabel";
			this.filialLabel.Size = new System.Drawing.Size(468, 16);
			this.filialLabel.TabIndex = 8;
			this.filialLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.label1, null);
			this.radarCommandList.SetCommand(this.label1, null);
			this.label1.Location = new System.Drawing.Point(15, 35);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(43, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Código:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.label2, null);
			this.radarCommandList.SetCommand(this.label2, null);
			this.label2.Location = new System.Drawing.Point(15, 89);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(30, 13);
			this.label2.TabIndex = 6;
			this.label2.Text = "Filial:";
			// 
			// terceiroLabel
			// 
			this.terceiroLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.terceiroLabel, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinder.SetBindFormat(this.terceiroLabel, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.terceiroLabel, null);
			this.radarCommandList.SetCommand(this.terceiroLabel, null);
			this.terceiroLabel.Location = new System.Drawing.Point(15, 115);
			this.terceiroLabel.Name = "terceiroLabel";
			this.terceiroLabel.Size = new System.Drawing.Size(49, 13);
			this.terceiroLabel.TabIndex = 9;
			this.terceiroLabel.Text = "Terceiro:";
			// 
			// descricaoTerceiroLabel
			// 
			this.descricaoTerceiroLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.descricaoTerceiroLabel, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinder.SetBindFormat(this.descricaoTerceiroLabel, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.descricaoTerceiroLabel, null);
			this.radarCommandList.SetCommand(this.descricaoTerceiroLabel, null);
			this.descricaoTerceiroLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.descricaoTerceiroLabel.Location = new System.Drawing.Point(218, 112);
			this.descricaoTerceiroLabel.Name = "descricaoTerceiroLabel";
			this.descricaoTerceiroLabel.Size = new System.Drawing.Size(468, 16);
			this.descricaoTerceiroLabel.TabIndex = 11;
			this.descricaoTerceiroLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// codigoTextBox
			// 
			this.formDataBinder.SetBindActions(this.codigoTextBox, WK.Windows.Forms.DataBindActions.Mostra | WK.Windows.Forms.DataBindActions.Recupera | WK.Windows.Forms.DataBindActions.Monta);
			this.formDataBinder.SetBindFormat(this.codigoTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.codigoTextBox, "Codigo");
			this.radarCommandList.SetCommand(this.codigoTextBox, null);
			this.codigoTextBox.Location = new System.Drawing.Point(125, 32);
			this.codigoTextBox.Mascara = "####-######";
			this.codigoTextBox.MensagemErro = null;
			this.codigoTextBox.MostrarMascaraSempre = false;
			this.codigoTextBox.Name = "codigoTextBox";
			this.codigoTextBox.ReadOnly = true;
			this.codigoTextBox.Size = new System.Drawing.Size(88, 20);
			this.codigoTextBox.TabIndex = 2;
			this.codigoTextBox.TabStop = false;
			this.codigoTextBox.Text = "-----";
			this.codigoTextBox.TextoNaoFormatado = "----";
			this.codigoTextBox.ValidaZero = true;
			this.codigoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.codigoTextBox_Validating);
			// 
			// documentoLabel
			// 
			this.documentoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.documentoLabel, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinder.SetBindFormat(this.documentoLabel, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.documentoLabel, null);
			this.radarCommandList.SetCommand(this.documentoLabel, null);
			this.documentoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.documentoLabel.Location = new System.Drawing.Point(218, 136);
			this.documentoLabel.Name = "documentoLabel";
			this.documentoLabel.Size = new System.Drawing.Size(169, 16);
			this.documentoLabel.TabIndex = 14;
			this.documentoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// documentoTextBox
			// 
			this.formDataBinder.SetBindActions(this.documentoTextBox, WK.Windows.Forms.DataBindActions.Mostra | WK.Windows.Forms.DataBindActions.Recupera);
			this.formDataBinder.SetBindFormat(this.documentoTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.documentoTextBox, "IdDocumento");
			this.radarCommandList.SetCommand(this.documentoTextBox, null);
			this.documentoTextBox.DescricaoLabel = this.documentoLabel;
			this.documentoTextBox.FilialTextBox = this.filialTextBox;
			this.documentoTextBox.GeneroMasculino = true;
			this.documentoTextBox.IdFilial = ((ushort)(0));
			this.documentoTextBox.Location = new System.Drawing.Point(124, 132);
			this.documentoTextBox.Name = "documentoTextBox";
			this.documentoTextBox.Size = new System.Drawing.Size(88, 20);
			this.documentoTextBox.TabIndex = 13;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.label4, null);
			this.radarCommandList.SetCommand(this.label4, null);
			this.label4.Location = new System.Drawing.Point(15, 139);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(65, 13);
			this.label4.TabIndex = 12;
			this.label4.Text = "Documento:";
			// 
			// filialRadioButton
			// 
			this.filialRadioButton.AutoSize = true;
			this.formDataBinder.SetBindActions(this.filialRadioButton, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinder.SetBindFormat(this.filialRadioButton, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.filialRadioButton, null);
			this.radarCommandList.SetCommand(this.filialRadioButton, null);
			this.filialRadioButton.Location = new System.Drawing.Point(125, 59);
			this.filialRadioButton.Name = "filialRadioButton";
			this.filialRadioButton.Size = new System.Drawing.Size(101, 17);
			this.filialRadioButton.TabIndex = 4;
			this.filialRadioButton.Text = "Centro de Custo";
			this.filialRadioButton.UseVisualStyleBackColor = true;
			this.filialRadioButton.CheckedChanged += new System.EventHandler(this.tipoRadioButton_CheckedChanged);
			// 
			// terceiroRadioButton
			// 
			this.terceiroRadioButton.AutoSize = true;
			this.formDataBinder.SetBindActions(this.terceiroRadioButton, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinder.SetBindFormat(this.terceiroRadioButton, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.terceiroRadioButton, null);
			this.radarCommandList.SetCommand(this.terceiroRadioButton, null);
			this.terceiroRadioButton.Location = new System.Drawing.Point(250, 59);
			this.terceiroRadioButton.Name = "terceiroRadioButton";
			this.terceiroRadioButton.Size = new System.Drawing.Size(64, 17);
			this.terceiroRadioButton.TabIndex = 5;
			this.terceiroRadioButton.Text = "Terceiro";
			this.terceiroRadioButton.UseVisualStyleBackColor = true;
			this.terceiroRadioButton.CheckedChanged += new System.EventHandler(this.tipoRadioButton_CheckedChanged);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label8, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinder.SetBindFormat(this.label8, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.label8, null);
			this.radarCommandList.SetCommand(this.label8, null);
			this.label8.Location = new System.Drawing.Point(15, 61);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(31, 13);
			this.label8.TabIndex = 3;
			this.label8.Text = "Tipo:";
			// 
			// centroCustoTextBox
			// 
			this.formDataBinder.SetBindActions(this.centroCustoTextBox, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinder.SetBindFormat(this.centroCustoTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.centroCustoTextBox, "IdCentroCusto");
			this.radarCommandList.SetCommand(this.centroCustoTextBox, null);
			this.centroCustoTextBox.DescricaoLabel = this.descricaoTerceiroLabel;
			this.centroCustoTextBox.GeneroMasculino = true;
			this.centroCustoTextBox.Location = new System.Drawing.Point(124, 108);
			this.centroCustoTextBox.Name = "centroCustoTextBox";
			this.centroCustoTextBox.Size = new System.Drawing.Size(88, 20);
			this.centroCustoTextBox.TabIndex = 10;
			// 
			// terceiroTextBox
			// 
			this.formDataBinder.SetBindActions(this.terceiroTextBox, WK.Windows.Forms.DataBindActions.Mostra | WK.Windows.Forms.DataBindActions.Recupera);
			this.formDataBinder.SetBindFormat(this.terceiroTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.terceiroTextBox, "IdTerceiro");
			this.radarCommandList.SetCommand(this.terceiroTextBox, null);
			this.terceiroTextBox.DescricaoLabel = this.descricaoTerceiroLabel;
			this.terceiroTextBox.GeneroMasculino = true;
			this.terceiroTextBox.Location = new System.Drawing.Point(124, 108);
			this.terceiroTextBox.Name = "terceiroTextBox";
			this.terceiroTextBox.Size = new System.Drawing.Size(88, 20);
			this.terceiroTextBox.TabIndex = 10;
			// 
			// valorBrutoNotaFiscalTextBox
			// 
			this.formDataBinder.SetBindActions(this.valorBrutoNotaFiscalTextBox, WK.Windows.Forms.DataBindActions.Mostra | WK.Windows.Forms.DataBindActions.Recupera);
			this.formDataBinder.SetBindFormat(this.valorBrutoNotaFiscalTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.valorBrutoNotaFiscalTextBox, "ValorNotaFiscal");
			this.valorBrutoNotaFiscalTextBox.CasasDecimais = ((byte)(2));
			this.radarCommandList.SetCommand(this.valorBrutoNotaFiscalTextBox, null);
			this.valorBrutoNotaFiscalTextBox.Location = new System.Drawing.Point(476, 158);
			this.valorBrutoNotaFiscalTextBox.MaximoInteiros = 14;
			this.valorBrutoNotaFiscalTextBox.Name = "valorBrutoNotaFiscalTextBox";
			this.valorBrutoNotaFiscalTextBox.Size = new System.Drawing.Size(88, 20);
			this.valorBrutoNotaFiscalTextBox.TabIndex = 22;
			this.valorBrutoNotaFiscalTextBox.Text = "0,00";
			this.valorBrutoNotaFiscalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.valorBrutoNotaFiscalTextBox.Validated += new System.EventHandler(this.valorBrutoNotaFiscalTextBox_Validated);
			// 
			// dataNotaFiscalTextBox
			// 
			this.formDataBinder.SetBindActions(this.dataNotaFiscalTextBox, WK.Windows.Forms.DataBindActions.Mostra | WK.Windows.Forms.DataBindActions.Recupera);
			this.formDataBinder.SetBindFormat(this.dataNotaFiscalTextBox, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.dataNotaFiscalTextBox, "DataRecebimento");
			this.radarCommandList.SetCommand(this.dataNotaFiscalTextBox, null);
			this.dataNotaFiscalTextBox.Location = new System.Drawing.Point(283, 158);
			this.dataNotaFiscalTextBox.MaxLength = 20;
			this.dataNotaFiscalTextBox.Name = "dataNotaFiscalTextBox";
			this.dataNotaFiscalTextBox.Size = new System.Drawing.Size(88, 20);
			this.dataNotaFiscalTextBox.TabIndex = 20;
			this.dataNotaFiscalTextBox.Text = "00/00/0000";
			// 
			// dataTreeView
			// 
			this.formDataBinder.SetBindActions(this.dataTreeView, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinder.SetBindFormat(this.dataTreeView, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this.dataTreeView, null);
			this.radarCommandList.SetCommand(this.dataTreeView, null);
			this.dataTreeView.Dock = System.Windows.Forms.DockStyle.Left;
			this.dataTreeView.HideSelection = false;
			this.dataTreeView.Location = new System.Drawing.Point(0, 27);
			this.dataTreeView.Name = "dataTreeView";
			this.dataTreeView.RootName = "Datas";
			this.dataTreeView.Size = new System.Drawing.Size(120, 454);
			this.dataTreeView.TabIndex = 3;
			this.dataTreeView.SelecionouAno += new WK.Windows.Forms.DataTreeViewAnoEventHandler(this.dataTreeView_SelecionouAno);
			this.dataTreeView.SelecionouMesAno += new WK.Windows.Forms.DataTreeViewMesAnoEventHandler(this.dataTreeView_SelecionouMesAno);
			this.dataTreeView.SelecionouData += new WK.Windows.Forms.DataTreeViewDataEventHandler(this.dataTreeView_SelecionouData);
			this.dataTreeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(this.dataTreeView_SelecionouElementoRaiz);
			this.dataTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.dataTreeView_AfterSelect);
			// 
			// dataPanel
			// 
			this.dataPanel.AutoScroll = true;
			this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(473, 277);
			this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dataPanel.Controls.Add(this.label6);
			this.dataPanel.Controls.Add(this.valorBrutoNotaFiscalTextBox);
			this.dataPanel.Controls.Add(this.dataNotaFiscalTextBox);
			this.dataPanel.Controls.Add(this.label7);
			this.dataPanel.Controls.Add(this.serieNotaFiscalTextBox);
			this.dataPanel.Controls.Add(this.filialLabel);
			this.dataPanel.Controls.Add(this.label11);
			this.dataPanel.Controls.Add(this.filialTextBox);
			this.dataPanel.Controls.Add(this.centroCustoTextBox);
			this.dataPanel.Controls.Add(this.label8);
			this.dataPanel.Controls.Add(this.terceiroRadioButton);
			this.dataPanel.Controls.Add(this.numeroNotaFiscalTextBox);
			this.dataPanel.Controls.Add(this.label5);
			this.dataPanel.Controls.Add(this.filialRadioButton);
			this.dataPanel.Controls.Add(this.documentoLabel);
			this.dataPanel.Controls.Add(this.label4);
			this.dataPanel.Controls.Add(this.codigoTextBox);
			this.dataPanel.Controls.Add(this.descricaoTerceiroLabel);
			this.dataPanel.Controls.Add(this.terceiroLabel);
			this.dataPanel.Controls.Add(this.label2);
			this.dataPanel.Controls.Add(this.label1);
			this.dataPanel.Controls.Add(this.notaFiscalGroupBox);
			this.dataPanel.Controls.Add(this.acaoLabel);
			this.dataPanel.Controls.Add(this.cancelarButton);
			this.dataPanel.Controls.Add(this.okButton);
			this.dataPanel.Controls.Add(this.documentoTextBox);
			this.dataPanel.Controls.Add(this.terceiroTextBox);
			this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataPanel.Location = new System.Drawing.Point(123, 158);
			this.dataPanel.Name = "dataPanel";
			this.dataPanel.Size = new System.Drawing.Size(698, 323);
			this.dataPanel.TabIndex = 1;
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoMenuItem,
            this.editarMenuItem,
            this.exibirMenuItem,
            this.ajudaMenuItem});
			// 
			// formValidator
			// 
			this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.filialRequiredFieldValidator,
            this.numeroRequiredFieldValidator,
            this.dataRequiredFieldValidator,
            this.valorBrutoRequiredFieldValidator,
            this.dataEmissaCustomValidator});
			// 
			// filialRequiredFieldValidator
			// 
			this.filialRequiredFieldValidator.ControlToValidate = this.filialTextBox;
			this.filialRequiredFieldValidator.CustomMessage = false;
			this.filialRequiredFieldValidator.Enabled = true;
			this.filialRequiredFieldValidator.ErrorMessage = "A filial deve ser informada.";
			// 
			// numeroRequiredFieldValidator
			// 
			this.numeroRequiredFieldValidator.ControlToValidate = this.numeroNotaFiscalTextBox;
			this.numeroRequiredFieldValidator.CustomMessage = false;
			this.numeroRequiredFieldValidator.Enabled = true;
			this.numeroRequiredFieldValidator.ErrorMessage = "O número da nota fiscal deve ser informado.";
			// 
			// dataRequiredFieldValidator
			// 
			this.dataRequiredFieldValidator.ControlToValidate = this.dataNotaFiscalTextBox;
			this.dataRequiredFieldValidator.CustomMessage = false;
			this.dataRequiredFieldValidator.Enabled = true;
			this.dataRequiredFieldValidator.ErrorMessage = "A data da nota fiscal deve ser informada.";
			// 
			// valorBrutoRequiredFieldValidator
			// 
			this.valorBrutoRequiredFieldValidator.ControlToValidate = this.valorBrutoNotaFiscalTextBox;
			this.valorBrutoRequiredFieldValidator.CustomMessage = false;
			this.valorBrutoRequiredFieldValidator.Enabled = true;
			this.valorBrutoRequiredFieldValidator.ErrorMessage = "O valor bruto da nota fiscal deve ser informado.";
			// 
			// dataEmissaCustomValidator
			// 
			this.dataEmissaCustomValidator.ControlToValidate = this.dataNotaFiscalTextBox;
			this.dataEmissaCustomValidator.CustomMessage = false;
			this.dataEmissaCustomValidator.Enabled = true;
			this.dataEmissaCustomValidator.ErrorMessage = null;
			this.dataEmissaCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.dataEmissaCustomValidator_CustomValidation);
			// 
			// MainForm
			// 
			this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Mostra);
			this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Text);
			this.formDataBinder.SetBindProperty(this, null);
			this.ClientSize = new System.Drawing.Size(821, 503);
			this.radarCommandList.SetCommand(this, null);
			this.Controls.Add(this.dataPanel);
			this.Controls.Add(this.horzSplitter);
			this.Controls.Add(this.wkGrid);
			this.Controls.Add(this.vertSplitter);
			this.Controls.Add(this.dataTreeView);
			this.Controls.Add(this.radarStatusBar);
			this.Controls.Add(this.radarToolBar);
			this.DataControlsParent = this.dataPanel;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Menu = this.mainMenu;
			this.MinimumSize = new System.Drawing.Size(608, 516);
			this.Name = "MainForm";
			this.Text = "MainForm";
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
			this.notaFiscalGroupBox.ResumeLayout(false);
			this.notaFiscalGroupBox.PerformLayout();
			this.dataPanel.ResumeLayout(false);
			this.dataPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Busca uma filial identificada pelo seu identificador
		/// </summary>
		/// <param name="id">Identificador da filial</param>
		/// <returns>Objeto da filial encontrada</returns>
		private FilialFolha GetFilial(ushort id)
		{
			// The cache is created lazily because OnInicializouEmpresa sets it to null whenever a
			// company is opened.
			if (filiais == null)
			{
				filiais = new Dictionary<ushort, FilialFolha>();
			}

			FilialFolha filial;
			if (!filiais.TryGetValue(id, out filial))
			{
				// Read through the editor's branch business object. Callers must handle a null
				// branch: the grid shows an error text, and the suggestion and rural checks treat
				// it as no branch.
				filial = Editor.FilialBiz.Le(id);
				// A null result is cached too, so a branch that fails to load is not re-read on
				// every grid cell paint; the cache is cleared in OnInicializouEmpresa when a
				// company opens.
				filiais.Add(id, filial);
			}

			return filial;
		}

		/// <summary>
		/// Evento de Saída do formulário
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void OnSair(System.Object sender, System.EventArgs e)
		{
			// Cancelar and the Sair menu both use this handler, so either one closes the whole
			// application, not just this screen.
			Application.Exit();
		}

		/// <summary>
		/// Copies the controls into the first record of the event only, so any further records in
		/// e.Registros are left as they were.
		/// </summary>
		void OnRecuperaRegistros(System.Object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			// recupera dados instancia com objeto
			this.formDataBinder.Recupera(e.Registros);
			// The radio buttons are not bound to the record, so the type and the matching centre
			// or third-party id are copied here after the generic binding. Only the id of the
			// chosen kind is set.
			Recebimento recebimento = e.Registros[0].Editado as Recebimento;
			// filialRadioButton is the button captioned "Centro de Custo", so Checked means the
			// receipt belongs to a cost centre.
			if (this.filialRadioButton.Checked)
			{
				recebimento.TipoRecebimento = ELDETEC.Radar.Folha.Objetos.TipoRecebimento.CentroCusto;
				recebimento.IdCentroCusto = this.centroCustoTextBox.IdCentro;
			}
			else
			{
				recebimento.TipoRecebimento = ELDETEC.Radar.Folha.Objetos.TipoRecebimento.Terceiro;
				recebimento.IdTerceiro = this.terceiroTextBox.IdTerceiro;
			}
		}

		/// <summary>
		/// Pushes every saved record into the filter helper so that filtering again shows the saved
		/// values.
		/// </summary>
		void OnRegistrosGravados(System.Object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			foreach (WK.Windows.Forms.Registro registro in e.Registros)
			{
				// Keeps the filter helper's copy of the list in step with saved records, keyed by
				// Codigo, so a later filter run does not bring back stale data.
				filtroHelper.AtualizaRegistros(x=>x.Codigo, (Recebimento)registro.Editado);
			}
		}

		/// <summary>
		/// Removes each deleted record from the filter helper's list.
		/// </summary>
		void OnRegistrosExcluidos(System.Object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			foreach (WK.Windows.Forms.Registro registro in e.Registros)
			{
				// Uses the initial copy because that holds the key as it was stored.
				filtroHelper.ExcluiRegistro(x => x.Codigo, (Recebimento)registro.Inicial);
			}
		}

		/// <summary>
		/// Evento de Mostra Registros
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void OnMostraRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			// mostra objeto instanciado nos controles
			formDataBinder.Mostra(e.Registros);

			// Only the first record drives the radio buttons and the colours, which matches the
			// single-record reads in OnRecuperaRegistros.
			Recebimento recebimento = (Recebimento)e.Registros[0].Editado;
			// Only stored records (Id > 0) restore the radio choice and the centre or third party.
			// A new record keeps the default set further down.
			if (recebimento.Id > 0)
			{
				// Both buttons are set explicitly. The id is assigned only after them, because
				// their CheckedChanged handler clears both ids.
				this.filialRadioButton.Checked = recebimento.TipoRecebimento == ELDETEC.Radar.Folha.Objetos.TipoRecebimento.CentroCusto;
				this.terceiroRadioButton.Checked = recebimento.TipoRecebimento == ELDETEC.Radar.Folha.Objetos.TipoRecebimento.Terceiro;
				if (recebimento.TipoRecebimento == ELDETEC.Radar.Folha.Objetos.TipoRecebimento.CentroCusto)
				{
					this.centroCustoTextBox.IdCentro = recebimento.IdCentroCusto;
				}
				else
				{
					this.terceiroTextBox.IdTerceiro = recebimento.IdTerceiro;
				}
				if (recebimento.INSSValor.Alterado == false)
				{
					// Recomputes the last suggestion for a stored record whose INSS amount was
					// never hand-edited, so a later compare in OnAtualizaValorINSS is made against
					// the right value instead of a leftover from the previous record.
					this.sugestaoINSSValor = WKMath.ValorPercentual(this.inssBaseTextBox.Valor, this.inssAliqTextBox.Valor);
				}
			}
			// Colours the base and the three rate fields, and the INSS amount, from their Alterado
			// flags for new and stored records alike: blue means typed by the user, black means
			// suggested. The read-only RAT and other-entities amount boxes are not coloured.
			this.SetCorValorTextBox(this.inssBaseTextBox, recebimento.INSSBase);
			this.SetCorValorTextBox(this.inssAliqTextBox, recebimento.INSSAliquota);
			this.SetCorValorTextBox(this.inssValorTextBox, recebimento.INSSValor);
			this.SetCorValorTextBox(this.ratAliqTextBox, recebimento.RATAliquota);
			this.SetCorValorTextBox(this.outrasEntAliqTextBox, recebimento.OutrasEntidadesAliquota);


			// Editor.EmInclusao is true for a blank new record. This block clears the grid
			// selection and resets the screen-only state left over from the record shown before.
			if (Editor.EmInclusao)
			{
				// em caso de inclusão
				wkGrid.Selections.Clear();
				// Shows the all-zero code on a new record; codigoTextBox_Validating skips this
				// exact text, so leaving the field does not try to load a record.
				codigoTextBox.Text = "0000-000000";
				// The document box is disabled whenever a new record is shown.
				documentoTextBox.Enabled = false;
				// The new record's INSS value (0) is the suggestion, not that of the record before.
				this.sugestaoINSSValor = 0;

				// Setting this raises tipoRadioButton_CheckedChanged, which clears both the centre
				// and the third-party ids.
				filialRadioButton.Checked = true;

				// Puts the cursor in the first data field so typing can start at once.
				this.SetFocusInPrimeiroControle();
			}

		}

		/// <summary>
		/// Click do botão OK
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void okButton_Click(object sender, System.EventArgs e)
		{
			// All five validators must pass: branch, number, date and gross value required, plus
			// the custom date-range check. Otherwise nothing is read or saved.
			if (formValidator.IsValid)
			{
				// The wait cursor is reset in finally, so a failing read or save restores the
				// arrow and still lets the exception propagate.
				Cursor = Cursors.WaitCursor;
				try
				{
					// recupera dados de entrada e grava dados no objeto correspondente
					Editor.Recupera();

					// grava dados recuperados
					Editor.Grava();

					// configura para próxima inclusão
					Editor.OnInclusao();
				}
				finally
				{
					Cursor = Cursors.Arrow;
				}
			}
		}

		/// <summary>
		/// Seleção do menu para configurar tela de lista
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void exibirConfigurarListaMenuItem_Select(object sender, System.EventArgs e)
		{
			// remove todos os itens de menu
			exibirConfigurarListaMenuItem.MenuItems.Clear();

			// adiciona menus de configuração conforme objeto e plano de contas
			wkGrid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);

			// The configuration items are created anew on every select, so the grid commands are
			// attached again to the new items each time.
			radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
		}

		/// <summary>
		/// Evento disparado quando entra Empresa
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			// Drops the branch cache so branches from the previous company are not reused.
			filiais = null;
			// Runs before the tree is set up, so filtroHelper exists by the time any node
			// selection calls AtualizarTela.
			CriaFiltro(e);

			// verifica mês e ano do TreeView de datas
			PeriodoMovimentacaoBloqueio limites = ((ELDETEC.Radar.Biz.BaseBiz)Editor.RecebimentoBiz).LePeriodoMovimentacaoBloqueio();
			// The date tree only offers periods inside the viewing limits read for the company.
			this.dataTreeView.SetPeriodo(limites.InicioVisualizacao, limites.TerminoVisualizacao);

			// Gives the tree the enterprise periods read through the branch business object.
			PeriodosEmpresarial periodos = ((ELDETEC.Radar.Biz.BaseBiz)Editor.FilialBiz).GetPeriodosEmpresarial();
			this.dataTreeView.PeriodosEmpresarial = periodos;
		}

		void dataTreeView_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// Recognises the root by comparing its text with RootName. It loads the whole viewing
			// range but, unlike the date paths, does not pass the list to filtroHelper or filter
			// it again.
			if (e.Node.Text.Equals(this.dataTreeView.RootName))
			{
				PeriodoMovimentacaoBloqueio limites = ((ELDETEC.Radar.Biz.BaseBiz)Editor.RecebimentoBiz).LePeriodoMovimentacaoBloqueio();
				this.MostraRecebimentosData(limites.InicioVisualizacao.DataInicial, limites.TerminoVisualizacao.DataFinal);
				this.Editor.OnInclusao();
			}
		}

		/// <summary>
		/// Order matters: load the period, give the new list to filtroHelper, filter it again, then
		/// reset to adding mode and return focus to the tree.
		/// </summary>
		private void AtualizarTela(System.DateTime dataInicial, System.DateTime dataFinal)
		{
			this.MostraRecebimentosData(dataInicial, dataFinal);
			// The filter helper works on the freshly loaded list, and the active filter is applied
			// again so a date change keeps the current filter.
			var source = (base.Editor.DataSource as IEnumerable).OfType<Recebimento>();
			// OfType keeps only Recebimento items from the editor's untyped data source. A null
			// data source would make the call throw.
			this.filtroHelper.SetDataSource(source);
			this.filtroHelper.FiltrarCampos();
			this.Editor.OnInclusao();
			// Focus goes back to the tree so the user can keep moving between periods with the
			// keyboard.
			this.dataTreeView.Focus();
		}

		private List<ChaveComposta> GetCodigosFiltrados()
		{
			// Export sends only the codes left after the current filter, so what is exported
			// matches the grid.
			return filtroHelper.FiltrarCampos().Select(x => x.Codigo).ToList();
		}

		void dataTreeView_SelecionouAno(object sender, WK.Windows.Forms.AnoSelecionadoEventArgs e)
		{
			// A year node covers 1 January through 31 December of that year, both ends inclusive
			// as dates.
			DateTime inicial = new System.DateTime(e.Ano, 1, 1);
			DateTime final = new System.DateTime(e.Ano, 12, 31);

			this.AtualizarTela(inicial, final);
		}

		void dataTreeView_SelecionouData(object sender, WK.Windows.Forms.DataSelecionadaEventArgs e)
		{
			// A single-day node passes the same date as both the start and the end of the range.
			this.AtualizarTela(e.Data, e.Data);
		}

		void dataTreeView_SelecionouMesAno(object sender, WK.Windows.Forms.MesAnoSelecionadoEventArgs e)
		{
			// The first day of the selected month, built from the node's year and month.
			DateTime inicial = new DateTime(e.MesAno.Ano, e.MesAno.Mes, 1);
			// Starts from day 1 and steps forward one month, then back one day, to get the last
			// day of the month. For February 2024 that gives the 29th.
			DateTime final = new DateTime(e.MesAno.Ano, e.MesAno.Mes, 1);
			final = final.AddMonths(1);
			final = final.AddDays(-1);
			this.AtualizarTela(inicial, final);
		}

		void dataTreeView_SelecionouElementoRaiz(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// The root node loads the full viewing window, from the first day of its start month
			// to the last day of its end month.
			PeriodoMovimentacaoBloqueio limites = ((ELDETEC.Radar.Biz.BaseBiz)Editor.RecebimentoBiz).LePeriodoMovimentacaoBloqueio();
			this.AtualizarTela(limites.InicioVisualizacao.DataInicial, limites.TerminoVisualizacao.DataFinal);
		}

		/// <summary>
		/// Metodo que mostra os recebimentos a partir da seleção de uma data ou um período de datas
		/// </summary>
		/// <param name="inicial">data inicial de emissão dos recebimentos buscados</param>
		/// <param name="final">data final de emissão dos recebimentos buscados</param>
		public void MostraRecebimentosData(DateTime inicial, DateTime final)
		{
			// Loads the records whose dates fall in the range, replaces listaRecebimentos and
			// reloads the grid.
			Cursor = Cursors.WaitCursor;
			RecebimentoRegistroEditor editor = Editor;
			// The old list is emptied before the field is pointed at the list the editor returns.
			this.listaRecebimentos.Clear();

			listaRecebimentos = editor.MostraRecebimentosData(inicial, final);

			// Redraws the grid from the editor, which the grid was bound to in WKInitializeForm.
			this.wkGrid.Reload();
			Cursor = Cursors.Default;
		}

		public Recebimento GetRecebimentoSelecionado()
		{
			// Returns a record only when exactly one row is selected; no selection or several rows
			// give null.
			int[] rows = this.wkGrid.GetSelectedRows();
			// Returns a record only when exactly one row is selected; none or several give null.
			if (rows.Length == 1)
			{
				// Maps the selected grid row back to its data object. The `as` cast yields null if
				// that object is not a Recebimento.
				return this.wkGrid.GridControl.GetDataSourceFromRow(rows[0]) as Recebimento;
			}

			return null;
		}

        /// <summary>
        /// Valida o código do registro
        /// </summary>
        /// <param name="sender">Controle onde ocorreu o evento</param>
        /// <param name="e">Parãmetros do evento</param>
		void codigoTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Skips the lookup for empty text and for the all-zero code that OnMostraRegistros
			// puts on a new record.
			if (this.codigoTextBox.Text.Length > 0 && !this.codigoTextBox.Text.Equals("0000-000000"))
			{
				try
				{
					// Any parse or read failure lands in the catch and is treated as an invalid
					// code; the form resets to adding a new record and focus stays in the field.
					Recebimento docColeta = Editor.RecebimentoBiz.Le(ChaveComposta.Parse(this.codigoTextBox.Text));
                    if (docColeta != null)
                    {
                        // A code that was found switches the editor to that record, which raises
                        // MostraRegistros and fills the form.
                        Editor.EditaRegistros(new object[] { docColeta }, true);
                    }
                    else
                    {
                        // This MessageBox is the form's own one-argument method, not
                        // System.Windows.Forms.MessageBox.Show, which Exclui uses.
                        MessageBox("O Recebimento informado não existe.");
                        // Cancelling keeps focus in the code field, and OnInclusao clears the form
                        // back to a new record.
                        e.Cancel = true;
                        Editor.OnInclusao();
                    }
				}
				catch
				{
					MessageBox("O código do Recebimento é inválido.");
					e.Cancel = true;
					Editor.OnInclusao();
				}
			}
		}

		/// <summary>
		/// The branch, centre/third-party and document columns have no MappingName, so their text
		/// is filled here from the ids; the other columns bind directly to record properties.
		/// </summary>
		private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			// Branch, centre, third-party and document names are read per cell while painting;
			// branch reads are cached, the others are not. A missing record shows a red "Erro na
			// leitura" text.
			Recebimento recebimento = (Recebimento)e.DataSource;

			if (recebimento != null)
			{
				// Shows the branch's Identificacao, looked up through the GetFilial cache.
				if (e.Column == filialGridColumn)
				{
					Filial filial = this.GetFilial(recebimento.IdFilial);
					if (filial != null)
					{
						e.Style.Text = filial.Identificacao;
					}
					else
					{
						e.Style.Text = "Erro na leitura";
						e.Style.TextColor = System.Drawing.Color.Red;
					}
				}
				else if (e.Column == terceiroGridColumn)
				{
					// The column titled "Centro de Custo" holds either the third party's name or
					// the cost centre's name, depending on the record's TipoRecebimento.
					if (recebimento.TipoRecebimento == ELDETEC.Radar.Folha.Objetos.TipoRecebimento.Terceiro)
					{
						// Reads through the business objects of the form's own text boxes, once
						// for every painted cell.
						TerceiroBase terceiro = this.terceiroTextBox.TerceiroBiz.Le(recebimento.IdTerceiro);
						if (terceiro != null)
						{
							e.Style.Text = terceiro.Nome;
						}
						else
						{
							e.Style.Text = "Erro na leitura";
							e.Style.TextColor = System.Drawing.Color.Red;
						}
					}
					else
					{
						CentroCusto cc = this.centroCustoTextBox.CentroCustoBiz.Le(recebimento.IdCentroCusto);
						if (cc != null)
						{
							e.Style.Text = cc.Nome;
						}
						else
						{
							e.Style.Text = "Erro na leitura";
							e.Style.TextColor = System.Drawing.Color.Red;
						}
					}
				}
				else if (e.Column == documentoGridColumn)
				{
					// The document description is read the same way, with the same red error text
					// when the read returns nothing.
					Documento doc = this.documentoTextBox.DocumentoBiz.Le(recebimento.IdDocumento);
					if (doc != null)
					{
						e.Style.Text = doc.Descricao;
					}
					else
					{
						e.Style.Text = "Erro na leitura";
						e.Style.TextColor = System.Drawing.Color.Red;
					}
				}
			}
		}

        /// <summary>
        /// Efetua a exclusão do registro
        /// </summary>
		public override void Exclui()
		{
			// Only the first selected record is checked against the lock date before the delete
			// goes ahead.
			PeriodoMovimentacaoBloqueio limites = ((ELDETEC.Radar.Biz.BaseBiz)Editor.RecebimentoBiz).LePeriodoMovimentacaoBloqueio();
			Recebimento recebimento = ((WK.Windows.Forms.Registro)Editor.Selecionados[0]).Editado as Recebimento;

			// Todas as verificações tiveram que ser feitas nesse método, pois depois dele já faz a exclusão do registro, e não tem como interromper mais
			if (recebimento.DataRecebimento <= limites.BloquearAte.DataFinal)
			{
				// Se a data da emissão do recebimento está dentro do limite de bloqueio de movimentação, não envia nada ao Biz e nem exclui
				// Entra nessa condição quando data da emissão for menor ou igual ao mês informado na propriedade geral limite de bloqueio.
				string mensagem = string.Format(
					"Não é permitido excluir recebimentos com data de emissão menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).",
					limites.BloquearAte.ToString());
				// A blocked record shows a warning and base.Exclui is never called. For example,
				// if the lock period ends on the last day of a month, a receipt dated on that day
				// or earlier is refused.
				System.Windows.Forms.MessageBox.Show(mensagem, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else
			{
				// Se o registro está fora dos limites de bloqueio, efetua a exclusão
				DialogResult result = System.Windows.Forms.MessageBox.Show("Tem certeza que deseja excluir este recebimento?", "Radar Folha",
									MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

				// Only Yes deletes. No, or closing the box, leaves the record untouched.
				if (result.Equals(DialogResult.Yes))
				{
					base.Exclui();
				}
			}
		}

        /// <summary>
        /// Efetua a importação de recebimentos
        /// </summary>
        /// <param name="sender">Controle onde ocorreu o evento</param>
        /// <param name="e">Parâmetros do evento</param>
		private void importacaoCommand_CommandExecute(object sender, System.EventArgs e)
		{
			// Opens the import dialog for the "RecebimentoImp" function of the payroll module,
			// modal to the containing form.
			ELDETEC.Radar.Windows.RadarImportacaoForm form = new ELDETEC.Radar.Windows.RadarImportacaoForm();
			form.Funcao = "RecebimentoImp";
			form.Modulo = ELDETEC.Radar.Modulo.FolhaDePagamento;
			form.Controle = this;
			form.Text = "Importação de Recebimentos";
			form.ShowDialog(this.FindForm());

			// After an import the whole application is refreshed so the grid picks up the new
			// records.
			if (form.ImportouRegistros)
			{
				// Refreshes the whole application only when the dialog reports that records were
				// imported.
				ELDETEC.Radar.Windows.RadarWinApp.Current.Atualiza();
			}
			// Disposed after the modal dialog returns, since ShowDialog does not dispose the form
			// it shows.
			form.Dispose();
		}

        /// <summary>
        /// Efetua a exportação de recebimentos
        /// </summary>
        /// <param name="sender">Controle onde ocorreu o evento</param>
        /// <param name="e">Parâmetros do evento</param>
		private void exportacaoCommand_CommandExecute(object sender, System.EventArgs e)
		{
			// Export dialog for the "RecebimentoExp" function, set up the same way as the import
			// dialog.
			ELDETEC.Radar.Windows.RadarExportacaoForm form = new ELDETEC.Radar.Windows.RadarExportacaoForm();
			form.Funcao = "RecebimentoExp";
			form.Modulo = ELDETEC.Radar.Modulo.FolhaDePagamento;
			form.Controle = this;
			form.Text = "Exportação de Recebimentos";

			// The export filter carries the codes the current filter leaves, which needs
			// filtroHelper and so a company that has been opened.
			RecebimentoFiltro filtro = new RecebimentoFiltro()
			{
				Codigos = this.GetCodigosFiltrados()				
			};

			form.Filtro = filtro;

			form.ShowDialog(this.FindForm());
			form.Dispose();
		}

		private ValoresSugeridos GetValoresParaSugerir()
		{
			ValoresSugeridos valores = new ValoresSugeridos();

			// The gross value is the only input besides the branch, and it becomes the suggested
			// base as it is.
			decimal valorBruto = this.valorBrutoNotaFiscalTextBox.Valor;
			// A zero gross value returns all zeros, so clearing the gross value suggests a zero
			// base and rates.
			if (valorBruto != 0)
			{
				// With no branch, or an id the cache holds as null, every value including the base
				// stays 0.
				FilialFolha filial = GetFilial(filialTextBox.IdFilial);
				if (filial != null)
				{
					// Government properties are read again on every call, and the INSS handlers
					// call this method on each validation.
					PropriedadesGoverno propGov = PropriedadesGoverno.Le();
					valores.INSSBase = valorBruto;
					// Urban branches get only an INSS rate; RAT and other-entities rates stay 0.
					// Rural branches take all three rates, chosen by whether the branch is a
					// natural or legal person. Any other characteristic leaves every rate at 0 but
					// still sets the base.
					if (filial.TipoCaracteristica == ELDETEC.Radar.Folha.Objetos.TipoCaracteristica.Urbana)
					{
						// Urban branches get the labour GPS percentage as the INSS rate and
						// nothing else.
						valores.INSSAliquota = propGov.PercentualGPSMaoObra;
					}
					else if (filial.TipoCaracteristica == ELDETEC.Radar.Folha.Objetos.TipoCaracteristica.Rural)
					{
						// For rural branches the branch's person type picks between the
						// natural-person and legal-person sets of INSS, RAT and other-entities
						// rates.
						if (filial.TipoPessoa == ELDETEC.Radar.Objetos.TipoPessoa.Fisica)
						{
							valores.INSSAliquota = propGov.ProdRuralFisGPSEmpresa;
							valores.RATAliquota = propGov.ProdRuralFisAliqRAT;
							valores.OutrasEntidadesAliquota = propGov.ProdRuralFisAliqOutrasEnt;
						}
						else
						{
							valores.INSSAliquota = propGov.ProdRuralJurGPSEmpresa;
							valores.RATAliquota = propGov.ProdRuralJurAliqRAT;
							valores.OutrasEntidadesAliquota = propGov.ProdRuralJurAliqOutrasEnt;
						}
					}
				}
			}

			return valores;
		}

		private void SugereValoresINSS()
		{
			// The payment-code check applies only in centre-of-cost mode; third-party receipts
			// always get suggestions.
			if (this.filialRadioButton.Checked)
			{
				// With no centre selected, the suggestion goes ahead as usual.
				CentroCusto centro = this.centroCustoTextBox.CentroSelecionado;
				if (centro != null)
				{
					/*
						Para centros de custo com o código de pagamento 2127 não são sugeridos valores de INSS,
						pois o sistema assumia que sempre tinha que sugerir o INSS para empresas de mão de obra temporária.
					*/
					if (centro.CodigoPagamento == 2127)
					{
						// Leaves every field and flag as it is, and the refresh handlers below are
						// not run either.
						return;
					}
				}
			}

			// Works on the record being edited, the first selected one, whose Alterado flags tell
			// user input apart from suggestions.
			Recebimento recebimento = (Recebimento)this.Editor.Selecionados[0].Editado;
			ValoresSugeridos valoresParaSugerir = this.GetValoresParaSugerir();
			// Each field is overwritten only while its Alterado flag is false, so values the user
			// typed survive a change of gross value. Rate fields are also skipped when disabled,
			// which happens for non-rural branches.
			if (recebimento.INSSBase.Alterado == false)
			{
				this.inssBaseTextBox.Valor = valoresParaSugerir.INSSBase;
			}
			if (recebimento.INSSAliquota.Alterado == false && this.inssAliqTextBox.Enabled == true)
			{
				this.inssAliqTextBox.Valor = valoresParaSugerir.INSSAliquota;
			}
			if (recebimento.RATAliquota.Alterado == false && this.ratAliqTextBox.Enabled == true)
			{
				this.ratAliqTextBox.Valor = valoresParaSugerir.RATAliquota;
			}
			if (recebimento.OutrasEntidadesAliquota.Alterado == false && this.outrasEntAliqTextBox.Enabled == true)
			{
				this.outrasEntAliqTextBox.Valor = valoresParaSugerir.OutrasEntidadesAliquota;
			}
			if (recebimento.INSSValor.Alterado == false)
			{
				// The suggestion is stored before it is written, so the OnAtualizaValorINSS call
				// below sees the field equal to it and keeps the amount's flag false.
				this.sugestaoINSSValor = WKMath.ValorPercentual(this.inssBaseTextBox.Valor, this.inssAliqTextBox.Valor);
				this.inssValorTextBox.Valor = this.sugestaoINSSValor;
			}
			// Runs the three refresh handlers after the suggestions are written, so the Alterado
			// flags, colours and derived RAT and other-entities amounts match the new base and
			// rates.
			this.OnAtualizaValorINSS(null, null);
			this.OnAtualizaValorRAT(null, null);
			this.OnAtualizaValorOutrasEntidades(null, null);
		}

        /// <summary>
        /// Calcula o INSS sugerido a partir do valor bruto, da aliquota e da base
        /// </summary>
        /// <param name="sender">Controle onde ocorreu o evento</param>
        /// <param name="e">Parâmetros do evento</param>
        private void valorBrutoNotaFiscalTextBox_Validated(object sender, System.EventArgs e)
		{
			// The gross-value field is the only place that writes suggested base and rate values
			// into the form.
			this.SugereValoresINSS();
		}

		private void tipoRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			// Both radio buttons share this handler, and filialCC comes from which button raised
			// the event, not from its Checked state.
			bool filialCC = sender == this.filialRadioButton;
			// Both ids are cleared on every change, including when a stored record is shown, so
			// the caller must set the id after the radio button is set, as OnMostraRegistros does.
			this.terceiroTextBox.IdTerceiro = 0;
			this.centroCustoTextBox.IdCentro = 0;
			// The two lookup boxes sit at the same position with the same tab index, so only the
			// visible one can be used.
			this.centroCustoTextBox.Visible = filialCC;
			this.terceiroTextBox.Visible = !filialCC;
			// The shared label names whichever lookup is visible. The description label is shared
			// as well, since both boxes point at descricaoTerceiroLabel.
			this.terceiroLabel.Text = filialCC ? "Centro de Custo:" : "Terceiro:";
		}

        /// <summary>
        /// Efetua a validação da data de emissão do recebimento
        /// </summary>
        /// <param name="sender">Controle onde ocorreu o evento</param>
        /// <param name="e">Parâmetros do evento</param>
		private void dataEmissaCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
		{
			// Starts valid, so edits of stored records always pass this validator.
			e.IsValid = true;
			PeriodoMovimentacaoBloqueio limites = ((ELDETEC.Radar.Biz.BaseBiz)Editor.RecebimentoBiz).LePeriodoMovimentacaoBloqueio();
			if (this.Editor.EmInclusao)
			{
				// Rejects dates before the first day of the movement period's start month.
				if (dataNotaFiscalTextBox.Data < limites.InicioMovimentacao.DataInicial)
				{
					e.IsValid = false;
					e.ErrorMessage = string.Format("Data emissão deve ser maior ou igual ao campo \"Mês Inicial\" do período de movimentação do Radar Empresarial ({0}).",
						limites.InicioMovimentacao.ToString());
				}
				// Rejects dates after the last day of the movement period's end month.
				if (dataNotaFiscalTextBox.Data > limites.TerminoMovimentacao.DataFinal)
				{
					e.IsValid = false;
					e.ErrorMessage = string.Format("Data emissão deve ser menor ou igual ao campo \"Mês Final\" do período de movimentação do Radar Empresarial ({0}).",
						limites.TerminoMovimentacao.ToString());
				}
				// The three checks run in order and a later failure overwrites the earlier
				// message, so a date inside the locked period always reports the lock message.
				// Dates are only checked while adding a record; edits pass.
				if (dataNotaFiscalTextBox.Data <= limites.BloquearAte.DataFinal)
				{
					e.IsValid = false;
					e.ErrorMessage = string.Format(
						"Data emissão deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).",
                        limites.BloquearAte.ToString());
				}
			}
		}

        /// <summary>
        /// Efetua a verificação do valor da sugestão e o valor mostrado no campo
        /// </summary>
        /// <param name="edit">TextBox a ser validado</param>
        /// <param name="valor">Valor armazenado que será comparado com o valor da sugestão</param>
        /// <param name="sugestao">Sugestão de valor para a informação que será inserida no campo</param>
		private void VerificaSugestaoAlterada(WKValorTextBox edit, ELDETEC.Radar.Folha.Objetos.ValorAlteravel valor, decimal sugestao)
		{
			// A field counts as edited when it differs from the current suggestion. Typing the
			// suggested value back therefore clears the flag and the blue colour.
			valor.Alterado = edit.Valor != sugestao;
			// Unlike the INSS amount, the flag is replaced each time and values are compared
			// without rounding. With a suggestion of 11,00, a field holding 11,00 is black and
			// unflagged, and 12,00 turns it blue and flagged.
			this.SetCorValorTextBox(edit, valor);
		}

        /// <summary>
        /// Define a cor do campo de acordo com a alteração efetuada ou não pelo usuário
        /// </summary>
        /// <param name="edit">Controle onde será mudada a cor da fonte</param>
        /// <param name="valor">Valor informado</param>
		private void SetCorValorTextBox(WKValorTextBox edit, ELDETEC.Radar.Folha.Objetos.ValorAlteravel valor)
		{
			// Blue marks a user-edited value and black a suggested one, the convention every INSS
			// field uses.
			edit.ForeColor = valor.Alterado ? System.Drawing.Color.Blue : System.Drawing.Color.Black;
		}

        /// <summary>
        /// Atualiza o valor do INSS de acordo com a alteração efetuada
        /// </summary>
        /// <param name="sender">Controle onde ocorreu o evento</param>
        /// <param name="e">Parâmetros do evento</param>
		private void OnAtualizaValorINSS(object sender, System.EventArgs e)
		{
			// Runs when the INSS rate or amount is validated, through inssBaseTextBox_Validated,
			// and from SugereValoresINSS with null arguments. Selecionados must hold at least one
			// record.
			Recebimento recebimento = (Recebimento)this.Editor.Selecionados[0].Editado;
			ValoresSugeridos valoresParaSugerir = this.GetValoresParaSugerir();
			this.VerificaSugestaoAlterada(this.inssBaseTextBox, recebimento.INSSBase, valoresParaSugerir.INSSBase);
			this.VerificaSugestaoAlterada(this.inssAliqTextBox, recebimento.INSSAliquota, valoresParaSugerir.INSSAliquota);
			// The flag is OR-ed, so once the INSS amount has differed from the suggestion it stays
			// marked as user-edited; only a fresh record resets it. Both sides are rounded to 2
			// places so a tiny gap in the suggested percentage does not count as an edit.
			recebimento.INSSValor.Alterado |= (Math.Round(this.inssValorTextBox.Valor, 2) != Math.Round(this.sugestaoINSSValor, 2));
			if (recebimento.INSSValor.Alterado == false)
			{
				// While the amount is not user-edited it follows the base and rate, so changing
				// the base or rate changes the amount on screen.
				this.sugestaoINSSValor = WKMath.ValorPercentual(this.inssBaseTextBox.Valor, this.inssAliqTextBox.Valor);
				this.inssValorTextBox.Valor = this.sugestaoINSSValor;
			}
			// Coloured here directly, because the amount's flag is OR-ed and so cannot go through
			// VerificaSugestaoAlterada.
			this.inssValorTextBox.ForeColor = recebimento.INSSValor.Alterado ? System.Drawing.Color.Blue : System.Drawing.Color.Black;
		}

		private void OnAtualizaValorRAT(object sender, System.EventArgs e)
		{
			// Checks the RAT rate against its suggestion, then derives the read-only RAT amount.
			Recebimento recebimento = (Recebimento)this.Editor.Selecionados[0].Editado;
			ValoresSugeridos valoresParaSugerir = this.GetValoresParaSugerir();
			this.VerificaSugestaoAlterada(this.ratAliqTextBox, recebimento.RATAliquota, valoresParaSugerir.RATAliquota);
			// The RAT amount is always derived from the base and RAT rate and is never compared
			// against a suggestion; the text box is read-only. For example a base of 1000,00 at
			// 2,00 % gives 20,00.
			this.ratValorTextBox.Valor = WKMath.ValorPercentual(this.inssBaseTextBox.Valor, this.ratAliqTextBox.Valor);
		}

		/// <summary>
		/// Same as OnAtualizaValorRAT but for the other-entities rate and amount. It also runs when
		/// the INSS group box is validated.
		/// </summary>
		private void OnAtualizaValorOutrasEntidades(object sender, System.EventArgs e)
		{
			Recebimento recebimento = (Recebimento)this.Editor.Selecionados[0].Editado;
			ValoresSugeridos valoresParaSugerir = this.GetValoresParaSugerir();
			this.VerificaSugestaoAlterada(this.outrasEntAliqTextBox, recebimento.OutrasEntidadesAliquota, valoresParaSugerir.OutrasEntidadesAliquota);
			// The amount is derived from the base and rate without regard to any Alterado flag,
			// because the box is read-only.
			this.outrasEntValorTextBox.Valor = WKMath.ValorPercentual(this.inssBaseTextBox.Valor, this.outrasEntAliqTextBox.Valor);
		}

        /// <summary>
        /// Efetua a alteração de acordo com a mudança do valor de uma filial
        /// </summary>
        /// <param name="sender">Controle onde ocorreu o evento</param>
        /// <param name="e">Parâmetros do evento</param>
		private void filialTextBox_RegistroChanged(object sender, EventArgs e)
		{
			bool isRural = false;
			// Uses the same cache as the grid, so a branch that once failed to load stays treated
			// as missing until a company is opened.
			FilialFolha filial = this.GetFilial(filialTextBox.IdFilial);
			if (filial != null)
			{
				if (filial.TipoCaracteristica == ELDETEC.Radar.Folha.Objetos.TipoCaracteristica.Rural)
				{
					isRural = true;
				}
			}
			// Only rural branches can enter RAT and other-entities rates; an unknown or missing
			// branch disables them.
			this.ratAliqTextBox.Enabled = isRural;
			this.ratValorTextBox.Enabled = isRural;
			this.outrasEntAliqTextBox.Enabled = isRural;
			this.outrasEntValorTextBox.Enabled = isRural;
		}

		private void inssBaseTextBox_Validated(object sender, System.EventArgs e)
		{
			// A new base changes the INSS, RAT and other-entities amounts, so all three refreshes
			// run in that order.
			this.OnAtualizaValorINSS(sender, e);
			this.OnAtualizaValorRAT(sender, e);
			this.OnAtualizaValorOutrasEntidades(sender, e);
		}

		public override Form GetFiltroForm()
		{
			// Returns the form built by CriaFiltro, or null before any company has been opened.
			return this.filtroForm;
		}

		private void CriaFiltro(ELDETEC.Radar.EmpresaEventArgs e)
		{
			// The filter is rebuilt only when a different company is opened, so saved filter state
			// survives reopening the same company.
			if (this.filtroHelper != null && ((((AbreEmpresaResult)filtroHelper.EmpresaAtual).Empresa == e.Empresa.Empresa)))
			{
				return;
			}

			// The "FiltroRecebimentoTerceiros" name and the company are passed to the new helper.
			// Each field below names the control slot its editor is placed in when the form is
			// built.
			this.filtroHelper = new FiltroHelper<Recebimento>("FiltroRecebimentoTerceiros", e.Empresa);
			filtroHelper.OnFiltrar += new FiltroHelper<Recebimento>.OnFiltrarEvent(filtroHelper_OnFiltrar);
			// The code field uses OnFiltrarCodigo instead of the helper's built-in matching.
			filtroHelper.AdicionaCampo(x => x.Codigo)
						.ComDescricao("Código: ")
						.FiltroCustom(OnFiltrarCodigo)
						.ComControl("rect_cod")
						.MaskedTextBox("####-######");

			// Branch, centre, third-party and document fields use multi-select lookups keyed on
			// each entity's Id.
			filtroHelper.AdicionaCampo(x => x.IdFilial)
						.ComDescricao("Filial: ")						
						.ComControl("rect_fil")
                        .F4TextBoxSelecaoMultipla<Filial, FilialTextBoxSelecaoMultipla>(x => x.Id);

			filtroHelper.AdicionaCampo(x => x.IdCentroCusto)
						.ComDescricao("Centro de Custo: ")
						.ComControl("rect_custo")
                        .F4TextBoxSelecaoMultipla<CentroCusto, CentroCustoTextBoxSelecaoMultipla>(x => x.Id);

			filtroHelper.AdicionaCampo(x => x.IdTerceiro)
						.ComDescricao("Terceiro: ")
						.ComControl("rect_terc")
                        .TerceiroSelecaoMultipla<TerceiroBase, ELDETEC.Radar.Windows.TerceiroTextBoxSelecaoMultipla>(
							                            x => x.Id, terceiroTextBox.Filtro);

			filtroHelper.AdicionaCampo(x => x.IdDocumento)
						.ComDescricao("Documento: ")
						.ComControl("rect_doc")
                        .F4TextBoxSelecaoMultipla<Documento, DocumentoTextBoxSelecaoMultipla>(x => x.Id);
			
			filtroHelper.AdicionaCampo(x=>x.NumeroNotaFiscal)
						.ComDescricao("Número: ")
						.ParaFiltragem(TipoFiltro.Progressiva)
						.ComControl("rect_nnf")
						.NumericTextBox(typeof(uint));

			filtroHelper.AdicionaCampo(x => x.SerieNotaFiscal)
						.ComDescricao("Série: ")
						.ComControl("rect_snf")
						.WKTextBox();

			filtroHelper.AdicionaCampo(x => x.DataRecebimento)
						.ComDescricao("Data de Emissão: ")
						.ParaFiltragem(TipoFiltro.Progressiva)
						.ComControl("rect_data")
						.DataTextBox(WK.Windows.Forms.TipoDataTextBox.Data);

			// The filter form is built once per helper and shown through GetFiltroForm, with help
			// from the installation's help directory.
			filtroForm = filtroHelper.MontarForm("Filtro de Recebimentos",
				RadarInstalacao.DiretorioAjuda, RadarInstance.Modulo + ".ContextHelp", TamanhoTelaFiltro.Grande);
		}

		static IEnumerable<Recebimento> OnFiltrarCodigo(object sender, WK.Windows.Filtro.Objetos.OnFiltrarCustomEventArgs<Recebimento> args)
		{
			ChaveComposta codigo;
			// An unparsable code leaves the list unfiltered instead of returning nothing.
			if (ChaveComposta.TryParse(args.CampoFiltro.Valores.ToString(), out codigo))
			{
				// Keeps only records whose composite code equals the parsed one.
				return args.ListaFiltrada.Where(x => x.Codigo == codigo).ToList();
			}
			return args.ListaFiltrada;
		}

		private void filtroHelper_OnFiltrar(object sender, WK.Windows.Filtro.Objetos.OnFiltrarEventArgs<Recebimento> args)
		{
            // BeginUpdate and EndUpdate bracket the data swap so the grid is redrawn once, not
            // once per change.
            this.wkGrid.GridControl.BeginUpdate();

			// The filtered result is copied into an ArrayList because the editor's data source
			// uses that type, as noted on listaRecebimentos.
			ArrayList lista = new ArrayList(args.ListaFiltrada.ToArray());
			// The filtered list becomes the editor's data source, so later reads of DataSource see
			// only filtered records.
			this.Editor.SetDataSource(lista);
			// The status bar shows the filter indicator only while at least one field has a filter
			// value.
			this.Editor.StatusBar.ExibirFiltro = args.CamposFiltrados.Any();
			this.wkGrid.Reload();
			this.wkGrid.GridControl.EndUpdate();
			// Resets to adding mode, since the previously selected record may no longer be in the
			// list.
			this.Editor.OnInclusao();
		}

		/// <summary>
		/// Suggested base and rates for the chosen branch; fields that are not set stay 0.
		/// </summary>
		private class ValoresSugeridos
		{
			/// <summary>
			/// Plain public fields that start at 0, which is what GetValoresParaSugerir returns for
			/// anything it does not set.
			/// </summary>
			public decimal INSSBase;
			public decimal INSSAliquota;
			public decimal RATAliquota;
			public decimal OutrasEntidadesAliquota;
		}
	}
}
