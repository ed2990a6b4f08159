/*
 * Shows and saves the CTPS annotations of one employee: leaves, salary changes, positions, union
 * contributions and vacations, each on its own tab. A department picked in the tree sets the
 * editor's filter and reloads the employee list. When the editor raises MostraRegistros, the form
 * binds the record and loads the annotations for the current tab only. Typing an employee starts
 * an edit, and switching tabs queries again. Columns with no mapping get their text from the
 * LoadCellStyle handlers, which look up unions, histories, situations and positions for each cell.
 * The five annotation lists and the estouMostrandoRegistro flag are shared by these handlers. The
 * constructor must create the editor before InitializeComponent and WKInitializeForm run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WK;
using ELDETEC.Windows;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Windows;

namespace FPCTPS
{
	/// <summary>
	/// Inherits its editor slot, data-form behaviour and SetFocusInPrimeiroControle from
	/// RadarDataForm. The typed Editor property below reads that slot back.
	/// </summary>
	public class MainForm : ELDETEC.Radar.Windows.RadarDataForm
	{
		private ELDETEC.Radar.Windows.RadarStatusBar radarStatusBar;
		private ELDETEC.Radar.Windows.RadarCommandList radarCommandList;
		private ELDETEC.Radar.Windows.RadarToolBar radarToolBar;
		/// <summary>
		/// Employee list at the top of the form. WKInitializeForm hands it the same editor instance
		/// the form uses and makes it the grid of radarCommandList.
		/// </summary>
		private FuncionarioSimplificadoGrid wkGrid;
		private System.Windows.Forms.Splitter horzSplitter;
		/// <summary>
		/// Only child of the Configurar Lista item in InitializeComponent.
		/// exibirConfigurarListaMenuItem_Select clears it and rebuilds the children.
		/// </summary>
		private System.Windows.Forms.MenuItem exibirConfigurarListaPlaceHolderMenuItem;
		private System.Windows.Forms.MenuItem exibirConfigurarListaMenuItem;
		private System.Windows.Forms.Panel dataPanel;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelarButton;
		private System.Windows.Forms.Label acaoLabel;
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.MenuItem arquivoMenuItem;
		private System.Windows.Forms.MenuItem arquivoAbrirEmpresaMenuItem;
		private System.Windows.Forms.MenuItem arquivoFecharEmpresaMenuItem;
		private System.Windows.Forms.MenuItem arquivoImprimirMenuItem;
		private System.Windows.Forms.MenuItem arquivoSairMenuItem;
		private System.Windows.Forms.MenuItem editarMenuItem;
		private System.Windows.Forms.MenuItem editarRecortarMenuItem;
		private System.Windows.Forms.MenuItem editarCopiarMenuItem;
		private System.Windows.Forms.MenuItem editarIncluirMenuItem;
		private System.Windows.Forms.MenuItem exibirMenuItem;
		private System.Windows.Forms.MenuItem exibirBarraStatusMenuItem;
		private System.Windows.Forms.MenuItem exibirFiltroMenuItem;
		private System.Windows.Forms.MenuItem separator1MenuItem;
		private System.Windows.Forms.MenuItem separator2MenuItem;
		private System.Windows.Forms.MenuItem separator3MenuItem;
		private System.Windows.Forms.MenuItem separadorMenuItem4;
		private System.Windows.Forms.MenuItem ajudaMenuItem;
		private System.Windows.Forms.MenuItem ajudaAjudaRadarMenuItem;
		private System.Windows.Forms.MenuItem ajudaConteudoIndiceMenuItem;
		private System.Windows.Forms.MenuItem separator5MenuItem;
		private System.Windows.Forms.MenuItem ajudaSobreMenuItem;
		private System.Windows.Forms.MenuItem exibirAtualizarMenuItem;
		private System.Windows.Forms.MenuItem menuItem2;
		/// <summary>
		/// Moves values between controls and records in both directions. In InitializeComponent,
		/// funcionarioTextBox is the only control given a bind property ("Id"); every other control
		/// gets null.
		/// </summary>
		private WK.Windows.Forms.FormDataBinder formDataBinder;
		/// <summary>
		/// okButton_Click checks IsValid first; an invalid form leaves the editor untouched.
		/// </summary>
		private WK.Windows.Forms.Validators.FormValidator formValidator;
		private System.Windows.Forms.MenuItem editarExcluirMenuItem;
		private System.Windows.Forms.MenuItem editarLimparMenuItem;
		private System.Windows.Forms.MenuItem exibirBarraFerramentasMenuItem;
		private System.Windows.Forms.Splitter vertSplitter;
		private ELDETEC.Radar.Windows.DepartamentoTreeView treeView;
		private System.Windows.Forms.ToolBarButton ToolBarButton;
		private System.Windows.Forms.MenuItem editarColarMenuItem;
		private WK.Windows.Forms.WKTabControl ctpsTabControl;
		private System.Windows.Forms.TabPage contSindTabPage;
		private System.Windows.Forms.TabPage feriasTabPage;
		private System.Windows.Forms.TabPage altSalTabPage;
		private System.Windows.Forms.TabPage afastamentoTabPage;
		private WK.Windows.Forms.WKGrid contSindicWKGrid;
		private WK.Windows.Forms.WKGridColumn mesAnowContSindkGridColumn;
		private WK.Windows.Forms.WKGridColumn valorContSindwkGridColumn;
		private WK.Windows.Forms.WKGridColumn sindicatoContSindwkGridColumn;
		private WK.Windows.Forms.WKGrid feriasWKGrid;
		private WK.Windows.Forms.WKGridColumn periodoGozoGridColumn;
		private WK.Windows.Forms.WKGridColumn periodoAbonoGridColumn;
		private WK.Windows.Forms.WKGrid altSalWKGrid;
		private WK.Windows.Forms.WKGridColumn dataAltSalGridColumn;
		private WK.Windows.Forms.WKGridColumn valorAltSalGridColumn;
		private WK.Windows.Forms.WKGrid afastamentosWKGrid;
		private WK.Windows.Forms.WKGridColumn inicioAfastwkGridColumn;
		private WK.Windows.Forms.WKGridColumn retornoAfastwkGridColumn;
		private WK.Windows.Forms.WKGridColumn motivoAfastwkGridColumn;
		private WK.Windows.Forms.WKGridColumn tipoAltSalGridColumn;
		private WK.Windows.Forms.WKGridColumn motivoReajusteGridColumn;
		private WK.Windows.Forms.WKGridColumn periodoAquisitivoGridColumn;
		private WK.Windows.Forms.WKGridColumn terminoAfastWkGridColumn;
		private WK.Windows.Forms.WKGridColumn periodoConcessivoGridColumn;
		private WK.Windows.Forms.WKGridColumn diasAbonoGridColumn;
		private WK.Windows.Forms.WKGridColumn diasGozoGridColumn;
		private System.Windows.Forms.TabPage cargoTabPage;
		private WK.Windows.Forms.WKGrid cargosGrid;
		private WK.Windows.Forms.WKGridColumn cargoDataAlteracaoGridColumn;
		private WK.Windows.Forms.WKGridColumn cargoDescricaoGridColumn;
		private WK.Windows.Forms.WKGridColumn cargoCodigoGridColumn;
		private WK.Windows.Forms.WKToolTipLabel descFuncionarioLabel;
		private ELDETEC.Radar.Windows.FuncionarioTextBox funcionarioTextBox;
		private System.Windows.Forms.Label empregadoLabel;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The five lists are created once in the constructor and reused.
		/// MostraAnotacoesCTPSNasGrids clears and refills them on every call. The grids receive
		/// ToArray copies, not the lists themselves.
		/// </summary>
		private List<AnotacaoCTPSAfastamento> ctpsAftos;
		private List<AnotacaoCTPSCargo> ctpsCargos;
		private List<AnotacaoCTPSContribuicaoSindical> ctpsContrSind;
		private List<AnotacaoCTPSFerias> ctpsFerias;
		private List<AnotacaoCTPSReajusteSalarial> ctpsReaSal;
		private WK.Windows.Forms.WKGridColumn historicoAltSalGridColumn;
		private WK.Windows.Forms.WKTextBox contrFakeTextBox;
		private WK.Windows.Forms.WKTextBox feriasFakeTextBox;
		private WK.Windows.Forms.WKTextBox altSalFakeTextBox;
		private WK.Windows.Forms.WKTextBox aftoFakeTextBox;
		private WK.Windows.Forms.WKTextBox cargoFakeTextBox;
		private WK.Windows.Forms.WKGridColumn situacaoGridColumn;
		/// <summary>
		/// Starts false. Only OnMostraRegistros and funcionarioTextBox_RegistroChanged change it,
		/// and together they decide whether a RegistroChanged counts as user input.
		/// </summary>
		private bool estouMostrandoRegistro;
		private System.Windows.Forms.MenuItem exportacaoSindicalmenuItem;
		private MenuItem arquivoExportacaoMenuItem;
		private MenuItem separadorMenuItem5;

		/// <summary>
		/// Returns null if base.Editor holds anything other than an AnotacaoCTPSRegistroEditor. The
		/// constructor stores one, so after construction every handler here gets a non-null editor.
		/// </summary>
		internal AnotacaoCTPSRegistroEditor Editor
		{
			get
			{
				return base.Editor as AnotacaoCTPSRegistroEditor;
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Several columns are given MappingName null: motive, history, salary value, position code
		/// and description, month/year, union, and all vacation columns. They show text only
		/// through the LoadCellStyle handlers. Each BeginInit/SuspendLayout near the top is paired
		/// with an EndInit/ResumeLayout at the end.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.wkGrid = new ELDETEC.Radar.Windows.FuncionarioSimplificadoGrid();
			this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
			this.horzSplitter = new System.Windows.Forms.Splitter();
			this.vertSplitter = new System.Windows.Forms.Splitter();
			this.treeView = new ELDETEC.Radar.Windows.DepartamentoTreeView();
			this.radarToolBar = new ELDETEC.Radar.Windows.RadarToolBar();
			this.ToolBarButton = new System.Windows.Forms.ToolBarButton();
			this.radarCommandList = new ELDETEC.Radar.Windows.RadarCommandList(this.components);
			this.radarStatusBar = new ELDETEC.Radar.Windows.RadarStatusBar();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelarButton = new System.Windows.Forms.Button();
			this.acaoLabel = new System.Windows.Forms.Label();
			this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.separator1MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.separator2MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoExportacaoMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoImprimirMenuItem = new System.Windows.Forms.MenuItem();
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
			this.separadorMenuItem4 = new System.Windows.Forms.MenuItem();
			this.exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.exibirFiltroMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
			this.separator5MenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
			this.ctpsTabControl = new WK.Windows.Forms.WKTabControl();
			this.afastamentoTabPage = new System.Windows.Forms.TabPage();
			this.aftoFakeTextBox = new WK.Windows.Forms.WKTextBox();
			this.afastamentosWKGrid = new WK.Windows.Forms.WKGrid();
			this.inicioAfastwkGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.terminoAfastWkGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.retornoAfastwkGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.motivoAfastwkGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.altSalTabPage = new System.Windows.Forms.TabPage();
			this.altSalFakeTextBox = new WK.Windows.Forms.WKTextBox();
			this.altSalWKGrid = new WK.Windows.Forms.WKGrid();
			this.dataAltSalGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.valorAltSalGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.tipoAltSalGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.motivoReajusteGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.historicoAltSalGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.cargoTabPage = new System.Windows.Forms.TabPage();
			this.cargoFakeTextBox = new WK.Windows.Forms.WKTextBox();
			this.cargosGrid = new WK.Windows.Forms.WKGrid();
			this.cargoDataAlteracaoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.cargoCodigoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.cargoDescricaoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.contSindTabPage = new System.Windows.Forms.TabPage();
			this.contrFakeTextBox = new WK.Windows.Forms.WKTextBox();
			this.contSindicWKGrid = new WK.Windows.Forms.WKGrid();
			this.mesAnowContSindkGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.valorContSindwkGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.sindicatoContSindwkGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.feriasTabPage = new System.Windows.Forms.TabPage();
			this.feriasFakeTextBox = new WK.Windows.Forms.WKTextBox();
			this.feriasWKGrid = new WK.Windows.Forms.WKGrid();
			this.periodoAquisitivoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.periodoConcessivoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.diasGozoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.periodoGozoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.diasAbonoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.periodoAbonoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.situacaoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.funcionarioTextBox = new ELDETEC.Radar.Windows.FuncionarioTextBox();
			this.descFuncionarioLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.empregadoLabel = new System.Windows.Forms.Label();
			this.dataPanel = new System.Windows.Forms.Panel();
			this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
			this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.exportacaoSindicalmenuItem = new System.Windows.Forms.MenuItem();
			this.separadorMenuItem5 = new System.Windows.Forms.MenuItem();
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
			this.ctpsTabControl.SuspendLayout();
			this.afastamentoTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.afastamentosWKGrid)).BeginInit();
			this.altSalTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.altSalWKGrid)).BeginInit();
			this.cargoTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cargosGrid)).BeginInit();
			this.contSindTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.contSindicWKGrid)).BeginInit();
			this.feriasTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.feriasWKGrid)).BeginInit();
			this.dataPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// wkGrid
			// 
			this.wkGrid.AllowDrop = true;
			this.wkGrid.AutoScroll = true;
			this.wkGrid.BackColor = System.Drawing.SystemColors.Window;
			this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.wkGrid, null);
			this.radarCommandList.SetCommand(this.wkGrid, null);
			this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
			this.wkGrid.ExibirCargoFuncionario = true;
			this.wkGrid.ExibirCentroCustoFuncionario = true;
			this.wkGrid.ExibirDataAdmissaoFuncionario = true;
			this.wkGrid.ExibirDataDemissaoFuncionario = true;
			this.wkGrid.ExibirDataNascimentoFuncionario = true;
			this.wkGrid.ExibirDepartamentoFuncionario = true;
			this.wkGrid.ExibirEscalaFuncionario = true;
			this.wkGrid.ExibirFilialFuncionario = true;
			this.wkGrid.ExibirNumeroFichaFuncionario = true;
			this.wkGrid.ExibirPisPasepFuncionario = true;
			this.wkGrid.Location = new System.Drawing.Point(163, 27);
			this.wkGrid.Name = "wkGrid";
			this.wkGrid.Size = new System.Drawing.Size(579, 128);
			this.wkGrid.TabIndex = 4;
			this.wkGrid.TabStop = false;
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
			this.formDataBinder.SetBindActions(this.horzSplitter, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.horzSplitter, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.horzSplitter, null);
			this.radarCommandList.SetCommand(this.horzSplitter, null);
			this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
			this.horzSplitter.Location = new System.Drawing.Point(163, 155);
			this.horzSplitter.Name = "horzSplitter";
			this.horzSplitter.Size = new System.Drawing.Size(579, 3);
			this.horzSplitter.TabIndex = 6;
			this.horzSplitter.TabStop = false;
			// 
			// vertSplitter
			// 
			this.formDataBinder.SetBindActions(this.vertSplitter, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.vertSplitter, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.vertSplitter, null);
			this.radarCommandList.SetCommand(this.vertSplitter, null);
			this.vertSplitter.Location = new System.Drawing.Point(160, 27);
			this.vertSplitter.Name = "vertSplitter";
			this.vertSplitter.Size = new System.Drawing.Size(3, 447);
			this.vertSplitter.TabIndex = 5;
			this.vertSplitter.TabStop = false;
			// 
			// treeView
			// 
			this.formDataBinder.SetBindActions(this.treeView, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.treeView, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.treeView, null);
			this.radarCommandList.SetCommand(this.treeView, null);
			this.treeView.Dock = System.Windows.Forms.DockStyle.Left;
			this.treeView.HideSelection = false;
			this.treeView.IncluirNodosFilhos = true;
			this.treeView.Location = new System.Drawing.Point(0, 27);
			this.treeView.Name = "treeView";
			this.treeView.Size = new System.Drawing.Size(160, 447);
			this.treeView.TabIndex = 3;
			this.treeView.SelecionouDepartamento += new ELDETEC.Radar.Windows.DepartamentoTreeViewEventHandler(this.treeView_SelecionouDepartamento);
			this.treeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(this.treeView_SelecionouElementoRaiz);
			// 
			// radarToolBar
			// 
			this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.radarToolBar, null);
			this.radarToolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																							this.ToolBarButton});
			this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
			this.radarToolBar.DropDownArrows = true;
			this.radarToolBar.Location = new System.Drawing.Point(0, 0);
			this.radarToolBar.Name = "radarToolBar";
			this.radarToolBar.RadarCommandList = this.radarCommandList;
			this.radarToolBar.ShowToolTips = true;
			this.radarToolBar.Size = new System.Drawing.Size(742, 27);
			this.radarToolBar.TabIndex = 2;
			// 
			// ToolBarButton
			// 
			this.radarCommandList.SetCommand(this.ToolBarButton, null);
			this.ToolBarButton.Enabled = false;
			this.ToolBarButton.Name = "ToolBarButton";
			this.ToolBarButton.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			this.ToolBarButton.Visible = false;
			// 
			// radarCommandList
			// 
			this.radarCommandList.StatusBar = this.radarStatusBar;
			this.radarCommandList.ToolBar = radarToolBar;
			// 
			// radarStatusBar
			// 
			this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
			this.radarCommandList.SetCommand(this.radarStatusBar, null);
			this.radarStatusBar.ExibirFiltro = false;
			this.radarStatusBar.Location = new System.Drawing.Point(0, 474);
			this.radarStatusBar.Name = "radarStatusBar";
			this.radarStatusBar.ShowPanels = true;
			this.radarStatusBar.Size = new System.Drawing.Size(742, 22);
			this.radarStatusBar.TabIndex = 1;
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.okButton, null);
			this.radarCommandList.SetCommand(this.okButton, null);
			this.okButton.Enabled = false;
			this.okButton.Location = new System.Drawing.Point(412, 279);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 5;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.cancelarButton, null);
			this.cancelarButton.CausesValidation = false;
			this.radarCommandList.SetCommand(this.cancelarButton, null);
			this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarButton.Location = new System.Drawing.Point(492, 279);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Size = new System.Drawing.Size(75, 23);
			this.cancelarButton.TabIndex = 6;
			this.cancelarButton.Text = "Cancelar";
			this.cancelarButton.Click += new System.EventHandler(this.OnSair);
			// 
			// acaoLabel
			// 
			this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.acaoLabel, null);
			this.radarCommandList.SetCommand(this.acaoLabel, null);
			this.acaoLabel.Location = new System.Drawing.Point(12, 8);
			this.acaoLabel.Name = "acaoLabel";
			this.acaoLabel.Size = new System.Drawing.Size(248, 16);
			this.acaoLabel.TabIndex = 2;
			this.acaoLabel.Text = "Inclusão";
			// 
			// arquivoMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoMenuItem, null);
			this.arquivoMenuItem.Index = 0;
			this.arquivoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.arquivoAbrirEmpresaMenuItem,
																							this.separator1MenuItem,
																							this.arquivoFecharEmpresaMenuItem,
																							this.separator2MenuItem,
																							this.arquivoExportacaoMenuItem,
																							this.arquivoImprimirMenuItem,
																							this.separadorMenuItem5,
																							this.arquivoSairMenuItem});
			this.arquivoMenuItem.Text = "&Arquivo";
			// 
			// arquivoAbrirEmpresaMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, null);
			this.arquivoAbrirEmpresaMenuItem.Index = 0;
			this.arquivoAbrirEmpresaMenuItem.Text = "&Abrir Empresa...";
			// 
			// separator1MenuItem
			// 
			this.radarCommandList.SetCommand(this.separator1MenuItem, null);
			this.separator1MenuItem.Index = 1;
			this.separator1MenuItem.Text = "-";
			// 
			// arquivoFecharEmpresaMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, null);
			this.arquivoFecharEmpresaMenuItem.Index = 2;
			this.arquivoFecharEmpresaMenuItem.Text = "&Fechar Empresa";
			// 
			// separator2MenuItem
			// 
			this.radarCommandList.SetCommand(this.separator2MenuItem, null);
			this.separator2MenuItem.Index = 3;
			this.separator2MenuItem.Text = "-";
			// 
			// arquivoExportacaoMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoExportacaoMenuItem, null);
			this.arquivoExportacaoMenuItem.Index = 4;
			this.arquivoExportacaoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																									  this.exportacaoSindicalmenuItem});
			this.arquivoExportacaoMenuItem.Text = "&Exportar";
			// 
			// arquivoImprimirMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, null);
			this.arquivoImprimirMenuItem.Index = 5;
			this.arquivoImprimirMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
			this.arquivoImprimirMenuItem.Text = "&Imprimir...";
			this.arquivoImprimirMenuItem.Visible = false;
			// 
			// separadorMenuItem5
			// 
			this.radarCommandList.SetCommand(this.separadorMenuItem5, null);
			this.separadorMenuItem5.Index = 6;
			this.separadorMenuItem5.Text = "-";
			// 
			// arquivoSairMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoSairMenuItem, null);
			this.arquivoSairMenuItem.Index = 7;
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
																							this.exibirFiltroMenuItem,
																							this.exibirConfigurarListaMenuItem});
			this.exibirMenuItem.Text = "E&xibir";
			// 
			// exibirBarraStatusMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, null);
			this.exibirBarraStatusMenuItem.Index = 0;
			this.exibirBarraStatusMenuItem.Text = "Barra de &Status";
			// 
			// separadorMenuItem4
			// 
			this.radarCommandList.SetCommand(this.separadorMenuItem4, null);
			this.separadorMenuItem4.Index = 2;
			this.separadorMenuItem4.Text = "-";
			// 
			// exibirBarraFerramentasMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, null);
			this.exibirBarraFerramentasMenuItem.Index = 1;
			this.exibirBarraFerramentasMenuItem.Text = "Barra de &Ferramentas";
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
			// exibirFiltroMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirFiltroMenuItem, null);
			this.exibirFiltroMenuItem.Index = 5;
			this.exibirFiltroMenuItem.Text = "&Filtro...";
			this.exibirFiltroMenuItem.Visible = false;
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
			// ctpsTabControl
			// 
			this.ctpsTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.ctpsTabControl, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.ctpsTabControl, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.ctpsTabControl, null);
			this.radarCommandList.SetCommand(this.ctpsTabControl, null);
			this.ctpsTabControl.Controls.Add(this.afastamentoTabPage);
			this.ctpsTabControl.Controls.Add(this.altSalTabPage);
			this.ctpsTabControl.Controls.Add(this.cargoTabPage);
			this.ctpsTabControl.Controls.Add(this.contSindTabPage);
			this.ctpsTabControl.Controls.Add(this.feriasTabPage);
			this.ctpsTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
			this.ctpsTabControl.Location = new System.Drawing.Point(14, 57);
			this.ctpsTabControl.Name = "ctpsTabControl";
			this.ctpsTabControl.SelectedIndex = 0;
			this.ctpsTabControl.Size = new System.Drawing.Size(553, 213);
			this.ctpsTabControl.TabIndex = 1;
			this.ctpsTabControl.Selected += new System.Windows.Forms.TabControlEventHandler(this.ctpsTabControl_Selected);
			// 
			// afastamentoTabPage
			// 
			this.afastamentoTabPage.Controls.Add(this.aftoFakeTextBox);
			this.afastamentoTabPage.Controls.Add(this.afastamentosWKGrid);
			this.afastamentoTabPage.Location = new System.Drawing.Point(4, 22);
			this.afastamentoTabPage.Name = "afastamentoTabPage";
			this.afastamentoTabPage.Size = new System.Drawing.Size(545, 187);
			this.afastamentoTabPage.TabIndex = 0;
			this.afastamentoTabPage.Text = "Afastamentos  ";
			this.afastamentoTabPage.UseVisualStyleBackColor = true;
			// 
			// aftoFakeTextBox
			// 
			this.formDataBinder.SetBindActions(this.aftoFakeTextBox, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.aftoFakeTextBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.aftoFakeTextBox, null);
			this.radarCommandList.SetCommand(this.aftoFakeTextBox, null);
			this.aftoFakeTextBox.Location = new System.Drawing.Point(8, 8);
			this.aftoFakeTextBox.Name = "aftoFakeTextBox";
			this.aftoFakeTextBox.Size = new System.Drawing.Size(0, 20);
			this.aftoFakeTextBox.TabIndex = 0;
			// 
			// afastamentosWKGrid
			// 
			this.afastamentosWKGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.afastamentosWKGrid, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.afastamentosWKGrid, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.afastamentosWKGrid, null);
			this.afastamentosWKGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
																							  this.inicioAfastwkGridColumn,
																							  this.terminoAfastWkGridColumn,
																							  this.retornoAfastwkGridColumn,
																							  this.motivoAfastwkGridColumn});
			this.radarCommandList.SetCommand(this.afastamentosWKGrid, null);
			this.afastamentosWKGrid.Location = new System.Drawing.Point(16, 16);
			this.afastamentosWKGrid.Name = "afastamentosWKGrid";
			this.afastamentosWKGrid.Size = new System.Drawing.Size(512, 154);
			this.afastamentosWKGrid.TabIndex = 1;
			this.afastamentosWKGrid.TabStop = false;
			this.afastamentosWKGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.afastamentosWKGrid_LoadCellStyle);
			// 
			// inicioAfastwkGridColumn
			// 
			this.inicioAfastwkGridColumn.DefaultWidth = 90;
			this.inicioAfastwkGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.inicioAfastwkGridColumn.MappingName = "DataInicio";
			this.inicioAfastwkGridColumn.Text = "Início";
			// 
			// terminoAfastWkGridColumn
			// 
			this.terminoAfastWkGridColumn.DefaultWidth = 90;
			this.terminoAfastWkGridColumn.MappingName = "DataTermino";
			this.terminoAfastWkGridColumn.Text = "Término";
			// 
			// retornoAfastwkGridColumn
			// 
			this.retornoAfastwkGridColumn.DefaultWidth = 90;
			this.retornoAfastwkGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.retornoAfastwkGridColumn.MappingName = "DataRetorno";
			this.retornoAfastwkGridColumn.Text = "Retorno";
			// 
			// motivoAfastwkGridColumn
			// 
			this.motivoAfastwkGridColumn.DefaultWidth = 220;
			this.motivoAfastwkGridColumn.MappingName = null;
			this.motivoAfastwkGridColumn.Text = "Motivo";
			// 
			// altSalTabPage
			// 
			this.altSalTabPage.Controls.Add(this.altSalFakeTextBox);
			this.altSalTabPage.Controls.Add(this.altSalWKGrid);
			this.altSalTabPage.Location = new System.Drawing.Point(4, 22);
			this.altSalTabPage.Name = "altSalTabPage";
			this.altSalTabPage.Size = new System.Drawing.Size(545, 187);
			this.altSalTabPage.TabIndex = 1;
			this.altSalTabPage.Text = "Alterações Salariais";
			this.altSalTabPage.UseVisualStyleBackColor = true;
			// 
			// altSalFakeTextBox
			// 
			this.formDataBinder.SetBindActions(this.altSalFakeTextBox, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.altSalFakeTextBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.altSalFakeTextBox, null);
			this.radarCommandList.SetCommand(this.altSalFakeTextBox, null);
			this.altSalFakeTextBox.Location = new System.Drawing.Point(8, 8);
			this.altSalFakeTextBox.Name = "altSalFakeTextBox";
			this.altSalFakeTextBox.Size = new System.Drawing.Size(0, 20);
			this.altSalFakeTextBox.TabIndex = 0;
			// 
			// altSalWKGrid
			// 
			this.altSalWKGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.altSalWKGrid, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.altSalWKGrid, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.altSalWKGrid, null);
			this.altSalWKGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
																						this.dataAltSalGridColumn,
																						this.valorAltSalGridColumn,
																						this.tipoAltSalGridColumn,
																						this.motivoReajusteGridColumn,
																						this.historicoAltSalGridColumn});
			this.radarCommandList.SetCommand(this.altSalWKGrid, null);
			this.altSalWKGrid.Location = new System.Drawing.Point(16, 16);
			this.altSalWKGrid.Name = "altSalWKGrid";
			this.altSalWKGrid.Size = new System.Drawing.Size(512, 154);
			this.altSalWKGrid.TabIndex = 1;
			this.altSalWKGrid.TabStop = false;
			this.altSalWKGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.altSalWKGrid_LoadCellStyle);
			// 
			// dataAltSalGridColumn
			// 
			this.dataAltSalGridColumn.DefaultWidth = 90;
			this.dataAltSalGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.dataAltSalGridColumn.MappingName = "DataReajuste";
			this.dataAltSalGridColumn.Text = "Data";
			// 
			// valorAltSalGridColumn
			// 
			this.valorAltSalGridColumn.DefaultWidth = 80;
			this.valorAltSalGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.valorAltSalGridColumn.MappingName = null;
			this.valorAltSalGridColumn.Text = "Valor";
			// 
			// tipoAltSalGridColumn
			// 
			this.tipoAltSalGridColumn.MappingName = "TipoSalario";
			this.tipoAltSalGridColumn.Text = "Tipo Salário";
			// 
			// motivoReajusteGridColumn
			// 
			this.motivoReajusteGridColumn.MappingName = "MotivoReajuste";
			this.motivoReajusteGridColumn.Text = "Motivo Reajuste";
			this.motivoReajusteGridColumn.DefaultWidth = 100;
			// 
			// historicoAltSalGridColumn
			// 
			this.historicoAltSalGridColumn.DefaultWidth = 200;
			this.historicoAltSalGridColumn.MappingName = null;
			this.historicoAltSalGridColumn.Text = "Histórico";
			// 
			// cargoTabPage
			// 
			this.cargoTabPage.Controls.Add(this.cargoFakeTextBox);
			this.cargoTabPage.Controls.Add(this.cargosGrid);
			this.cargoTabPage.Location = new System.Drawing.Point(4, 22);
			this.cargoTabPage.Name = "cargoTabPage";
			this.cargoTabPage.Size = new System.Drawing.Size(545, 187);
			this.cargoTabPage.TabIndex = 2;
			this.cargoTabPage.Text = "Cargos";
			this.cargoTabPage.UseVisualStyleBackColor = true;
			// 
			// cargoFakeTextBox
			// 
			this.formDataBinder.SetBindActions(this.cargoFakeTextBox, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.cargoFakeTextBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.cargoFakeTextBox, null);
			this.radarCommandList.SetCommand(this.cargoFakeTextBox, null);
			this.cargoFakeTextBox.Location = new System.Drawing.Point(8, 8);
			this.cargoFakeTextBox.Name = "cargoFakeTextBox";
			this.cargoFakeTextBox.Size = new System.Drawing.Size(0, 20);
			this.cargoFakeTextBox.TabIndex = 0;
			// 
			// cargosGrid
			// 
			this.cargosGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.cargosGrid, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.cargosGrid, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.cargosGrid, null);
			this.cargosGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
																					  this.cargoDataAlteracaoGridColumn,
																					  this.cargoCodigoGridColumn,
																					  this.cargoDescricaoGridColumn});
			this.radarCommandList.SetCommand(this.cargosGrid, null);
			this.cargosGrid.Location = new System.Drawing.Point(16, 16);
			this.cargosGrid.Name = "cargosGrid";
			this.cargosGrid.Size = new System.Drawing.Size(512, 154);
			this.cargosGrid.TabIndex = 1;
			this.cargosGrid.TabStop = false;
			this.cargosGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.cargosGrid_LoadCellStyle);
			// 
			// cargoDataAlteracaoGridColumn
			// 
			this.cargoDataAlteracaoGridColumn.DefaultWidth = 90;
			this.cargoDataAlteracaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.cargoDataAlteracaoGridColumn.MappingName = "DataAlteracao";
			this.cargoDataAlteracaoGridColumn.Text = "Data";
			// 
			// cargoCodigoGridColumn
			// 
			this.cargoCodigoGridColumn.DefaultWidth = 90;
			this.cargoCodigoGridColumn.MappingName = null;
			this.cargoCodigoGridColumn.Text = "Código";
			// 
			// cargoDescricaoGridColumn
			// 
			this.cargoDescricaoGridColumn.DefaultWidth = 300;
			this.cargoDescricaoGridColumn.MappingName = null;
			this.cargoDescricaoGridColumn.Text = "Descrição";
			// 
			// contSindTabPage
			// 
			this.contSindTabPage.Controls.Add(this.contrFakeTextBox);
			this.contSindTabPage.Controls.Add(this.contSindicWKGrid);
			this.contSindTabPage.Location = new System.Drawing.Point(4, 22);
			this.contSindTabPage.Name = "contSindTabPage";
			this.contSindTabPage.Size = new System.Drawing.Size(545, 187);
			this.contSindTabPage.TabIndex = 3;
			this.contSindTabPage.Text = "Contribuições Sindicais";
			this.contSindTabPage.UseVisualStyleBackColor = true;
			// 
			// contrFakeTextBox
			// 
			this.formDataBinder.SetBindActions(this.contrFakeTextBox, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.contrFakeTextBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.contrFakeTextBox, null);
			this.radarCommandList.SetCommand(this.contrFakeTextBox, null);
			this.contrFakeTextBox.Location = new System.Drawing.Point(8, 8);
			this.contrFakeTextBox.Name = "contrFakeTextBox";
			this.contrFakeTextBox.Size = new System.Drawing.Size(0, 20);
			this.contrFakeTextBox.TabIndex = 0;
			// 
			// contSindicWKGrid
			// 
			this.contSindicWKGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.contSindicWKGrid, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.contSindicWKGrid, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.contSindicWKGrid, null);
			this.contSindicWKGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
																							this.mesAnowContSindkGridColumn,
																							this.valorContSindwkGridColumn,
																							this.sindicatoContSindwkGridColumn});
			this.radarCommandList.SetCommand(this.contSindicWKGrid, null);
			this.contSindicWKGrid.Location = new System.Drawing.Point(16, 16);
			this.contSindicWKGrid.Name = "contSindicWKGrid";
			this.contSindicWKGrid.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.contSindicWKGrid.Size = new System.Drawing.Size(512, 154);
			this.contSindicWKGrid.TabIndex = 1;
			this.contSindicWKGrid.TabStop = false;
			this.contSindicWKGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.contSindicWKGrid_LoadCellStyle);
			// 
			// mesAnowContSindkGridColumn
			// 
			this.mesAnowContSindkGridColumn.DefaultWidth = 90;
			this.mesAnowContSindkGridColumn.MappingName = null;
			this.mesAnowContSindkGridColumn.Text = "Mês/Ano";
			// 
			// valorContSindwkGridColumn
			// 
			this.valorContSindwkGridColumn.DefaultWidth = 80;
			this.valorContSindwkGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.valorContSindwkGridColumn.MappingName = "ValorContribuicao";
			this.valorContSindwkGridColumn.Text = "Valor";
			// 
			// sindicatoContSindwkGridColumn
			// 
			this.sindicatoContSindwkGridColumn.DefaultWidth = 310;
			this.sindicatoContSindwkGridColumn.MappingName = null;
			this.sindicatoContSindwkGridColumn.Text = "Sindicato";
			// 
			// feriasTabPage
			// 
			this.feriasTabPage.Controls.Add(this.feriasFakeTextBox);
			this.feriasTabPage.Controls.Add(this.feriasWKGrid);
			this.feriasTabPage.Location = new System.Drawing.Point(4, 22);
			this.feriasTabPage.Name = "feriasTabPage";
			this.feriasTabPage.Size = new System.Drawing.Size(545, 187);
			this.feriasTabPage.TabIndex = 5;
			this.feriasTabPage.Text = "Férias  ";
			this.feriasTabPage.UseVisualStyleBackColor = true;
			// 
			// feriasFakeTextBox
			// 
			this.formDataBinder.SetBindActions(this.feriasFakeTextBox, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.feriasFakeTextBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.feriasFakeTextBox, null);
			this.radarCommandList.SetCommand(this.feriasFakeTextBox, null);
			this.feriasFakeTextBox.Location = new System.Drawing.Point(8, 8);
			this.feriasFakeTextBox.Name = "feriasFakeTextBox";
			this.feriasFakeTextBox.Size = new System.Drawing.Size(0, 20);
			this.feriasFakeTextBox.TabIndex = 0;
			// 
			// feriasWKGrid
			// 
			this.feriasWKGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.feriasWKGrid, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.feriasWKGrid, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.feriasWKGrid, null);
			this.feriasWKGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
																						this.periodoAquisitivoGridColumn,
																						this.periodoConcessivoGridColumn,
																						this.diasGozoGridColumn,
																						this.periodoGozoGridColumn,
																						this.diasAbonoGridColumn,
																						this.periodoAbonoGridColumn,
																						this.situacaoGridColumn});
			this.radarCommandList.SetCommand(this.feriasWKGrid, null);
			this.feriasWKGrid.Location = new System.Drawing.Point(16, 16);
			this.feriasWKGrid.Name = "feriasWKGrid";
			this.feriasWKGrid.Size = new System.Drawing.Size(512, 154);
			this.feriasWKGrid.TabIndex = 1;
			this.feriasWKGrid.TabStop = false;
			this.feriasWKGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.feriasWKGrid_LoadCellStyle);
			// 
			// periodoAquisitivoGridColumn
			// 
			this.periodoAquisitivoGridColumn.DefaultWidth = 137;
			this.periodoAquisitivoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.periodoAquisitivoGridColumn.MappingName = null;
			this.periodoAquisitivoGridColumn.Text = "Período Aquisitivo";
			// 
			// periodoConcessivoGridColumn
			// 
			this.periodoConcessivoGridColumn.DefaultWidth = 137;
			this.periodoConcessivoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.periodoConcessivoGridColumn.MappingName = null;
			this.periodoConcessivoGridColumn.Text = "Período Concessivo";
			// 
			// diasGozoGridColumn
			// 
			this.diasGozoGridColumn.DefaultWidth = 70;
			this.diasGozoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.diasGozoGridColumn.MappingName = null;
			this.diasGozoGridColumn.Text = "Dias Gozo";
			// 
			// periodoGozoGridColumn
			// 
			this.periodoGozoGridColumn.DefaultWidth = 137;
			this.periodoGozoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.periodoGozoGridColumn.MappingName = null;
			this.periodoGozoGridColumn.Text = "Período Gozo";
			// 
			// diasAbonoGridColumn
			// 
			this.diasAbonoGridColumn.DefaultWidth = 70;
			this.diasAbonoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.diasAbonoGridColumn.MappingName = null;
			this.diasAbonoGridColumn.Text = "Dias Abono";
			// 
			// periodoAbonoGridColumn
			// 
			this.periodoAbonoGridColumn.DefaultWidth = 137;
			this.periodoAbonoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.periodoAbonoGridColumn.MappingName = null;
			this.periodoAbonoGridColumn.Text = "Período Abono";
			// 
			// situacaoGridColumn
			// 
			this.situacaoGridColumn.MappingName = null;
			this.situacaoGridColumn.Text = "Situação";
			// 
			// funcionarioTextBox
			// 
			this.formDataBinder.SetBindActions(this.funcionarioTextBox, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.funcionarioTextBox, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.funcionarioTextBox, "Id");
			this.radarCommandList.SetCommand(this.funcionarioTextBox, null);
			this.funcionarioTextBox.DescricaoLabel = this.descFuncionarioLabel;
			this.funcionarioTextBox.ExibirDemitidos = true;
			this.funcionarioTextBox.FilialTextBox = null;
			this.funcionarioTextBox.GeneroMasculino = true;
			this.funcionarioTextBox.Location = new System.Drawing.Point(95, 27);
			this.funcionarioTextBox.Name = "funcionarioTextBox";
			this.funcionarioTextBox.Numerico = true;
			this.funcionarioTextBox.Size = new System.Drawing.Size(80, 20);
			this.funcionarioTextBox.TabIndex = 0;
			this.funcionarioTextBox.RegistroChanged += new System.EventHandler(this.funcionarioTextBox_RegistroChanged);
			// 
			// descFuncionarioLabel
			// 
			this.descFuncionarioLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.descFuncionarioLabel, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.descFuncionarioLabel, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.descFuncionarioLabel, null);
			this.radarCommandList.SetCommand(this.descFuncionarioLabel, null);
			this.descFuncionarioLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.descFuncionarioLabel.Location = new System.Drawing.Point(181, 33);
			this.descFuncionarioLabel.Name = "descFuncionarioLabel";
			this.descFuncionarioLabel.Size = new System.Drawing.Size(384, 16);
			this.descFuncionarioLabel.TabIndex = 4;
			// 
			// empregadoLabel
			// 
			this.formDataBinder.SetBindActions(this.empregadoLabel, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.empregadoLabel, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this.empregadoLabel, null);
			this.radarCommandList.SetCommand(this.empregadoLabel, null);
			this.empregadoLabel.Location = new System.Drawing.Point(15, 33);
			this.empregadoLabel.Name = "empregadoLabel";
			this.empregadoLabel.Size = new System.Drawing.Size(76, 16);
			this.empregadoLabel.TabIndex = 3;
			this.empregadoLabel.Text = "Empregado:";
			// 
			// dataPanel
			// 
			this.dataPanel.AutoScroll = true;
			this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(480, 190);
			this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dataPanel.Controls.Add(this.funcionarioTextBox);
			this.dataPanel.Controls.Add(this.ctpsTabControl);
			this.dataPanel.Controls.Add(this.acaoLabel);
			this.dataPanel.Controls.Add(this.okButton);
			this.dataPanel.Controls.Add(this.cancelarButton);
			this.dataPanel.Controls.Add(this.empregadoLabel);
			this.dataPanel.Controls.Add(this.descFuncionarioLabel);
			this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataPanel.Location = new System.Drawing.Point(163, 158);
			this.dataPanel.Name = "dataPanel";
			this.dataPanel.Size = new System.Drawing.Size(579, 316);
			this.dataPanel.TabIndex = 0;
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.arquivoMenuItem,
																					 this.editarMenuItem,
																					 this.exibirMenuItem,
																					 this.ajudaMenuItem});
			// 
			// exportacaoSindicalmenuItem
			// 
			this.radarCommandList.SetCommand(this.exportacaoSindicalmenuItem, null);
			this.exportacaoSindicalmenuItem.Index = 0;
			this.exportacaoSindicalmenuItem.Text = "Contribuições Sindicais...";
			this.exportacaoSindicalmenuItem.Click += new System.EventHandler(this.exportacaoSindicalmenuItem_Click);
			// 
			// MainForm
			// 
			this.AcceptButton = this.okButton;
			this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Normal);
			this.formDataBinder.SetBindProperty(this, null);
			this.CancelButton = this.cancelarButton;
			this.ClientSize = new System.Drawing.Size(742, 496);
			this.radarCommandList.SetCommand(this, null);
			this.Controls.Add(this.dataPanel);
			this.Controls.Add(this.horzSplitter);
			this.Controls.Add(this.wkGrid);
			this.Controls.Add(this.vertSplitter);
			this.Controls.Add(this.treeView);
			this.Controls.Add(this.radarStatusBar);
			this.Controls.Add(this.radarToolBar);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Menu = this.mainMenu;
			this.Name = "MainForm";
			this.Text = "MainForm";
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
			this.ctpsTabControl.ResumeLayout(false);
			this.afastamentoTabPage.ResumeLayout(false);
			this.afastamentoTabPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.afastamentosWKGrid)).EndInit();
			this.altSalTabPage.ResumeLayout(false);
			this.altSalTabPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.altSalWKGrid)).EndInit();
			this.cargoTabPage.ResumeLayout(false);
			this.cargoTabPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cargosGrid)).EndInit();
			this.contSindTabPage.ResumeLayout(false);
			this.contSindTabPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.contSindicWKGrid)).EndInit();
			this.feriasTabPage.ResumeLayout(false);
			this.feriasTabPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.feriasWKGrid)).EndInit();
			this.dataPanel.ResumeLayout(false);
			this.dataPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Runs after InitializeComponent and overrides designer settings. Print, filter and delete
		/// are hidden, menu items are bound to the shared commands, and the department tree is
		/// repopulated whenever a company is initialized.
		/// </summary>
		private void WKInitializeForm()
		{
			// Hiding the item alone would leave the CtrlP shortcut assigned in
			// InitializeComponent. Clearing it removes that shortcut as well.
			this.arquivoImprimirMenuItem.Shortcut = Shortcut.None;
			this.arquivoImprimirMenuItem.Visible = false;
			this.radarToolBar.FiltroToolBarButton.Visible = false;
			this.exibirFiltroMenuItem.Visible = false;
			// ExcluirCommand is still attached to the hidden editarExcluirMenuItem further down.
			// Only the visible entry points to it are removed here.
			this.radarToolBar.ExcluirToolBarButton.Visible = false;
			this.editarExcluirMenuItem.Visible = false;

			// StatusBar must be set and the event handlers attached before any company is opened,
			// because opening one raises the display and retrieval events.
			this.Editor.StatusBar = radarStatusBar;
			// The grid and the form share one editor instance, so selection changes in the grid
			// and the form's display work on the same selected records.
			this.wkGrid.Editor = this.Editor;
			this.Editor.MostraRegistros += new WK.Windows.Forms.RegistroEventHandler(OnMostraRegistros);
			this.Editor.RecuperaRegistros += new WK.Windows.Forms.RegistroEventHandler(OnRecuperaRegistros);
			// Must be set before the SetCommandsGrid call in exibirConfigurarListaMenuItem_Select
			// can target this grid.
			this.radarCommandList.Grid = this.wkGrid;

			// Each call replaces the null command assigned to that control in InitializeComponent.
			// acaoLabel is bound to AlteracaoConsultaCommand, so its "Inclusão" text is not fixed.
			this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, this.radarCommandList.AbreEmpresaCommand);
			this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, this.radarCommandList.FechaEmpresaCommand);
			this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, this.radarCommandList.AtualizarCommand);
			this.radarCommandList.SetCommand(this.acaoLabel, this.radarCommandList.AlteracaoConsultaCommand);
			this.radarCommandList.SetCommand(this.editarIncluirMenuItem, this.radarCommandList.IncluirCommand);
			this.radarCommandList.SetCommand(this.editarExcluirMenuItem, this.radarCommandList.ExcluirCommand);
			this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, this.radarCommandList.ExibirBarraStatusCommand);
			this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, this.radarCommandList.ExibirBarraFerramentasCommand);
			this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, this.radarCommandList.ImprimirCommand);
			this.radarCommandList.SetCommand(this.editarLimparMenuItem, this.radarCommandList.LimparCommand);
			this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, this.radarCommandList.SobreCommand);
			this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, this.radarCommandList.AjudaDoRadarCommand);
			this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, this.radarCommandList.ConteudoEIndiceCommand);
			// Sair has both this command and the OnSair Click handler from InitializeComponent
			// attached.
			this.radarCommandList.SetCommand(this.arquivoSairMenuItem, this.radarCommandList.SairCommand);
			this.radarCommandList.SetCommand(this.editarCopiarMenuItem, this.radarCommandList.CopiarCommand);
			this.radarCommandList.SetCommand(this.editarColarMenuItem, this.radarCommandList.ColarCommand);
			this.radarCommandList.SetCommand(this.editarRecortarMenuItem, this.radarCommandList.RecortarCommand);

			// Appends the running application's name. If WinApp.Current.Nome were "X", the item
			// would read "&Sobre X".
			this.ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

			this.radarToolBar.LocalizarToolBarButton.Visible = false;
			this.radarToolBar.SobreToolBarButton.Visible = false;
			this.radarToolBar.AcoesSeparatorToolBarButton.Visible = false;
			// Overrides the Enabled = false set in InitializeComponent, so OK is available from
			// the start and is also the form's AcceptButton.
			this.okButton.Enabled = true;

			// Upper-cases only the first character and adds a colon. A DescricaoTela of
			// "empregado" would give "Empregado:".
			empregadoLabel.Text = StringHelper.FirstCharToUpper(Funcionario.DescricaoTela) + ":";

			// The handler refills the department tree whenever a company is initialized, including
			// a company opened after this form exists.
			RadarInstance.InicializouEmpresa += new ELDETEC.Radar.EmpresaEventHandler(OnInicializouEmpresa);
		}

		/// <summary>
		/// components holds the items created with it in InitializeComponent: radarCommandList,
		/// descFuncionarioLabel and mainMenu. Child controls are released through base.Dispose.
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

		/// <summary>
		/// The editor and the lists must exist before InitializeComponent and WKInitializeForm run.
		/// WKInitializeForm wires the editor events and reads Editor.
		/// </summary>
		public MainForm()
		{
			// Stored through base.Editor; the typed Editor property casts it back on every read.
			AnotacaoCTPSRegistroEditor editor = new AnotacaoCTPSRegistroEditor();
			base.Editor = editor;

			ctpsAftos = new List<AnotacaoCTPSAfastamento>();
			ctpsCargos = new List<AnotacaoCTPSCargo>();
			ctpsContrSind = new List<AnotacaoCTPSContribuicaoSindical>();
			ctpsFerias = new List<AnotacaoCTPSFerias>();
			ctpsReaSal = new List<AnotacaoCTPSReajusteSalarial>();
			
			
			InitializeComponent();
			WKInitializeForm();
		}

		/// <summary>
		/// Access depends on the current company: true only when the Folha module grants the CTPS
		/// permission type.
		/// </summary>
		public override bool PossuiPermissao()
		{
			return RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.Folha, TipoPermissaoFolha.CTPS));
		}

		/// <summary>
		/// Rebuilding the tree drops any department selection from the previous company.
		/// </summary>
		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			treeView.PopulateTree();
		}

		/// <summary>
		/// The submenu is rebuilt on every open from the current grid configuration, so the
		/// placeholder item from the designer is discarded.
		/// </summary>
		private void exibirConfigurarListaMenuItem_Select(object sender, System.EventArgs e)
		{
			exibirConfigurarListaMenuItem.MenuItems.Clear();
			this.wkGrid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
			// Must run after AdicionaMenuConfiguracao, because it receives the items that call
			// just added.
			this.radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
		}

		/// <summary>
		/// Both the Cancelar button and the Sair Click end the whole application with
		/// Application.Exit, not only this form.
		/// </summary>
		private void OnSair(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		/// <summary>
		/// Validation failure does nothing. Otherwise the screen values are read into the editor,
		/// saved, and the editor returns to inclusion mode. The cursor is restored even if saving
		/// throws.
		/// </summary>
		private void okButton_Click(object sender, System.EventArgs e)
		{
			if(this.formValidator.IsValid)
			{
				this.Cursor = Cursors.WaitCursor;
				try
				{
					Editor.Recupera();
					Editor.Grava();
					// Runs only if Grava returns normally. If Recupera or Grava throws, the editor
					// is not switched to inclusion, and the exception leaves this handler after
					// the finally block restores the cursor.
					Editor.OnInclusao();
				}
				finally
				{
					this.Cursor = Cursors.Arrow;
				}
			}
		}

		/// <summary>
		/// Copies control values into e.Registros through formDataBinder. funcionarioTextBox
		/// supplies its value to the record's Id property.
		/// </summary>
		private void OnRecuperaRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			this.formDataBinder.Recupera(e.Registros);
		}

		/// <summary>
		/// Sets estouMostrandoRegistro before Mostra so the funcionarioTextBox RegistroChanged
		/// raised by the binding is ignored. When the selection holds no FuncionarioSimplificado
		/// the flag is cleared here, and the grids are cleared by passing id 0.
		/// </summary>
		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			this.estouMostrandoRegistro = true;
			this.formDataBinder.Mostra(e.Registros);
			// Indexes Selecionados[0], so the editor must hold at least one selected entry here.
			// An Inicial of any type other than FuncionarioSimplificado yields null.
			FuncionarioSimplificado funcionario = Editor.Selecionados[0].Inicial as FuncionarioSimplificado;

			// No employee is bound in this case, so no RegistroChanged is expected to consume the
			// flag; clearing it keeps the next user change from being ignored.
			if (null == funcionario)
				this.estouMostrandoRegistro = false;

			// An Id of 0 makes MostraAnotacoesCTPSNasGrids clear the lists and skip the query.
			this.MostraAnotacoesCTPSNasGrids(null != funcionario ? funcionario.Id : 0 );
			
			// In inclusion mode the employee list loses its highlighted rows and focus moves to
			// the first input control.
			if(Editor.EmInclusao)
			{
				this.wkGrid.Selections.Clear();
                SetFocusInPrimeiroControle();
			}
		}

		/// <summary>
		/// Maps the selected tab to the annotation type used in the query. A tab not listed here
		/// gives Nenhuma.
		/// </summary>
		private TipoAnotacao GetTipoAnotacao()
		{
			// SelectedTab is null when no tab is selected, which also falls through to Nenhuma.
			if (this.ctpsTabControl.SelectedTab == this.feriasTabPage)
				return TipoAnotacao.Ferias;
			else if (this.ctpsTabControl.SelectedTab == this.afastamentoTabPage)
				return TipoAnotacao.Afastamento;
			else if (this.ctpsTabControl.SelectedTab == this.contSindTabPage)
				return TipoAnotacao.ContribuicaoSindical;
			else if (this.ctpsTabControl.SelectedTab == this.altSalTabPage)
				return TipoAnotacao.ReajusteSalarial;
			else if (this.ctpsTabControl.SelectedTab == this.cargoTabPage)
				return TipoAnotacao.Cargo;
			else
				return TipoAnotacao.Nenhuma;
		}

		/// <summary>
		/// Clears all five lists on every call, so an id of 0 leaves the grids empty. Only the
		/// annotation type of the selected tab is fetched, and only the selected tab's grid is
		/// rebound. Switching tabs therefore has to call this again, which ctpsTabControl_Selected
		/// does.
		/// </summary>
		private void MostraAnotacoesCTPSNasGrids(uint idFuncionario)
		{
			// Cleared even when the id is 0. That is how choosing no employee leaves the grid of
			// the current tab empty once it is rebound below.
			this.ctpsAftos.Clear();
			this.ctpsCargos.Clear();
			this.ctpsContrSind.Clear();
			this.ctpsFerias.Clear();
			this.ctpsReaSal.Clear();

			// The query and the busy cursor are skipped for id 0. The rebinding below still runs.
			if (0 != idFuncionario)
			{
				this.FindForm().Cursor = Cursors.WaitCursor;
				try
				{
					//Busca os dados que vao aparecer nas grids.
					AnotacaoCTPSFiltro filtro = new AnotacaoCTPSFiltro();
					filtro.AdicionaFuncionario(idFuncionario);
					// Restricts the query to the selected tab's type. Records of the other types
					// would land in lists whose grids are not rebound in this call.
					filtro.AdicionaTipoAnotacao(GetTipoAnotacao());

					// Busca returns the records of every type as their common base, AnotacaoCTPS.
					// The switch below sorts them into the typed lists.
					List<AnotacaoCTPS> RetornaLista = this.Editor.AnotacaoCTPSBiz.Busca(filtro);

					foreach (AnotacaoCTPS regAnot in RetornaLista)
					{
						// The casts rely on TipoAnotacaoCTPS matching the concrete subclass Busca
						// returns. A record of any type not listed is dropped.
						switch (regAnot.TipoAnotacaoCTPS)
						{
							case TipoAnotacao.Afastamento:
								ctpsAftos.Add((AnotacaoCTPSAfastamento)regAnot);
								break;
							case TipoAnotacao.Cargo:
								ctpsCargos.Add((AnotacaoCTPSCargo)regAnot);
								break;
							case TipoAnotacao.ContribuicaoSindical:
								ctpsContrSind.Add((AnotacaoCTPSContribuicaoSindical)regAnot);
								break;
							case TipoAnotacao.Ferias:
								ctpsFerias.Add((AnotacaoCTPSFerias)regAnot);
								break;
							case TipoAnotacao.ReajusteSalarial:
								ctpsReaSal.Add((AnotacaoCTPSReajusteSalarial)regAnot);
								break;
						}
					}
				}
				finally
				{
					this.FindForm().Cursor = Cursors.Arrow;
				}
			}

			//Aplica o resultado nas grids.
			if (contSindTabPage == this.ctpsTabControl.SelectedTab)
			{
				// Each grid is rebound inside BeginUpdate/EndUpdate, with a snapshot array and an
				// ascending sort on column 1, before Reload. Column 1 is Valor here, Período
				// Concessivo for Férias, Valor for salary changes, Término for leaves and Código
				// for positions.
				this.contSindicWKGrid.GridControl.BeginUpdate();
				// Example: with the Contribuições Sindicais tab open and employee id 42, only
				// contributions are fetched and only this grid is rebound. The other four grids
				// keep whatever arrays they received earlier, possibly from another employee,
				// until their tab is selected and ctpsTabControl_Selected queries again.
				this.contSindicWKGrid.DataSource = this.ctpsContrSind.ToArray();
				// Sorting is applied before Reload, inside the update block, so the rows are
				// painted once, already in order.
				this.contSindicWKGrid.GridControl.SortColumn(1, System.ComponentModel.ListSortDirection.Ascending);
				this.contSindicWKGrid.Reload();
				this.contSindicWKGrid.GridControl.EndUpdate();

			}
			if (feriasTabPage == this.ctpsTabControl.SelectedTab)
			{
				this.feriasWKGrid.GridControl.BeginUpdate();
				this.feriasWKGrid.DataSource = this.ctpsFerias.ToArray();
				this.feriasWKGrid.GridControl.SortColumn(1, System.ComponentModel.ListSortDirection.Ascending);
				this.feriasWKGrid.Reload();
				this.feriasWKGrid.GridControl.EndUpdate();
			}
			if (altSalTabPage == this.ctpsTabControl.SelectedTab)
			{
				this.altSalWKGrid.GridControl.BeginUpdate();
				this.altSalWKGrid.DataSource = this.ctpsReaSal.ToArray();
				this.altSalWKGrid.GridControl.SortColumn(1, System.ComponentModel.ListSortDirection.Ascending);
				this.altSalWKGrid.Reload();
				this.altSalWKGrid.GridControl.EndUpdate();
			}
			if (afastamentoTabPage == this.ctpsTabControl.SelectedTab)
			{
				this.afastamentosWKGrid.GridControl.BeginUpdate();
				this.afastamentosWKGrid.DataSource = this.ctpsAftos.ToArray();
				this.afastamentosWKGrid.GridControl.SortColumn(1, System.ComponentModel.ListSortDirection.Ascending);
				this.afastamentosWKGrid.Reload();
				this.afastamentosWKGrid.GridControl.EndUpdate();
			}
			if (cargoTabPage == this.ctpsTabControl.SelectedTab)
			{
				this.cargosGrid.GridControl.BeginUpdate();
				this.cargosGrid.DataSource = this.ctpsCargos.ToArray();
				this.cargosGrid.GridControl.SortColumn(1, System.ComponentModel.ListSortDirection.Ascending);
				this.cargosGrid.Reload();
				this.cargosGrid.GridControl.EndUpdate();
			}
		}

		/// <summary>
		/// A null department list leaves the editor's selection unchanged but still reloads the
		/// list. The root node passes null to clear the department filter instead.
		/// </summary>
		private void treeView_SelecionouDepartamento(object sender, DepartamentoTreeViewEventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			if(null != e.Departamentos)
				Editor.SelecionouDepartamento(e.Departamentos);
			// Reloaded even when e.Departamentos is null, so the list is refreshed against
			// whatever filter the editor already had.
			this.wkGrid.Reload();
			this.Cursor = Cursors.Arrow;
		}

		private void treeView_SelecionouElementoRaiz(object sender, TreeViewEventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			Editor.SelecionouDepartamento(null);
			this.wkGrid.Reload();
			this.Cursor = Cursors.Arrow;
		}

		/// <summary>
		/// Only the month/year and union columns are computed here; Valor uses its mapping. The
		/// comparer is set on the month/year column so sorting it compares month/year values rather
		/// than the formatted text.
		/// </summary>
		private void contSindicWKGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
		{
			// A direct cast: a null row reaches the null check, but a row of any other type would
			// throw here, as in the other LoadCellStyle handlers.
			AnotacaoCTPSContribuicaoSindical anotCTPSContSind = (AnotacaoCTPSContribuicaoSindical)e.DataSource;
			if (null != anotCTPSContSind)
			{
				if (this.mesAnowContSindkGridColumn == e.Column)
				{
					// A new MesAnoComparer is assigned each time a cell of this column is painted,
					// not once at setup.
					e.Column.Comparer = new WK.Windows.Forms.Grid.MesAnoComparer();
					e.Style.Text = Conversao.ParaMesAno(anotCTPSContSind.DataContribuicao).ToString(true);
				}
				else if (this.sindicatoContSindwkGridColumn == e.Column)
				{
					// Reads the union once per cell painted. An id that does not resolve to a
					// SindicatoEmpregados, or a union with an empty name, shows an empty cell.
					SindicatoEmpregados sindicatoEmpAntigo = Editor.SindicatoBiz.Le(anotCTPSContSind.IdSindicato) as SindicatoEmpregados;
					e.Style.Text = null != sindicatoEmpAntigo && String.Empty != sindicatoEmpAntigo.Nome ? sindicatoEmpAntigo.Nome : String.Empty;
				}
			}
		}

		private void feriasWKGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
		{
			AnotacaoCTPSFerias anotCTPSFerias = (AnotacaoCTPSFerias)e.DataSource;
			if (null != anotCTPSFerias)
			{
				// Each branch sets the text and returns, so at most one column matches. Columns
				// not listed keep the grid's default text. Período Concessivo uses
				// InicioPeriodo/FinalPeriodo, while Período Aquisitivo uses the *PeriodoAquisitivo
				// pair; each shows "start a end".
				if (this.periodoConcessivoGridColumn == e.Column)
				{
					e.Style.Text = StringHelper.FormatDateTimeToString(anotCTPSFerias.InicioPeriodo) + " a " + StringHelper.FormatDateTimeToString(anotCTPSFerias.FinalPeriodo);
					return;
				}
				if (this.periodoAquisitivoGridColumn == e.Column)
				{
					e.Style.Text = StringHelper.FormatDateTimeToString(anotCTPSFerias.InicioPeriodoAquisitivo) + " a " + StringHelper.FormatDateTimeToString(anotCTPSFerias.FinalPeriodoAquisitivo);
					return;
				}
				if (this.diasGozoGridColumn == e.Column)
				{
					// The gozo and abono day counts are formatted as decimals by StringHelper, not
					// as integers.
					e.Style.Text = StringHelper.FormatDecimalToString(anotCTPSFerias.DiasGozo);
					return;
				}
				if (this.periodoGozoGridColumn == e.Column)
				{
					e.Style.Text = StringHelper.FormatDateTimeToString(anotCTPSFerias.InicioFerias) + " a " + StringHelper.FormatDateTimeToString(anotCTPSFerias.FinalFerias);
					return;
				}
				if (this.diasAbonoGridColumn == e.Column)
				{
					e.Style.Text = StringHelper.FormatDecimalToString(anotCTPSFerias.DiasAbono);
					return;
				}
				if (this.periodoAbonoGridColumn == e.Column)
				{
					e.Style.Text = StringHelper.FormatDateTimeToString(anotCTPSFerias.InicioAbonoPecuniario) + " a " + StringHelper.FormatDateTimeToString(anotCTPSFerias.FinalAbonoPecuniario);
					return;
				}
				if (e.Column.Equals(this.situacaoGridColumn))
				{
					// Vacations settled at termination show "Quitada/Rescisão" in place of the
					// situation description. That check also depends on the employee currently
					// selected in funcionarioTextBox.
					if (FeriasBiz.SaoFeriasQuitadasNaRescisao(anotCTPSFerias.TipoSituacaoFerias, funcionarioTextBox.FuncionarioSelecionado))
						e.Style.Text = "Quitada/Rescisão";
					else
						e.Style.Text = EnumHelper.GetDescricao(anotCTPSFerias.TipoSituacaoFerias);
				}
			}
		}

		private void altSalWKGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
		{
			AnotacaoCTPSReajusteSalarial anotCTPSReAltSal = (AnotacaoCTPSReajusteSalarial)e.DataSource;
			if (null != anotCTPSReAltSal)
			{
				// Only the Valor and Histórico columns are computed here. Data, Tipo Salário and
				// Motivo Reajuste come from their mappings.
				if (this.valorAltSalGridColumn == e.Column)
                {
					// A piece-rate salary recorded as zero shows blank rather than 0,00. Any other
					// value is shown with two decimals.
					if (TipoSalario.PorTarefa == anotCTPSReAltSal.TipoSalario 
                        && decimal.Zero == anotCTPSReAltSal.ValorSalario)
                    {
						e.Style.Text = String.Empty;
                    }
					else
						e.Style.Text = Conversao.ParaString(anotCTPSReAltSal.ValorSalario, 2);
                }
				else if (this.historicoAltSalGridColumn == e.Column)
				{
					string textoHis = String.Empty;
					// With a history id, the cell shows "code - description" plus the complement,
					// but only when both code and description are non-empty, and otherwise stays
					// blank. Without one, it shows "*" with the complement, or blank when there
					// are no complements.
					if (anotCTPSReAltSal.IdHistorico != 0)
					{
						//Fazendo so para recuperar o codigo e a descricao do historico.
						Historico histRetorno = Editor.HistoricoBiz.Le(anotCTPSReAltSal.IdHistorico);
						if (null != histRetorno &&
							histRetorno.Codigo.Length > 0 &&
							histRetorno.Descricao.Length > 0)
						{
							// Example: a history with code "10" and description "Reajuste" shows
							// "10 - " followed by MontaComplemento of the description with this
							// record's complement.
							textoHis = histRetorno.Codigo + " - " + Texto.MontaComplemento(histRetorno.Descricao, anotCTPSReAltSal.ComplementoHistorico);
						}
					}
					else
						textoHis = anotCTPSReAltSal.ComplementoHistorico.TemComplementos ? Texto.MontaComplemento("*", anotCTPSReAltSal.ComplementoHistorico) : string.Empty;
					e.Style.Text = textoHis;
				}
			}
		}

		private void afastamentosWKGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
		{
			AnotacaoCTPSAfastamento anotCTPSAfastamento = (AnotacaoCTPSAfastamento)e.DataSource;
			if (null != anotCTPSAfastamento)
			{
				if (this.motivoAfastwkGridColumn == e.Column)
				{
					// Looks up the situation on every paint of this cell. The description is read
					// directly from the result of Le.
					e.Style.Text = Editor.SituacaoBiz.Le(anotCTPSAfastamento.IdSituacao).Descricao;
				}
			}
		}

		private void cargosGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
		{
			AnotacaoCTPSCargo anotCTPSCargo = (AnotacaoCTPSCargo)e.DataSource;
			if (null != anotCTPSCargo)
			{
				// Code and description each call CargoBiz.Le, once per painted cell.
				if (this.cargoCodigoGridColumn == e.Column)
				{
					// The Código column shows the position's Classificacao, not a separate code
					// field.
					e.Style.Text = Editor.CargoBiz.Le(anotCTPSCargo.IdCargo).Classificacao;
				}
				else if (this.cargoDescricaoGridColumn == e.Column)
				{
					e.Style.Text = Editor.CargoBiz.Le(anotCTPSCargo.IdCargo).Descricao;
				}

			}
		}

		/// <summary>
		/// Guards against re-entry: OnMostraRegistros sets estouMostrandoRegistro before binding,
		/// so a RegistroChanged raised by that binding only clears the flag instead of calling
		/// EditaRegistros again. A change typed by the user, with the flag false and a nonzero id,
		/// sets the flag and starts a new edit.
		/// </summary>
		private void funcionarioTextBox_RegistroChanged(object sender, System.EventArgs e)
		{
			if (true != this.estouMostrandoRegistro)
			{
				// An IdFuncionario of 0 starts no edit and leaves the flag false, so the next
				// change is again treated as user input.
				if (this.funcionarioTextBox.IdFuncionario != 0)
				{
					this.estouMostrandoRegistro = true;
					// The flag is raised before EditaRegistros, so the RegistroChanged caused by
					// showing the chosen employee is absorbed instead of starting another edit.
					this.Editor.EditaRegistros(new object[] { funcionarioTextBox.FuncionarioSimplificadoSelecionado });
				}
			}
			else
				this.estouMostrandoRegistro = false;
		}

		private void ctpsTabControl_Selected(object sender, System.Windows.Forms.TabControlEventArgs e)
		{
			// Uses the id currently in funcionarioTextBox. With no employee the id is 0, so the
			// newly selected tab's grid is emptied.
			this.MostraAnotacoesCTPSNasGrids(this.funcionarioTextBox.IdFuncionario);
		}

        private void exportacaoSindicalmenuItem_Click(object sender, EventArgs e)
        {
            // The export dialog is modal and uses this form as its control. ExportacaoCTPS defines
            // what is exported.
            RadarExportacaoForm form = new RadarExportacaoForm();
            form.Funcao = "CTPSExp";
            form.Modulo = Modulo.Folha;
            form.Controle = this;
            form.ExportacaoType = typeof(ExportacaoCTPS);
            form.Text = "Exportação de Contribuições Sindicais";
            try
            {
                form.ShowDialog(this.FindForm());
            }
            finally
            {
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here, even if ShowDialog throws.
                form.Dispose();
            }
        }
	}
}
