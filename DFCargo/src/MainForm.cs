/*
 * Runs the Cargo registration window: a tree of groups and positions on the left, a grid of the
 * records under the chosen group, and an edit panel below. The form hands records to and from
 * CargoRegistroEditor through its MostraRegistros, RecuperaRegistros and RegistrosGravados events.
 * On each the form fills the controls, copies them back before saving, or rebuilds the tree and
 * returns to inclusion. Company initialisation must happen before editing, since it reads the
 * access settings and the classification mask that saving, code handling and classification
 * suggestions depend on. Form-level state, namely the access settings, the activity and risk
 * histories and the grid list, is shared by these handlers and the filter methods.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using WK.Windows.Filtro.Campos;
using WK.Windows.Filtro.Objetos;
using WK.Windows.Filtro.Enums;
using WK.Windows.Filtro.Extensions;
using WK.Helpers;
using TipoCargo = ELDETEC.Radar.Objetos.TipoCargo;
using Syncfusion.Windows.Forms.Grid;
using WK;
using WK.Objetos;

namespace DFCargo
{
	/// <summary>
	/// A filtered data form over Cargo; the base class supplies filtroHelper, the Editor slot,
	/// MessageBox and the permission hooks overridden below.
	/// </summary>
	internal sealed class MainForm: RadarDataFormFiltro<ELDETEC.Radar.Objetos.Cargo>
	{
		#region Atributos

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

		private MenuItem exibirBarraFerramentasMenuItem;

		private MenuItem exibirBarraStatusMenuItem;

		private MenuItem exibirFiltroMenuItem;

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

		private MenuItem exibirLocalizarMenuItem;

		private WKSplitter vertSplitter;

		private CargoTreeView treeView;

		private WKGridColumn codigoGridColumn;

		private WKGridColumn classificacaoGridColumn;

		private WKGridColumn codigoCBOGridColumn;

		private WKGridColumn descricaoCBOGridColumn;

		private WKGridColumn descricaoGridColumn;

		private WKToolTipLabel cboToolTipLabel;

		private Label label3;

		private RadioButton cargoRadioButton;

		private RadioButton grupoRadioButton;

		private Label label2;

		private WKTextBox codigoTextBox;

		private WKTextBox novoCodigoTextBox;

		private Label novoCodigoLabel;

		private Label codigoLabel;

		private WK.Windows.Forms.ClassificacaoTextBox classificacaoTextBox;

		private WKTextBox descricaoTextBox;

		private Label label5;

		private Label label1;

		private CBOTextBox codigoCBOTextBox;

		private MenuItem importarMenuItem;

		private MenuItem exportarMenuItem;

		private MenuItem separador4MenuItem;

		private MenuItem propriedadesMenuItem;

		private MenuItem separador5MenuItem;

		private RequiredFieldValidator classificacaoRequiredFieldValidator;

		private CustomValidator classificacaoCustomValidator;

		private CustomValidator classificacaoFilhosValidator;

		private RequiredFieldValidator descricaoRequiredFieldValidator;

		private Command importacaoCommand;

		private Command exportacaoCommand;

		private Command propriedadesCommand;

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// List the grid shows: CarregaGrid rebuilds it from the tree, OnFiltrar replaces its
		/// contents, and SetDataSourceFiltro feeds it to the filter; being readonly, the same
		/// instance is reassigned to the grid each time.
		/// </summary>
		private readonly ArrayList cargosDataSource = new ArrayList();

		/// <summary>
		/// Access settings of the open company, read in OnInicializouEmpresa and again after the
		/// properties dialog; stays null until then or when the read throws, so every user checks
		/// for null.
		/// </summary>
		private FormasAcesso frmAcesso;

	    private RequiredFieldValidator codigoRequiredFieldValidator;

		private RequiredFieldValidator novoCodigoRequiredFieldValidator;

		private RequiredFieldValidator codigoCBORequiredFieldValidator;

		private Label label4;

		private System.IO.FileSystemWatcher fileSystemWatcher1;

        private WK.Windows.Forms.WKTextBox atividadesTextBox;
        private ELDETEC.Radar.Windows.ItensTabelaESocialTextBoxSelecaoMultipla riscoOcupacionalF4TextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MenuItem importacaoCargosMenuItem;
        private System.Windows.Forms.MenuItem importacaoHistoricosMenuItem;
        private System.Windows.Forms.MenuItem exportacaoCargosMenuItem;

        private System.Windows.Forms.MenuItem exportacaoHistoricosMenuItem;
        private WK.Windows.Forms.WKToolTipLabel labelRiscoOcupacional;
        private WK.Windows.Forms.Command importacaoHistoricosCommand;
        private WK.Windows.Forms.Command exportacaoHistoricosCommand;
        private WK.Windows.Forms.Validators.CustomValidator descricaoAlteradaCustomValidator;
		/// <summary>
		/// Typed view of base.Editor; the constructor stores a CargoRegistroEditor there, so the
		/// cast yields the editor once construction has begun.
		/// </summary>
		internal CargoRegistroEditor Editor 
		{
			get { return base.Editor as CargoRegistroEditor; }
		}
        /// <summary>
        /// Risk history of the record on screen: loaded in OnMostraRegistros, extended in
        /// OnRecuperaRegistros, edited through the history dialog and emptied when the record
        /// becomes a group.
        /// </summary>
        private HistoricoRiscoOcupacional historicorRiscoOcupacional;
        /// <summary>
        /// Created on first read so callers never get null.
        /// </summary>
        private HistoricoRiscoOcupacional HistoricoRiscoOcupacional
        {
            get { return historicorRiscoOcupacional ?? (historicorRiscoOcupacional = new HistoricoRiscoOcupacional()); }
            set { historicorRiscoOcupacional = value; }
        }

        /// <summary>
        /// Activity history of the record on screen, replaced by the stored one for a cargo in
        /// OnMostraRegistros and handed to the save through the tag in okButton_Click.
        /// </summary>
        private ELDETEC.Radar.Objetos.HistoricoAtividadesCargo historicoCargo;

		/// <summary>
		/// Created on first read like the risk history, so Itens can be cleared or added to without
		/// a null check.
		/// </summary>
		private ELDETEC.Radar.Objetos.HistoricoAtividadesCargo HistoricoAtividadesCargo
        {
            get { return historicoCargo ?? (historicoCargo = new ELDETEC.Radar.Objetos.HistoricoAtividadesCargo()); }
            set { historicoCargo = value; }
        }
		#endregion

		#region Construtor

		public MainForm()
		{
			// The editor is assigned before the controls exist so that WKInitializeForm, which
			// hooks the editor's events, finds it set.
			base.Editor = new CargoRegistroEditor();
			InitializeComponent();
            // The CBO lookup box is limited to CBO entries of type Radar_CBO.
            codigoCBOTextBox.FiltroCBO = new CBOFiltro { TipoCBO = TipoCBO.Radar_CBO };
            // Both history buttons are attached to their text boxes here, after
            // InitializeComponent has created the boxes.
            this.atividadesTextBox.AtivaExibicaoHistorico(this.historicoAtividadesCargoButton_Click);
            this.riscoOcupacionalF4TextBox.AtivaExibicaoHistorico(this.historicoRiscoOcupacionalButton_Click);
			// Runs last because it changes menu items and toolbar buttons built by
			// InitializeComponent.
			WKInitializeForm();
		}

        #endregion

        /// <summary>
        /// Opens the activity history dialog only for a cargo that already has history entries.
        /// Afterwards the box shows the current entry and is read-only while any entry remains.
        /// </summary>
        private void historicoAtividadesCargoButton_Click(object sender, EventArgs e)
        {
            // Taken before the check below; CargoEditado reads the first selected record, so a
            // selection must already exist.
            ELDETEC.Radar.Objetos.Cargo cargo = CargoEditado;
            // Groups never open the dialog, because activities belong only to records of type
            // Cargo.
            if ((cargoRadioButton.Checked) && 
                (this.HistoricoAtividadesCargo != null) && 
                (HistoricoAtividadesCargo.Itens.Count > 0))
            {
                // The dialog is read-only for users without full permission.
                HistoricoAtividadeForm frm = new HistoricoAtividadeForm("Atividades", cargo.Descricao, !PodeIncluirRegistros(), ModoListaHistorico.Salvar |
                                                                                                                               ModoListaHistorico.Excluir |
                                                                                                                               ModoListaHistorico.Incluir |
                                                                                                                               ModoListaHistorico.Modificar |
                                                                                                                               ModoListaHistorico.Imprimir);
                // The first entry created in okButton_Click is dated DateTime.MinValue, so the
                // dialog must accept an empty date.
                frm.PermiteDataZerada = true;
                // The dialog works on the Itens of HistoricoAtividadesCargo; the count is read
                // again afterwards to see what it left.
                frm.Historicos = HistoricoAtividadesCargo.Itens;
                frm.ShowDialog(this);
                frm.Dispose();

                // With every entry removed, the box is emptied and focused so activities can be
                // typed again as a fresh first entry.
                if (HistoricoAtividadesCargo.Itens.Count == 0)
                {
                    this.atividadesTextBox.Text = String.Empty;
                    this.atividadesTextBox.Focus();
                }
                else
                {
                    this.atividadesTextBox.Text = HistoricoAtividadesCargo.Atual.Valor;
                }
                // The box stays read-only while any entry remains, so changes keep going through
                // the history dialog.
                this.atividadesTextBox.ReadOnly = HistoricoAtividadesCargo.TemValor;
            }
            else
            {
                // String.Format with no arguments returns the text as given.
                MessageBox(String.Format("Este cargo ainda não possui atividades armazenadas."));
            }
        }

        /// <summary>
        /// Indica se o usuário possui alguma forma de permissão de acesso à este módulo e funções.
        /// </summary>
        /// <returns>True caso possuir algum tipo de permissão de acesso.</returns>
        public override bool PossuiPermissao()
        {
            // Full permission also grants access; otherwise the read-only permission is needed.
            return (PodeIncluirRegistros() || RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual,
                                                                    new PermissaoAcesso(Modulo.Empresarial_RH, TipoPermissaoEmpresarialRH.RH_CC_Cargos_Somente_Consulta)));
        }

        /// <summary>
        /// Indica se o usuário possui permissão de inclusão neste módulo e funções.
        /// </summary>
        /// <returns>True caso o usuário possui permissão de inclusão.</returns>
        public override bool PodeIncluirRegistros()
        {
            // The same full-permission check also decides whether the history dialogs open
            // read-only.
            return RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual,
                                                  new PermissaoAcesso(Modulo.Empresarial_RH,
                                                                      TipoPermissaoEmpresarialRH.RH_CC_Cargos_Com_Permissao_Total));
        }

        /// <summary>
        /// Hides deletion and printing, binds menu items to shared commands and sets up the editor
        /// events; the empty-company setup happens later in OnInicializouEmpresa.
        /// </summary>
        private void WKInitializeForm()
        {
            // Deletion and printing are hidden from the menu and toolbar, so records cannot be
            // removed from this form.
            this.separator1MenuItem.Visible = false;
            this.arquivoImprimirMenuItem.Shortcut = Shortcut.None;
            this.arquivoImprimirMenuItem.Visible = false;
            this.radarToolBar.ExcluirToolBarButton.Visible = false;
            this.editarExcluirMenuItem.Visible = false;
            // Editor and command list share one status bar, which OnFiltrar later marks when a
            // filter is active.
            this.Editor.StatusBar = this.radarStatusBar;
            this.wkGrid.Editor = this.Editor;
            // These three handlers are how the form takes part in the editor's cycle: fill the
            // panel, read it back, then refresh the tree after a save.
            this.Editor.MostraRegistros += OnMostraRegistros;
            this.Editor.RecuperaRegistros += OnRecuperaRegistros;
            this.Editor.RegistrosGravados += OnRegistrosGravados;
            this.radarCommandList.Grid = this.wkGrid;
            // SetCommand binds each menu item to a shared command of the command list, which also
            // drives the toolbar.
            this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, radarCommandList.AbreEmpresaCommand);
            this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, radarCommandList.FechaEmpresaCommand);
            this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, radarCommandList.AtualizarCommand);
            this.radarCommandList.SetCommand(this.acaoLabel, radarCommandList.AlteracaoConsultaCommand);
            this.radarCommandList.SetCommand(this.editarIncluirMenuItem, radarCommandList.IncluirCommand);
            this.radarCommandList.SetCommand(this.editarExcluirMenuItem, radarCommandList.ExcluirCommand);
            this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, radarCommandList.ExibirBarraStatusCommand);
            this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, radarCommandList.ImprimirCommand);

            this.radarCommandList.SetCommand(this.editarLimparMenuItem, radarCommandList.LimparCommand);
            this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, radarCommandList.SobreCommand);
            this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, radarCommandList.AjudaDoRadarCommand);
            this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, radarCommandList.ConteudoEIndiceCommand);
            this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, radarCommandList.ExibirBarraFerramentasCommand);

            this.radarCommandList.SetCommand(this.arquivoSairMenuItem, radarCommandList.SairCommand);
            this.radarCommandList.SetCommand(this.exibirFiltroMenuItem, radarCommandList.FiltroCommand);

            this.radarCommandList.SetCommand(this.editarCopiarMenuItem, radarCommandList.CopiarCommand);
            this.radarCommandList.SetCommand(this.editarColarMenuItem, radarCommandList.ColarCommand);
            this.radarCommandList.SetCommand(this.editarRecortarMenuItem, radarCommandList.RecortarCommand);
            // The About item is labelled with the running application's name.
            this.ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;
            
            this.radarToolBar.SobreToolBarButton.Visible = false;
            this.radarToolBar.LocalizarToolBarButton.Visible = false;
            this.radarToolBar.ImprimirToolBarButton.Visible = false;
            // The form validator is not tied to a module.
            this.formValidator.Modulo = Modulo.Nenhum;
            // Company start-up is handled here: access settings, tree expansion and first
            // inclusion.
            RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
        }

        /// <summary>
        /// Libera os recursos utilizados por este formulário.
        /// </summary>
        /// <param name="disposing">True caso o gerenciável deva ser liberado.</param>
        protected override void Dispose(bool disposing) 
		{
			// The components container owns the commands, menu, tooltip labels and command list
			// created with it in InitializeComponent.
			if ( disposing && (components != null) ) 
				components.Dispose();

			base.Dispose ( disposing );
		}

		#region Código gerado pelo Designer

        /// <summary>
        /// Builds the layout and wires handlers the rest of the form depends on: grid cell styles,
        /// tree selection, OK and Cancel, code box Leave, CBO change and the custom validators.
        /// Both code boxes are bound to CodigoUtilizado, the group option starts checked, and the
        /// CBO and risk boxes and the CBO validator start disabled. Validators run in the order
        /// added to formValidator, with the CBO requirement before the description check.
        /// </summary>
        private void InitializeComponent() 
		{
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.wkGrid = new WK.Windows.Forms.WKGrid();
            this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.classificacaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.codigoCBOGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.descricaoCBOGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.descricaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
            this.horzSplitter = new WK.Windows.Forms.WKSplitter();
            this.vertSplitter = new WK.Windows.Forms.WKSplitter();
            this.treeView = new ELDETEC.Radar.Windows.CargoTreeView();
            this.radarToolBar = new ELDETEC.Radar.Windows.RadarToolBar();
            this.radarCommandList = new ELDETEC.Radar.Windows.RadarCommandList(this.components);
            this.importacaoCommand = new WK.Windows.Forms.Command(this.components);
            this.exportacaoCommand = new WK.Windows.Forms.Command(this.components);
            this.propriedadesCommand = new WK.Windows.Forms.Command(this.components);
            this.importacaoHistoricosCommand = new WK.Windows.Forms.Command(this.components);
            this.exportacaoHistoricosCommand = new WK.Windows.Forms.Command(this.components);
            this.radarStatusBar = new ELDETEC.Radar.Windows.RadarStatusBar();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.acaoLabel = new System.Windows.Forms.Label();
            this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.separator2MenuItem = new System.Windows.Forms.MenuItem();
            this.importarMenuItem = new System.Windows.Forms.MenuItem();
            this.importacaoCargosMenuItem = new System.Windows.Forms.MenuItem();
            this.importacaoHistoricosMenuItem = new System.Windows.Forms.MenuItem();
            this.exportarMenuItem = new System.Windows.Forms.MenuItem();
            this.exportacaoCargosMenuItem = new System.Windows.Forms.MenuItem();
            this.exportacaoHistoricosMenuItem = new System.Windows.Forms.MenuItem();
            this.separator1MenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoImprimirMenuItem = new System.Windows.Forms.MenuItem();
            this.separador4MenuItem = new System.Windows.Forms.MenuItem();
            this.propriedadesMenuItem = new System.Windows.Forms.MenuItem();
            this.separador5MenuItem = new System.Windows.Forms.MenuItem();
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
            this.exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirBarraStatusMenuItem = new System.Windows.Forms.MenuItem();
            this.separadorMenuItem4 = new System.Windows.Forms.MenuItem();
            this.exibirLocalizarMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.exibirFiltroMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
            this.separator5MenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
            this.cboToolTipLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.cargoRadioButton = new System.Windows.Forms.RadioButton();
            this.grupoRadioButton = new System.Windows.Forms.RadioButton();
            this.codigoCBOTextBox = new ELDETEC.Radar.Windows.CBOTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.codigoTextBox = new WK.Windows.Forms.WKTextBox();
            this.novoCodigoTextBox = new WK.Windows.Forms.WKTextBox();
            this.novoCodigoLabel = new System.Windows.Forms.Label();
            this.codigoLabel = new System.Windows.Forms.Label();
            this.classificacaoTextBox = new WK.Windows.Forms.ClassificacaoTextBox();
            this.descricaoTextBox = new WK.Windows.Forms.WKTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.atividadesTextBox = new WK.Windows.Forms.WKTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.labelRiscoOcupacional = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.riscoOcupacionalF4TextBox = new ELDETEC.Radar.Windows.ItensTabelaESocialTextBoxSelecaoMultipla();
            this.dataPanel = new System.Windows.Forms.Panel();
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.codigoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.novoCodigoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.classificacaoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.classificacaoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.classificacaoFilhosValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.codigoCBORequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.descricaoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.descricaoAlteradaCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.fileSystemWatcher1 = new System.IO.FileSystemWatcher();
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
            this.dataPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).BeginInit();
            this.SuspendLayout();
            // 
            // wkGrid
            // 
            this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.DataSource);
            this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.ByDays);
            this.formDataBinder.SetBindProperty(this.wkGrid, null);
            this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoGridColumn,
            this.classificacaoGridColumn,
            this.codigoCBOGridColumn,
            this.descricaoCBOGridColumn,
            this.descricaoGridColumn});
            this.radarCommandList.SetCommand(this.wkGrid, null);
            this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkGrid.Location = new System.Drawing.Point(124, 27);
            this.wkGrid.Name = "wkGrid";
            this.wkGrid.Size = new System.Drawing.Size(553, 128);
            this.wkGrid.TabIndex = 1;
            this.wkGrid.TabStop = false;
            this.wkGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGrid_LoadCellStyle);
            // 
            // codigoGridColumn
            // 
            this.codigoGridColumn.DefaultWidth = 60;
            this.codigoGridColumn.MappingName = "CodigoUtilizado";
            this.codigoGridColumn.Text = "Código";
            // 
            // classificacaoGridColumn
            // 
            this.classificacaoGridColumn.DefaultWidth = 120;
            this.classificacaoGridColumn.MappingName = "Classificacao";
            this.classificacaoGridColumn.Text = "Classificação";
            // 
            // codigoCBOGridColumn
            // 
            this.codigoCBOGridColumn.DefaultWidth = 60;
            this.codigoCBOGridColumn.MappingName = null;
            this.codigoCBOGridColumn.Text = "Cód. CBO";
            // 
            // descricaoCBOGridColumn
            // 
            this.descricaoCBOGridColumn.DefaultVisible = false;
            this.descricaoCBOGridColumn.DefaultWidth = 230;
            this.descricaoCBOGridColumn.MappingName = null;
            this.descricaoCBOGridColumn.Text = "Descrição CBO";
            // 
            // descricaoGridColumn
            // 
            this.descricaoGridColumn.DefaultWidth = 230;
            this.descricaoGridColumn.MappingName = "Descricao";
            this.descricaoGridColumn.Text = "Descrição";
            // 
            // exibirConfigurarListaMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirConfigurarListaMenuItem, null);
            this.exibirConfigurarListaMenuItem.Index = 7;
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
            this.formDataBinder.SetBindActions(this.horzSplitter, WK.Windows.Forms.DataBindActions.DataSource);
            this.formDataBinder.SetBindFormat(this.horzSplitter, WK.Windows.Forms.DataBindFormat.ByDays);
            this.formDataBinder.SetBindProperty(this.horzSplitter, null);
            this.radarCommandList.SetCommand(this.horzSplitter, null);
            this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.horzSplitter.Location = new System.Drawing.Point(124, 155);
            this.horzSplitter.Name = "horzSplitter";
            this.horzSplitter.Size = new System.Drawing.Size(553, 3);
            this.horzSplitter.TabIndex = 4;
            this.horzSplitter.TabStop = false;
            // 
            // vertSplitter
            // 
            this.formDataBinder.SetBindActions(this.vertSplitter, WK.Windows.Forms.DataBindActions.DataSource);
            this.formDataBinder.SetBindFormat(this.vertSplitter, WK.Windows.Forms.DataBindFormat.ByDays);
            this.formDataBinder.SetBindProperty(this.vertSplitter, null);
            this.radarCommandList.SetCommand(this.vertSplitter, null);
            this.vertSplitter.Location = new System.Drawing.Point(121, 27);
            this.vertSplitter.Name = "vertSplitter";
            this.vertSplitter.Size = new System.Drawing.Size(3, 449);
            this.vertSplitter.TabIndex = 3;
            this.vertSplitter.TabStop = false;
            // 
            // treeView
            // 
            this.formDataBinder.SetBindActions(this.treeView, WK.Windows.Forms.DataBindActions.DataSource);
            this.formDataBinder.SetBindFormat(this.treeView, WK.Windows.Forms.DataBindFormat.ByDays);
            this.formDataBinder.SetBindProperty(this.treeView, null);
            this.radarCommandList.SetCommand(this.treeView, null);
            this.treeView.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeView.HideSelection = false;
            this.treeView.Location = new System.Drawing.Point(0, 27);
            this.treeView.Name = "treeView";
            this.treeView.Size = new System.Drawing.Size(121, 449);
            this.treeView.TabIndex = 5;
            this.treeView.SelecionouCargo += new ELDETEC.Radar.Windows.CargoTreeViewEventHandler(this.treeView_SelecionouCargo);
            this.treeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(this.treeView_SelecionouElementoRaiz);
            // 
            // radarToolBar
            // 
            this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.DataSource);
            this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.ByDays);
            this.formDataBinder.SetBindProperty(this.radarToolBar, null);
            this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
            this.radarToolBar.DropDownArrows = true;
            this.radarToolBar.Location = new System.Drawing.Point(0, 0);
            this.radarToolBar.Name = "radarToolBar";
            this.radarToolBar.RadarCommandList = this.radarCommandList;
            this.radarToolBar.ShowToolTips = true;
            this.radarToolBar.Size = new System.Drawing.Size(677, 27);
            this.radarToolBar.TabIndex = 6;
            // 
            // radarCommandList
            // 
            this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
            this.importacaoCommand,
            this.exportacaoCommand,
            this.propriedadesCommand,
            this.importacaoHistoricosCommand,
            this.exportacaoHistoricosCommand});
            this.radarCommandList.StatusBar = this.radarStatusBar;
            this.radarCommandList.ToolBar = this.radarToolBar;
            // 
            // importacaoCommand
            // 
            this.importacaoCommand.Description = "Importar cargos";
            this.importacaoCommand.ToolTipText = "Importar cargos";
            this.importacaoCommand.UpdateOnly = false;
            this.importacaoCommand.CommandExecute += new System.EventHandler(this.importacaoCommand_CommandExecute);
            // 
            // exportacaoCommand
            // 
            this.exportacaoCommand.Description = "Exportar cargos";
            this.exportacaoCommand.ToolTipText = "Exportar cargos";
            this.exportacaoCommand.UpdateOnly = false;
            this.exportacaoCommand.CommandExecute += new System.EventHandler(this.exportacaoCommand_CommandExecute);
            // 
            // propriedadesCommand
            // 
            this.propriedadesCommand.Description = "Configurar propriedades";
            this.propriedadesCommand.ToolTipText = "Configurar propriedades";
            this.propriedadesCommand.UpdateOnly = false;
            this.propriedadesCommand.CommandExecute += new System.EventHandler(this.propriedadesCommand_CommandExecute);
            // 
            // importacaoHistoricosCommand
            // 
            this.importacaoHistoricosCommand.Description = "Importar Históricos";
            this.importacaoHistoricosCommand.ToolTipText = "Importar Históricos";
            this.importacaoHistoricosCommand.UpdateOnly = false;
            this.importacaoHistoricosCommand.CommandExecute += new System.EventHandler(this.importacaoHistoricosCommand_CommandExecute);
            // 
            // exportacaoHistoricosCommand
            // 
            this.exportacaoHistoricosCommand.Description = "Exportação Históricos";
            this.exportacaoHistoricosCommand.ToolTipText = "Exportação Históricos";
            this.exportacaoHistoricosCommand.UpdateOnly = false;
            this.exportacaoHistoricosCommand.CommandExecute += new System.EventHandler(this.exportacaoHistoricosCommand_CommandExecute);
            // 
            // radarStatusBar
            // 
            this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.DataSource);
            this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.ByDays);
            this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
            this.radarCommandList.SetCommand(this.radarStatusBar, null);
            this.radarStatusBar.Location = new System.Drawing.Point(0, 476);
            this.radarStatusBar.Name = "radarStatusBar";
            this.radarStatusBar.ShowPanels = true;
            this.radarStatusBar.Size = new System.Drawing.Size(677, 22);
            this.radarStatusBar.TabIndex = 2;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.DataSource);
            this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.ByDays);
            this.formDataBinder.SetBindProperty(this.okButton, null);
            this.radarCommandList.SetCommand(this.okButton, null);
            this.okButton.Location = new System.Drawing.Point(391, 287);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 20;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.DataSource);
            this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.ByDays);
            this.formDataBinder.SetBindProperty(this.cancelarButton, null);
            this.cancelarButton.CausesValidation = false;
            this.radarCommandList.SetCommand(this.cancelarButton, null);
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(471, 287);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 21;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.Click += new System.EventHandler(this.OnSair);
            // 
            // acaoLabel
            // 
            this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.DataSource);
            this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.ByDays);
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
            this.separator2MenuItem,
            this.importarMenuItem,
            this.exportarMenuItem,
            this.separator1MenuItem,
            this.arquivoImprimirMenuItem,
            this.separador4MenuItem,
            this.propriedadesMenuItem,
            this.separador5MenuItem,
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
            // separator2MenuItem
            // 
            this.radarCommandList.SetCommand(this.separator2MenuItem, null);
            this.separator2MenuItem.Index = 2;
            this.separator2MenuItem.Text = "-";
            // 
            // importarMenuItem
            // 
            this.radarCommandList.SetCommand(this.importarMenuItem, null);
            this.importarMenuItem.Index = 3;
            this.importarMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.importacaoCargosMenuItem,
            this.importacaoHistoricosMenuItem});
            this.importarMenuItem.Text = "I&mportar";
            // 
            // importacaoCargosMenuItem
            // 
            this.radarCommandList.SetCommand(this.importacaoCargosMenuItem, this.importacaoCommand);
            this.importacaoCargosMenuItem.Index = 0;
            this.importacaoCargosMenuItem.Text = "&Cargos...";
            // 
            // importacaoHistoricosMenuItem
            // 
            this.radarCommandList.SetCommand(this.importacaoHistoricosMenuItem, this.importacaoHistoricosCommand);
            this.importacaoHistoricosMenuItem.Index = 1;
            this.importacaoHistoricosMenuItem.Text = "&Históricos...";
            // 
            // exportarMenuItem
            // 
            this.radarCommandList.SetCommand(this.exportarMenuItem, null);
            this.exportarMenuItem.Index = 4;
            this.exportarMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.exportacaoCargosMenuItem,
            this.exportacaoHistoricosMenuItem});
            this.exportarMenuItem.Text = "&Exportar";
            // 
            // exportacaoCargosMenuItem
            // 
            this.radarCommandList.SetCommand(this.exportacaoCargosMenuItem, this.exportacaoCommand);
            this.exportacaoCargosMenuItem.Index = 0;
            this.exportacaoCargosMenuItem.Text = "&Cargos...";
            // 
            // exportacaoHistoricosMenuItem
            // 
            this.radarCommandList.SetCommand(this.exportacaoHistoricosMenuItem, this.exportacaoHistoricosCommand);
            this.exportacaoHistoricosMenuItem.Index = 1;
            this.exportacaoHistoricosMenuItem.Text = "&Históricos...";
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
            this.arquivoImprimirMenuItem.Text = "&Imprimir...";
            // 
            // separador4MenuItem
            // 
            this.radarCommandList.SetCommand(this.separador4MenuItem, null);
            this.separador4MenuItem.Index = 7;
            this.separador4MenuItem.Text = "-";
            // 
            // propriedadesMenuItem
            // 
            this.radarCommandList.SetCommand(this.propriedadesMenuItem, this.propriedadesCommand);
            this.propriedadesMenuItem.Index = 8;
            this.propriedadesMenuItem.Text = "&Propriedades...";
            // 
            // separador5MenuItem
            // 
            this.radarCommandList.SetCommand(this.separador5MenuItem, null);
            this.separador5MenuItem.Index = 9;
            this.separador5MenuItem.Text = "-";
            // 
            // arquivoSairMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoSairMenuItem, null);
            this.arquivoSairMenuItem.Index = 10;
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
            this.exibirBarraFerramentasMenuItem,
            this.exibirBarraStatusMenuItem,
            this.separadorMenuItem4,
            this.exibirLocalizarMenuItem,
            this.exibirAtualizarMenuItem,
            this.menuItem2,
            this.exibirFiltroMenuItem,
            this.exibirConfigurarListaMenuItem});
            this.exibirMenuItem.Text = "E&xibir";
            // 
            // exibirBarraFerramentasMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, null);
            this.exibirBarraFerramentasMenuItem.Index = 0;
            this.exibirBarraFerramentasMenuItem.Text = "Barra de &Ferramentas";
            // 
            // exibirBarraStatusMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, null);
            this.exibirBarraStatusMenuItem.Index = 1;
            this.exibirBarraStatusMenuItem.Text = "Barra de &Status";
            // 
            // separadorMenuItem4
            // 
            this.radarCommandList.SetCommand(this.separadorMenuItem4, null);
            this.separadorMenuItem4.Index = 2;
            this.separadorMenuItem4.Text = "-";
            // 
            // exibirLocalizarMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirLocalizarMenuItem, null);
            this.exibirLocalizarMenuItem.Index = 3;
            this.exibirLocalizarMenuItem.Text = "&Localizar...";
            // 
            // exibirAtualizarMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, null);
            this.exibirAtualizarMenuItem.Index = 4;
            this.exibirAtualizarMenuItem.Shortcut = System.Windows.Forms.Shortcut.F5;
            this.exibirAtualizarMenuItem.Text = "&Atualizar";
            // 
            // menuItem2
            // 
            this.radarCommandList.SetCommand(this.menuItem2, null);
            this.menuItem2.Index = 5;
            this.menuItem2.Text = "-";
            // 
            // exibirFiltroMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirFiltroMenuItem, null);
            this.exibirFiltroMenuItem.Index = 6;
            this.exibirFiltroMenuItem.Shortcut = System.Windows.Forms.Shortcut.F9;
            this.exibirFiltroMenuItem.Text = "F&iltro...";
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
            // cboToolTipLabel
            // 
            this.cboToolTipLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.cboToolTipLabel, WK.Windows.Forms.DataBindActions.DataSource);
            this.formDataBinder.SetBindFormat(this.cboToolTipLabel, WK.Windows.Forms.DataBindFormat.ByDays);
            this.formDataBinder.SetBindProperty(this.cboToolTipLabel, null);
            this.radarCommandList.SetCommand(this.cboToolTipLabel, null);
            this.cboToolTipLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cboToolTipLabel.Location = new System.Drawing.Point(227, 130);
            this.cboToolTipLabel.Name = "cboToolTipLabel";
            this.cboToolTipLabel.Size = new System.Drawing.Size(319, 17);
            this.cboToolTipLabel.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.DataSource);
            this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.ByDays);
            this.formDataBinder.SetBindProperty(this.label3, null);
            this.radarCommandList.SetCommand(this.label3, null);
            this.label3.Location = new System.Drawing.Point(12, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Tipo:";
            // 
            // cargoRadioButton
            // 
            this.cargoRadioButton.AutoSize = true;
            this.formDataBinder.SetBindActions(this.cargoRadioButton, WK.Windows.Forms.DataBindActions.DataSource);
            this.formDataBinder.SetBindFormat(this.cargoRadioButton, WK.Windows.Forms.DataBindFormat.ByDays);
            this.formDataBinder.SetBindProperty(this.cargoRadioButton, null);
            this.radarCommandList.SetCommand(this.cargoRadioButton, null);
            this.cargoRadioButton.Location = new System.Drawing.Point(140, 78);
            this.cargoRadioButton.Name = "cargoRadioButton";
            this.cargoRadioButton.Size = new System.Drawing.Size(53, 17);
            this.cargoRadioButton.TabIndex = 7;
            this.cargoRadioButton.Text = "Cargo";
            this.cargoRadioButton.UseVisualStyleBackColor = true;
            // 
            // grupoRadioButton
            // 
            this.grupoRadioButton.AutoSize = true;
            this.formDataBinder.SetBindActions(this.grupoRadioButton, WK.Windows.Forms.DataBindActions.DataSource);
            this.formDataBinder.SetBindFormat(this.grupoRadioButton, WK.Windows.Forms.DataBindFormat.ByDays);
            this.formDataBinder.SetBindProperty(this.grupoRadioButton, null);
            this.grupoRadioButton.Checked = true;
            this.radarCommandList.SetCommand(this.grupoRadioButton, null);
            this.grupoRadioButton.Location = new System.Drawing.Point(140, 56);
            this.grupoRadioButton.Name = "grupoRadioButton";
            this.grupoRadioButton.Size = new System.Drawing.Size(54, 17);
            this.grupoRadioButton.TabIndex = 6;
            this.grupoRadioButton.TabStop = true;
            this.grupoRadioButton.Text = "Grupo";
            this.grupoRadioButton.UseVisualStyleBackColor = true;
            this.grupoRadioButton.CheckedChanged += new System.EventHandler(this.grupoRadioButton_CheckedChanged);
            // 
            // codigoCBOTextBox
            // 
            this.formDataBinder.SetBindActions(this.codigoCBOTextBox, WK.Windows.Forms.DataBindActions.DataSource);
            this.formDataBinder.SetBindFormat(this.codigoCBOTextBox, WK.Windows.Forms.DataBindFormat.ByDays);
            this.formDataBinder.SetBindProperty(this.codigoCBOTextBox, "CodigoCBO");
            this.radarCommandList.SetCommand(this.codigoCBOTextBox, null);
            this.codigoCBOTextBox.DescricaoLabel = this.cboToolTipLabel;
            this.codigoCBOTextBox.Enabled = false;
            this.codigoCBOTextBox.GeneroMasculino = true;
            this.codigoCBOTextBox.Location = new System.Drawing.Point(140, 127);
            this.codigoCBOTextBox.Name = "codigoCBOTextBox";
            this.codigoCBOTextBox.Size = new System.Drawing.Size(80, 20);
            this.codigoCBOTextBox.TabIndex = 11;
            this.codigoCBOTextBox.RegistroChanged += new System.EventHandler(this.codigoCBOTextBox_RegistroChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.DataSource);
            this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.ByDays);
            this.formDataBinder.SetBindProperty(this.label2, null);
            this.radarCommandList.SetCommand(this.label2, null);
            this.label2.Location = new System.Drawing.Point(12, 134);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Código CBO:";
            // 
            // codigoTextBox
            // 
            this.formDataBinder.SetBindActions(this.codigoTextBox, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.DataSource | WK.Windows.Forms.DataBindActions.FormValidate))));
            this.formDataBinder.SetBindFormat(this.codigoTextBox, WK.Windows.Forms.DataBindFormat.ByDays);
            this.formDataBinder.SetBindProperty(this.codigoTextBox, "CodigoUtilizado");
            this.radarCommandList.SetCommand(this.codigoTextBox, null);
            this.codigoTextBox.Location = new System.Drawing.Point(140, 30);
            this.codigoTextBox.MaxLength = 20;
            this.codigoTextBox.Name = "codigoTextBox";
            this.codigoTextBox.Size = new System.Drawing.Size(80, 20);
            this.codigoTextBox.TabIndex = 2;
            this.codigoTextBox.Leave += new System.EventHandler(this.codigoTextBox_Leave);
            // 
            // novoCodigoTextBox
            // 
            this.formDataBinder.SetBindActions(this.novoCodigoTextBox, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.DataSource | WK.Windows.Forms.DataBindActions.FormValidate))));
            this.formDataBinder.SetBindFormat(this.novoCodigoTextBox, WK.Windows.Forms.DataBindFormat.ByDays);
            this.formDataBinder.SetBindProperty(this.novoCodigoTextBox, "CodigoUtilizado");
            this.radarCommandList.SetCommand(this.novoCodigoTextBox, null);
            this.novoCodigoTextBox.Location = new System.Drawing.Point(334, 30);
            this.novoCodigoTextBox.MaxLength = 20;
            this.novoCodigoTextBox.Name = "novoCodigoTextBox";
            this.novoCodigoTextBox.Size = new System.Drawing.Size(80, 20);
            this.novoCodigoTextBox.TabIndex = 4;
            // 
            // novoCodigoLabel
            // 
            this.novoCodigoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.novoCodigoLabel, WK.Windows.Forms.DataBindActions.DataSource);
            this.formDataBinder.SetBindFormat(this.novoCodigoLabel, WK.Windows.Forms.DataBindFormat.ByDays);
            this.formDataBinder.SetBindProperty(this.novoCodigoLabel, null);
            this.radarCommandList.SetCommand(this.novoCodigoLabel, null);
            this.novoCodigoLabel.Location = new System.Drawing.Point(247, 37);
            this.novoCodigoLabel.Name = "novoCodigoLabel";
            this.novoCodigoLabel.Size = new System.Drawing.Size(72, 13);
            this.novoCodigoLabel.TabIndex = 3;
            this.novoCodigoLabel.Text = "Novo Código:";
            // 
            // codigoLabel
            // 
            this.codigoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.codigoLabel, WK.Windows.Forms.DataBindActions.DataSource);
            this.formDataBinder.SetBindFormat(this.codigoLabel, WK.Windows.Forms.DataBindFormat.ByDays);
            this.formDataBinder.SetBindProperty(this.codigoLabel, null);
            this.radarCommandList.SetCommand(this.codigoLabel, null);
            this.codigoLabel.Location = new System.Drawing.Point(12, 37);
            this.codigoLabel.Name = "codigoLabel";
            this.codigoLabel.Size = new System.Drawing.Size(43, 13);
            this.codigoLabel.TabIndex = 1;
            this.codigoLabel.Text = "Código:";
            // 
            // classificacaoTextBox
            // 
            this.formDataBinder.SetBindActions(this.classificacaoTextBox, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.DataSource | WK.Windows.Forms.DataBindActions.FormValidate))));
            this.formDataBinder.SetBindFormat(this.classificacaoTextBox, WK.Windows.Forms.DataBindFormat.ByDays);
            this.formDataBinder.SetBindProperty(this.classificacaoTextBox, "Classificacao");
            this.radarCommandList.SetCommand(this.classificacaoTextBox, null);
            this.classificacaoTextBox.Location = new System.Drawing.Point(140, 101);
            this.classificacaoTextBox.Mascara = "";
            this.classificacaoTextBox.MostrarMascaraSempre = false;
            this.classificacaoTextBox.Name = "classificacaoTextBox";
            this.classificacaoTextBox.Size = new System.Drawing.Size(80, 20);
            this.classificacaoTextBox.TabIndex = 9;
            this.classificacaoTextBox.TextoNaoFormatado = "";
            // 
            // descricaoTextBox
            // 
            this.descricaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.descricaoTextBox, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.DataSource | WK.Windows.Forms.DataBindActions.FormValidate))));
            this.formDataBinder.SetBindFormat(this.descricaoTextBox, WK.Windows.Forms.DataBindFormat.ByDays);
            this.formDataBinder.SetBindProperty(this.descricaoTextBox, "Descricao");
            this.radarCommandList.SetCommand(this.descricaoTextBox, null);
            this.descricaoTextBox.Location = new System.Drawing.Point(140, 179);
            this.descricaoTextBox.Name = "descricaoTextBox";
            this.descricaoTextBox.Size = new System.Drawing.Size(405, 20);
            this.descricaoTextBox.TabIndex = 17;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.DataSource);
            this.formDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.ByDays);
            this.formDataBinder.SetBindProperty(this.label5, null);
            this.radarCommandList.SetCommand(this.label5, null);
            this.label5.Location = new System.Drawing.Point(12, 186);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "Descrição:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.DataSource);
            this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.ByDays);
            this.formDataBinder.SetBindProperty(this.label1, null);
            this.radarCommandList.SetCommand(this.label1, null);
            this.label1.Location = new System.Drawing.Point(12, 108);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Classificação:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.DataSource);
            this.formDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.ByDays);
            this.formDataBinder.SetBindProperty(this.label4, null);
            this.radarCommandList.SetCommand(this.label4, null);
            this.label4.Location = new System.Drawing.Point(12, 211);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 13);
            this.label4.TabIndex = 18;
            this.label4.Text = "Atividades:";
            // 
            // atividadesTextBox
            // 
            this.atividadesTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.atividadesTextBox, WK.Windows.Forms.DataBindActions.DataSource);
            this.formDataBinder.SetBindFormat(this.atividadesTextBox, WK.Windows.Forms.DataBindFormat.ByDays);
            this.formDataBinder.SetBindProperty(this.atividadesTextBox, "DescricaoAtividades");
            this.radarCommandList.SetCommand(this.atividadesTextBox, null);
            this.atividadesTextBox.Location = new System.Drawing.Point(140, 205);
            this.atividadesTextBox.MaxLength = 800;
            this.atividadesTextBox.Multiline = true;
            this.atividadesTextBox.Name = "atividadesTextBox";
            this.atividadesTextBox.Size = new System.Drawing.Size(392, 69);
            this.atividadesTextBox.TabIndex = 19;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.DataSource);
            this.formDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.ByDays);
            this.formDataBinder.SetBindProperty(this.label6, null);
            this.radarCommandList.SetCommand(this.label6, null);
            this.label6.Location = new System.Drawing.Point(12, 161);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "Risco Ocupacional:";
            // 
            // labelRiscoOcupacional
            // 
            this.formDataBinder.SetBindActions(this.labelRiscoOcupacional, WK.Windows.Forms.DataBindActions.DataSource);
            this.formDataBinder.SetBindFormat(this.labelRiscoOcupacional, WK.Windows.Forms.DataBindFormat.ByDays);
            this.formDataBinder.SetBindProperty(this.labelRiscoOcupacional, null);
            this.radarCommandList.SetCommand(this.labelRiscoOcupacional, null);
            this.labelRiscoOcupacional.Location = new System.Drawing.Point(240, 157);
            this.labelRiscoOcupacional.Name = "labelRiscoOcupacional";
            this.labelRiscoOcupacional.Size = new System.Drawing.Size(294, 17);
            this.labelRiscoOcupacional.TabIndex = 15;
            // 
            // riscoOcupacionalF4TextBox
            // 
            this.riscoOcupacionalF4TextBox.AcceptButton = this.okButton;
            this.formDataBinder.SetBindActions(this.riscoOcupacionalF4TextBox, WK.Windows.Forms.DataBindActions.DataSource);
            this.formDataBinder.SetBindFormat(this.riscoOcupacionalF4TextBox, WK.Windows.Forms.DataBindFormat.ByDays);
            this.formDataBinder.SetBindProperty(this.riscoOcupacionalF4TextBox, null);
            this.radarCommandList.SetCommand(this.riscoOcupacionalF4TextBox, null);
            this.riscoOcupacionalF4TextBox.DescricaoLabel = this.labelRiscoOcupacional;
            this.riscoOcupacionalF4TextBox.Enabled = false;
            this.riscoOcupacionalF4TextBox.GeneroMasculino = true;
            this.riscoOcupacionalF4TextBox.Location = new System.Drawing.Point(140, 153);
            this.riscoOcupacionalF4TextBox.Name = "riscoOcupacionalF4TextBox";
            riscoOcupacionalF4TextBox.TipoTabela = WK.TipoTabelaESocial.EsRiscoOcupacional;
            this.riscoOcupacionalF4TextBox.Size = new System.Drawing.Size(80, 20);
            this.riscoOcupacionalF4TextBox.TabIndex = 14;
            this.riscoOcupacionalF4TextBox.TemBotaoF4 = true;
            this.riscoOcupacionalF4TextBox.ZeroComoTodos = false;
            // 
            // dataPanel
            // 
            this.dataPanel.AutoScroll = true;
            this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(480, 190);
            this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataPanel.Controls.Add(this.labelRiscoOcupacional);
            this.dataPanel.Controls.Add(this.riscoOcupacionalF4TextBox);
            this.dataPanel.Controls.Add(this.label6);
            this.dataPanel.Controls.Add(this.atividadesTextBox);
            this.dataPanel.Controls.Add(this.label4);
            this.dataPanel.Controls.Add(this.cboToolTipLabel);
            this.dataPanel.Controls.Add(this.label3);
            this.dataPanel.Controls.Add(this.cargoRadioButton);
            this.dataPanel.Controls.Add(this.grupoRadioButton);
            this.dataPanel.Controls.Add(this.label2);
            this.dataPanel.Controls.Add(this.codigoTextBox);
            this.dataPanel.Controls.Add(this.novoCodigoTextBox);
            this.dataPanel.Controls.Add(this.novoCodigoLabel);
            this.dataPanel.Controls.Add(this.codigoLabel);
            this.dataPanel.Controls.Add(this.classificacaoTextBox);
            this.dataPanel.Controls.Add(this.descricaoTextBox);
            this.dataPanel.Controls.Add(this.label5);
            this.dataPanel.Controls.Add(this.label1);
            this.dataPanel.Controls.Add(this.acaoLabel);
            this.dataPanel.Controls.Add(this.cancelarButton);
            this.dataPanel.Controls.Add(this.okButton);
            this.dataPanel.Controls.Add(this.codigoCBOTextBox);
            this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataPanel.Location = new System.Drawing.Point(124, 158);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.Size = new System.Drawing.Size(553, 318);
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
            // formValidator
            // 
            this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.codigoRequiredFieldValidator,
            this.novoCodigoRequiredFieldValidator,
            this.classificacaoRequiredFieldValidator,
            this.classificacaoCustomValidator,
            this.classificacaoFilhosValidator,
            this.codigoCBORequiredFieldValidator,
            this.descricaoRequiredFieldValidator,
            this.descricaoAlteradaCustomValidator});
            // 
            // codigoRequiredFieldValidator
            // 
            this.codigoRequiredFieldValidator.ControlToValidate = this.codigoTextBox;
            this.codigoRequiredFieldValidator.CustomMessage = false;
            this.codigoRequiredFieldValidator.Enabled = true;
            this.codigoRequiredFieldValidator.ErrorMessage = "Campo \"Código\" deve ser informado.";
            // 
            // novoCodigoRequiredFieldValidator
            // 
            this.novoCodigoRequiredFieldValidator.ControlToValidate = this.novoCodigoTextBox;
            this.novoCodigoRequiredFieldValidator.CustomMessage = false;
            this.novoCodigoRequiredFieldValidator.Enabled = true;
            this.novoCodigoRequiredFieldValidator.ErrorMessage = "Campo \"Novo Código\" deve ser informado.";
            // 
            // classificacaoRequiredFieldValidator
            // 
            this.classificacaoRequiredFieldValidator.ControlToValidate = this.classificacaoTextBox;
            this.classificacaoRequiredFieldValidator.CustomMessage = false;
            this.classificacaoRequiredFieldValidator.Enabled = true;
            this.classificacaoRequiredFieldValidator.ErrorMessage = "Campo \"Classificação\" deve ser informado.";
            // 
            // classificacaoCustomValidator
            // 
            this.classificacaoCustomValidator.ControlToValidate = this.classificacaoTextBox;
            this.classificacaoCustomValidator.CustomMessage = false;
            this.classificacaoCustomValidator.Enabled = true;
            this.classificacaoCustomValidator.ErrorMessage = "Classificação inválida.";
            this.classificacaoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.classificacaoCustomValidator_CustomValidation);
            // 
            // classificacaoFilhosValidator
            // 
            this.classificacaoFilhosValidator.ControlToValidate = this.classificacaoTextBox;
            this.classificacaoFilhosValidator.CustomMessage = false;
            this.classificacaoFilhosValidator.Enabled = true;
            this.classificacaoFilhosValidator.ErrorMessage = "Não é possível alterar a classificação de um grupo que tenha um ou mais filhos";
            this.classificacaoFilhosValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.classificacaoFilhosValidator_CustomValidation);
            // 
            // codigoCBORequiredFieldValidator
            // 
            this.codigoCBORequiredFieldValidator.ControlToValidate = this.codigoCBOTextBox;
            this.codigoCBORequiredFieldValidator.CustomMessage = false;
            this.codigoCBORequiredFieldValidator.Enabled = false;
            this.codigoCBORequiredFieldValidator.ErrorMessage = "Campo \"Código CBO\" deve ser informado.";
            // 
            // descricaoRequiredFieldValidator
            // 
            this.descricaoRequiredFieldValidator.ControlToValidate = this.descricaoTextBox;
            this.descricaoRequiredFieldValidator.CustomMessage = false;
            this.descricaoRequiredFieldValidator.Enabled = true;
            this.descricaoRequiredFieldValidator.ErrorMessage = "Campo \"Descrição\" deve ser informado.";
            // 
            // descricaoAlteradaCustomValidator
            // 
            this.descricaoAlteradaCustomValidator.ControlToValidate = this.descricaoTextBox;
            this.descricaoAlteradaCustomValidator.CustomMessage = false;
            this.descricaoAlteradaCustomValidator.Enabled = true;
            this.descricaoAlteradaCustomValidator.ErrorMessage = null;
            this.descricaoAlteradaCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.descricaoAlteradaCustomValidator_CustomValidation);
            // 
            // fileSystemWatcher1
            // 
            this.fileSystemWatcher1.EnableRaisingEvents = true;
            this.fileSystemWatcher1.SynchronizingObject = this;
            // 
            // MainForm
            // 
            this.AcceptButton = this.okButton;
            this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.DataSource);
            this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.ByDays);
            this.formDataBinder.SetBindProperty(this, null);
            this.CancelButton = this.cancelarButton;
            this.ClientSize = new System.Drawing.Size(677, 498);
            this.radarCommandList.SetCommand(this, null);
            this.Controls.Add(this.dataPanel);
            this.Controls.Add(this.horzSplitter);
            this.Controls.Add(this.wkGrid);
            this.Controls.Add(this.vertSplitter);
            this.Controls.Add(this.treeView);
            this.Controls.Add(this.radarStatusBar);
            this.Controls.Add(this.radarToolBar);
            this.DataControlsParent = this.dataPanel;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Menu = this.mainMenu;
            this.Name = "MainForm";
            this.Text = "MainForm";
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
            this.dataPanel.ResumeLayout(false);
            this.dataPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		#region Eventos

		/// <summary>
		/// Cancel and the Sair menu item both end the whole application, not just this window.
		/// </summary>
		private void OnSair(object sender, EventArgs e)
		{
			Application.Exit();
		}

		#region Recupera e mostra dados dos registros

		/// <summary>
		/// Copies the form into the edited record before saving and applies the rules that depend
		/// on the type.
		/// </summary>
		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			// Copies every bound control into the records first; the lines below then adjust the
			// values the binder does not handle.
			this.formDataBinder.Recupera(e.Registros);
			// Only the first record is adjusted, as the panel edits one record at a time.
			Cargo cargo = e.Registros[0].Editado as Cargo;

			// The type comes from the radio buttons, which have no bound property.
			cargo.Tipo = this.cargoRadioButton.Checked ? TipoCargo.Cargo : TipoCargo.Grupo;
			if (cargo.Tipo == TipoCargo.Grupo)
			{
				// A group keeps no CBO code.
				cargo.CodigoCBO = string.Empty;
			}

		    // With own codes in use the displayed code is stored as CodigoProprio as well;
		    // CargoRegistroEditor clears it again when reduced codes are in use.
		    if (this.frmAcesso != null && this.frmAcesso.UtilizaCodigoProprio)
		    {
                cargo.CodigoProprio = cargo.CodigoUtilizado;
		    }

            // Armazena o histórico de riscos ocupacionais.
            if ((HistoricoRiscoOcupacional.TemValor == false) &&
                (this.riscoOcupacionalF4TextBox.GetIdsSelecionados<int>().Count > 0))
            {
                // A record without risk history takes the current selection as its first entry
                // dated DateTime.MinValue; once history exists the box is read-only and edits go
                // through the dialog.
                HistoricoRiscoOcupacional.AdicionaHistorico(new HistoricoValoresInt
                                                            {
                                                                DataRegistro = DateTime.MinValue,
                                                                Valores = this.riscoOcupacionalF4TextBox.GetIdsSelecionados<int>().ToList()
                                                            });
            }

            // The record's occupational risks are always replaced by the form's history, including
            // an empty one.
            cargo.RiscosOcupacionais.SetHistoricos(HistoricoRiscoOcupacional.Itens);
		}

		/// <summary>
		/// Fills the form from the selected record and loads both histories.
		/// </summary>
		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			// okButton_Click unbinds one of the two code boxes before saving, so both are bound
			// again here before showing.
			this.formDataBinder.SetBindProperty(this.codigoTextBox, "CodigoUtilizado");
		    // Both code boxes show the same CodigoUtilizado value when a record is displayed.
		    this.formDataBinder.SetBindProperty(this.novoCodigoTextBox, "CodigoUtilizado");
			// Fills every bound control from the records; the histories below are loaded
			// separately because they are not bound.
			this.formDataBinder.Mostra(e.Registros);
		    // The stored state is used for the risk history so that unsaved edits do not affect
		    // it.
		    Cargo cargo = e.Registros[0].Inicial as Cargo;

            if (cargo != null)
            {
                // Carregas o histórico de riscos ocupacionais.
                HistoricoRiscoOcupacional.SetHistoricos(cargo.RiscosOcupacionais.Itens);

                // An empty history leaves the box with no selection, so the previous record's
                // risks are not kept.
                if (HistoricoRiscoOcupacional.TemValor)
                {
                    this.riscoOcupacionalF4TextBox.SetIdsSelecionados(HistoricoRiscoOcupacional.Atual.Valores);
                }
                else
                {
                    this.riscoOcupacionalF4TextBox.SetIdsSelecionados(new List<int>());
                }
                // Once a risk history exists, the box is read-only and changes go through the
                // history dialog.
                this.riscoOcupacionalF4TextBox.ReadOnly = (HistoricoRiscoOcupacional.Itens.Count > 0);
            }

            // Clearing first keeps a group, or a record without history, from showing the previous
            // record's activities.
            HistoricoAtividadesCargo.Itens.Clear();
			// Only a cargo loads its stored activity history, read by the edited record's Id.
			if (CargoEditado.Tipo == TipoCargo.Cargo)
			{
			    // The loaded object replaces the form's history, so the save later sends this same
			    // instance in the tag.
			    HistoricoAtividadesCargo = this.Editor.CargoBiz.LeHistoricoAtividadesCargo(CargoEditado.Id);
                if (HistoricoAtividadesCargo.TemValor)
                {
                    this.atividadesTextBox.Text = HistoricoAtividadesCargo.Atual.Valor;
                }
			}
			// With no history the box stays editable and whatever is typed becomes the first entry
			// on save.
			this.atividadesTextBox.ReadOnly = HistoricoAtividadesCargo.TemValor;
            
            // Must run after Mostra so the radio buttons follow the loaded type before enabling
            // the dependent controls.
            HabilitaCampos();

			// A new record gets the next code in both code boxes and a classification suggested
			// from the selected tree node.
			if (this.Editor.EmInclusao)
			{
				// Clears the grid selection so no row appears to be the record being added.
				this.wkGrid.Selections.Clear();
	
				// The next code is placed in both boxes because okButton_Click takes the value
				// from codigoTextBox during inclusion.
				this.codigoTextBox.Text = this.Editor.CargoBiz.PegaProximoCodigo();
				this.novoCodigoTextBox.Text = this.codigoTextBox.Text;
				SugereClassificacao(this.treeView.SelectedNode);
				// Focus goes to the first data control so typing starts there.
				this.SetFocusInPrimeiroControle();
			}
		}
		#endregion

		/// <summary>
		/// Carrega os valores dos campos das formas de acesso.
		/// </summary>
		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			// A failure reading the access settings is shown but does not stop initialisation,
			// leaving frmAcesso null; methods that use it check for null first.
			try
			{
				// Reads the company's access settings; the mask from them drives both
				// classification validation and suggestion.
				frmAcesso = Editor.CargoBiz.LeFormasAcesso();
				classificacaoTextBox.Mascara = frmAcesso.MascaraClassificacao;
					
			}
			catch (Exception ex)
			{
				// Only the message is shown; initialisation carries on below.
				MessageBox(ex.Message);
			}


			// Expanded so every classification is visible after the company opens.
			treeView.ExpandAll();
			// Starts a new record, so the form opens ready to add.
			Editor.OnInclusao();
			// Selects the root so the grid and the classification suggestion start from the whole
			// tree.
			treeView.SelectedNode = treeView.Nodes[0];
            // Applies any active filter to the current grid list before reloading it.
            SetDataSourceFiltro();
            wkGrid.Reload();
		}

		/// <summary>
		/// Rebuilds the tree after a save, selects the saved record's parent group, and returns to
		/// inclusion mode. Exceptions are swallowed so the cursor is still restored.
		/// </summary>
		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			// The wait cursor covers the tree rebuild; the finally block always restores it.
			this.Cursor = Cursors.WaitCursor;

			try
			{
				// Rebuilds the tree so a new or reclassified record appears at its place.
				this.treeView.PopulateTree();
				// Finds the saved record's node by the edited record; null leaves the selection
				// and suggestion unchanged.
				TreeNode cargoNode = this.treeView.EncontraCargo((Cargo)e.Registros[0].Editado);

				if (cargoNode != null)
				{
					// The suggestion is built from the parent so the next inclusion lands beside
					// the saved record.
					SugereClassificacao(cargoNode.Parent ?? cargoNode);
					this.treeView.SelectedNode = cargoNode.Parent ?? cargoNode;
				}
				
				// Expanded again because PopulateTree rebuilt the nodes.
				this.treeView.ExpandAll();
				// After a save the form always goes back to adding a new record.
				this.Editor.OnInclusao();
			}
			catch (Exception)
			{
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Saves only when every validator passes. The cursor is restored even if saving throws.
		/// </summary>
		private void okButton_Click(object sender, EventArgs e)
		{
			// IsValid runs every validator; on failure nothing is saved.
			if (this.formValidator.IsValid)
			{
				// The finally block below resets the cursor even when the save throws.
				this.Cursor = Cursors.WaitCursor;
				try
				{
					// Both code boxes map to CodigoUtilizado, so only one stays bound: on
					// inclusion codigoTextBox supplies the value, otherwise novoCodigoTextBox
					// does, which lets the code be renamed.
					if (Editor.EmInclusao)
					{
						this.formDataBinder.SetBindProperty(this.novoCodigoTextBox, string.Empty);
					}
					else
					{
						this.formDataBinder.SetBindProperty(this.codigoTextBox, string.Empty);
					}

					// A new record's Id is 0 here, which the editor's save handler treats as
					// belonging to the record just saved.
					HistoricoAtividadesCargo.IdCargo = (int)CargoEditado.Id;
                    // With no history yet, typed activities become the first entry dated
                    // DateTime.MinValue.
                    if ((HistoricoAtividadesCargo.TemValor == false) && (string.IsNullOrEmpty(atividadesTextBox.Text) == false))
				    {
                        // Only when the cargo had no history; otherwise the box is read-only and
                        // the history already holds the value.
                        HistoricoAtividadesCargo.Itens.Add(new WK.Objetos.HistoricoValor
                        {
                            DataRegistro = DateTime.MinValue,
                            Valor = this.atividadesTextBox.Text
                        });
					}

                    // The activity history goes to the save through the tag, since the form
                    // binding does not carry it.
                    var tag = new CargoRegistroEditor.TagGravacao { HistoricoAtividadesCargo = HistoricoAtividadesCargo };

                    // Recupera must run before Grava so OnRecuperaRegistros has copied the form
                    // into the record.
                    Editor.Recupera();
					// The editor receives the tag in its save event and stores the activity
					// history after each Cargo record is saved.
					Editor.Grava(tag);
				}
				finally
				{
					this.Cursor = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// The column submenu is rebuilt each time the menu item is selected so it reflects the
		/// grid's current columns.
		/// </summary>
		private void exibirConfigurarListaMenuItem_Select(object sender, System.EventArgs e)
		{
			// Removes the placeholder item or the previous build before adding the grid's entries.
			this.exibirConfigurarListaMenuItem.MenuItems.Clear();
			this.wkGrid.AdicionaMenuConfiguracao(this.exibirConfigurarListaMenuItem);
			// Binds the fresh items to the command list so they behave like the other commands.
			this.radarCommandList.SetCommandsGrid(this.exibirConfigurarListaMenuItem.MenuItems);
		}
		#endregion

		#region Propriedades

		/// <summary>
		/// The first selected record in its edited state; assumes a selection exists.
		/// </summary>
		private Cargo CargoEditado
		{
			get 
			{ 
				// Yields null when the edited object is not a Cargo; callers read its members
				// without checking.
				return this.Editor.Selecionados[0].Editado as Cargo;
			}
		}
		#endregion

		#region Métodos

		/// <summary>
		/// Syncs the type radio buttons with the record and enables the new-code box according to
		/// the company's first access mode.
		/// </summary>
		private void HabilitaCampos()
		{
			// Radio buttons follow the record's type, and setting one clears the other.
			Cargo cargo = CargoEditado;
			cargoRadioButton.Checked = (cargo.Tipo == TipoCargo.Cargo);
			grupoRadioButton.Checked = !cargoRadioButton.Checked;

			if (frmAcesso != null)
		    {
		        // The array must hold at least one mode, as only index 0 is read.
		        TipoFormaAcesso[] formasDeAcessoDaEmpresa = frmAcesso.GetFormasAcesso();
		        // Only the first access mode returned is considered. Manual and automatic modes
		        // disable the new code; semiautomatic enables it only when editing.
		        switch (formasDeAcessoDaEmpresa[0])
		        {
		            case TipoFormaAcesso.Acesso_Manual:
		            case TipoFormaAcesso.Acesso_Automatico:
		                // The new-code box and its required validator are switched together, so a
		                // disabled box is never required.
		                novoCodigoTextBox.Enabled = false;
		                this.novoCodigoRequiredFieldValidator.Enabled = false;
		                break;
		            case TipoFormaAcesso.Acesso_Semiautomatico:
                        // During inclusion codigoTextBox supplies the code, so the new-code box is
                        // needed only when editing.
                        novoCodigoTextBox.Enabled = !Editor.EmInclusao;
		                novoCodigoRequiredFieldValidator.Enabled = !Editor.EmInclusao;
		                break;
		        }
		    }
			// Runs after the radio buttons are set, so CBO, risk and activity controls follow the
			// record's type.
			HabilitaControlesCargo();
		}
		#endregion

		#region Eventos Grid

		/// <summary>
		/// The CBO columns have no MappingName, so their text is looked up per cell from the
		/// cargo's CBO code.
		/// </summary>
		private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			// e.DataSource is the row's object; rows that are not Cargo keep the default text.
			Cargo cargo = e.DataSource as Cargo;
			if (cargo != null)
			{
				if (e.Column == this.codigoCBOGridColumn)
				{
					// The CBO is read for each painted cell; an unknown code leaves the cell as it
					// was.
					CBO cbo = Editor.CBOBiz.Le(cargo.CodigoCBO);
					if (cbo != null)
					{
						// The column shows the CBO record's code.
						e.Style.Text = cbo.Codigo;
					}
				}
				else if(e.Column == this.descricaoCBOGridColumn)
				{
					CBO cbo = Editor.CBOBiz.Le(cargo.CodigoCBO);
					if (cbo != null)
					{
						// This column starts hidden; its text is filled only when shown.
						e.Style.Text = cbo.Descricao;
					}
				}
			}
		}
		#endregion

		#region Validadores

		/// <summary>
		/// Rejects a classification that ends in a dot, is already used by another record, lacks an
		/// existing parent, or does not match the mask's level count and digit widths.
		/// </summary>
		private void classificacaoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// Any sender other than a ClassificacaoTextBox passes without checks.
			WK.Windows.Forms.ClassificacaoTextBox classificacao = sender as WK.Windows.Forms.ClassificacaoTextBox;
			if (classificacao != null)
			{
				// Mask levels by dot, e.g. "99.999" gives two levels of widths 2 and 3.
				string[] mascara = classificacao.Mascara.Split('.');

				// Typed levels, e.g. "01.002" gives "01" and "002".
				string[] classificacaoMascara = classificacao.Text.Split('.');
                string classificacaoComposta = classificacao.Text;
                // A trailing dot, e.g. "01.", leaves an empty last level and counts as not
                // following the mask.
                if ((classificacao.Text.IndexOf(".") != -1) && (classificacao.Text.LastIndexOf(".") == (classificacao.Text.Length - 1)))
                {
                    e.ErrorMessage = "A classificação não segue o padrão da máscara selecionada.";
                    e.IsValid = false;
                    return;
                }

				// An empty text skips the duplicate check; the required validator covers it.
				if(classificacaoComposta.Length > 0)
				{
					CargoRegistroEditor editor = this.Editor;
					// The loaded record of the first selection, to which the typed classification
					// is compared.
					Cargo c = (Cargo)editor.Selecionados[0].Inicial;

					// An unchanged classification is not a duplicate of itself, so the lookup runs
					// only when it differs from the loaded one.
					if(!c.Classificacao.Equals(classificacaoComposta))
					{
						// A non-null result means another record already holds this
						// classification.
						c = editor.CargoBiz.ExisteClassificacao(classificacaoComposta);
						if (c != null)
						{
							e.ErrorMessage = "Esta classificação já existe.";
							e.IsValid = false;
							return;
						}
					}
				}


				// The parent classification is every level but the last, e.g. "01.02.003" gives
				// "01.02".
				StringBuilder classificacaoPai = new StringBuilder();

				// verifica se o cargo tem superior
				if (classificacaoMascara.Length > 1)
				{
					// Walks all but the last level, e.g. "01.02.003" appends "01", ".", "02" and
					// stops.
					int i = 0;

					while (i < (classificacaoMascara.Length - 1))
					{
						classificacaoPai.Append(classificacaoMascara[i++]);
						if (i < (classificacaoMascara.Length - 1))
						{
							classificacaoPai.Append('.');
						}
					}

					// The parent is searched among all stored records, not only the grid's list.
					Cargo[] cargos = this.Editor.CargoBiz.Busca();
					// Starts invalid and becomes valid only when some record has exactly the
					// parent classification.
					e.ErrorMessage = "Esta classificação não possui um nível superior válido.";
					// No early return: when the parent is missing, the mask checks below can still
					// replace this message or leave it.
					e.IsValid = false;

					foreach (Cargo c in cargos)
					{
						if (c.Classificacao.Equals(classificacaoPai.ToString()))
						{
							e.IsValid = true;
							break;
						}
					}
				}

				// verifica se a classificação segue o padrão da mascára selecionada
				if (classificacaoMascara.Length > mascara.Length)
				{
					// More levels than the mask, e.g. "01.02.03" against "99.99".
					e.ErrorMessage = "A classificação não segue o padrão da máscara selecionada.";
					e.IsValid = false;
					return;
				}

				// Every level must have exactly as many digits as the mask level, e.g. "1.02"
				// fails against "99.99".
				for(int i = 0; i < classificacaoMascara.Length; i++)
				{
					// Widths must match exactly, so "01.2" fails against "99.99" and "01.002"
					// passes against "99.999".
					if(classificacaoMascara[i].Length != mascara[i].Length)
					{
						e.ErrorMessage = "A classificação não segue o padrão da máscara selecionada.";
						e.IsValid = false;
						return;
					}
				}
			}
		}

		// Se o grupo tem filhos então não deixa alterar a classificacao do mesmo
		private void classificacaoFilhosValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// Applies only when editing. Any other record whose classification starts with the
			// loaded one counts as a child and blocks the change.
			if(!Editor.EmInclusao)
			{
				// The loaded record: its classification is compared with the box, and it is
				// skipped among the candidate children.
				Cargo cargo = Editor.Selecionados[0].Inicial as Cargo;
				string classificacao = cargo.Classificacao;

				// An unchanged classification never blocks, so a group with children can still be
				// saved.
				if(classificacao != this.classificacaoTextBox.Text)
				{
					// The editor's list of all records loaded for the company, not only the grid's
					// list.
					IList dataSource = this.Editor.DataSource as IList;
					foreach (object o in dataSource)
					{
						// Every element is cast to Cargo, so the list is expected to hold only
						// Cargo records.
						Cargo cargoFilho = (Cargo)o;
						// IndexOf(...) == 0 is a prefix test, so "01.1" also matches records such
						// as "01.10".
						if((cargoFilho != cargo) && cargoFilho.Classificacao.IndexOf(classificacao) == 0)
						{
							// The designer-set message about groups with children is the one
							// shown.
							e.IsValid = false;
							return;
						}
					}
				}
			}
		}
		#endregion
		
		#region Importação e Exportação

		private void importacaoCommand_CommandExecute(object sender, EventArgs e)
		{
			// Funcao names the import layout; ImportacaoType selects the class that reads cargos.
			RadarImportacaoForm form = new RadarImportacaoForm
			                           	{
			                           		Modulo = Modulo.Nenhum,
			                           		Funcao = "CargoImp",
			                           		ImportacaoType = typeof(ImportacaoCargo),
			                           		Controle = this,
			                           		Text = "Importação de Cargos"
			                           	};
            // Modal, so the import finishes before the check below.
            form.ShowDialog(this.FindForm());

            // Only a successful import refreshes the application to show new records.
            if(form.ImportouRegistros)
            {
                RadarWinApp.Current.Atualiza();
            }
		}

		private void exportacaoCommand_CommandExecute(object sender, EventArgs e)
		{
			// Export changes no records, so nothing is refreshed afterwards.
			RadarExportacaoForm form = new RadarExportacaoForm
			{
				Modulo = Modulo.Nenhum,
				Funcao = "CargoExp",
				ExportacaoType = typeof(ExportacaoCargo),
				Controle = this,
				Text = "Exportação de Cargos"
			};
			form.ShowDialog(this.FindForm());
		}

        private void importacaoHistoricosCommand_CommandExecute(object sender, EventArgs e)
        {
            // Same flow as the cargo import but for histories, with its own layout name and reader
            // type.
            RadarImportacaoForm form = new RadarImportacaoForm
            {
                Modulo = Modulo.Nenhum,
                Funcao = "CargHistImp",
                ImportacaoType = typeof(ImportacaoHistoricosCargo),
                Controle = this,
                Text = "Importação de Históricos"
            };
            form.ShowDialog(this.FindForm());

            if (form.ImportouRegistros)
            {
                // Refreshes only when histories were actually imported.
                RadarWinApp.Current.Atualiza();
            }
        }

        private void exportacaoHistoricosCommand_CommandExecute(object sender, EventArgs e)
        {
            // Exports histories with its own layout name and writer type.
            RadarExportacaoForm form = new RadarExportacaoForm
            {
                Modulo = Modulo.Nenhum,
                Funcao = "CargHistExp",
                ExportacaoType = typeof(ExportacaoHistoricoCargo),
                Controle = this,
                Text = "Exportação de Históricos"
            };
            form.ShowDialog(this.FindForm());
        }
		#endregion
		
		private void propriedadesCommand_CommandExecute(object sender, EventArgs e)
		{
			// Properties can change the access modes, so they are read again only when the dialog
			// returns OK.
			PropriedadesForm frm = new PropriedadesForm();
			if(frm.ShowDialog(this).Equals(DialogResult.OK))
			{
				// Reloaded so code handling and HabilitaCampos use the new modes.
				frmAcesso = Editor.CargoBiz.LeFormasAcesso();
				// Starts a new record and suggests a classification under the selected node with
				// the new settings.
				Editor.OnInclusao();
				SugereClassificacao(treeView.SelectedNode);
				RadarWinApp.Current.Atualiza();
			}
			// Disposed whether or not the dialog returned OK.
			frm.Dispose();
		}

		/// <summary>
		/// Both radio buttons share the panel, so checking cargo unchecks group and fires this
		/// handler too.
		/// </summary>
		private void grupoRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			HabilitaControlesCargo();
		}

		/// <summary>
		/// Only a cargo takes a CBO, risks and activities. Choosing group disables them, drops the
		/// CBO requirement and clears their values.
		/// </summary>
		private void HabilitaControlesCargo()
		{
			// Each cargo-only control and the CBO requirement follow the cargo option.
			codigoCBOTextBox.Enabled = cargoRadioButton.Checked;
			codigoCBORequiredFieldValidator.Enabled = cargoRadioButton.Checked;
            riscoOcupacionalF4TextBox.Enabled = cargoRadioButton.Checked;
            atividadesTextBox.Enabled = cargoRadioButton.Checked;
			if(!cargoRadioButton.Checked)
			{
				// Clearing happens only when switching to group; switching back to cargo leaves
				// the fields empty.
				LimpaCamposNaoGrupo();
			}
		}

		private void LimpaCamposNaoGrupo()
		{
			// An Id of 0 clears the selected CBO.
			codigoCBOTextBox.IdRegistroSelecionado = 0;
			// Null clears the selected risks.
			this.riscoOcupacionalF4TextBox.ItensSelecionados = null;
            // Clears the risk history too, so OnRecuperaRegistros saves a group with no risks.
            HistoricoRiscoOcupacional.Itens.Clear();
			// Empties the activities so a group is saved without them.
			this.atividadesTextBox.Text = String.Empty;
		}

		private void treeView_SelecionouElementoRaiz(object sender, TreeViewEventArgs e)
		{
			// Lists everything under the root in the grid.
			if (e.Node != null)
			{
				CarregaGrid(e.Node);
			}

			// The suggestion is refreshed only while adding, so an edited record keeps its
			// classification.
			if (Editor.EmInclusao)
			{
				SugereClassificacao(e.Node);
			}
		}

		/// <summary>
		/// Shows in the grid the records under the nearest enclosing group and opens the clicked
		/// record for editing.
		/// </summary>
		private void treeView_SelecionouCargo(object sender, CargoTreeViewEventArgs e)
		{
			// Only the first selected node and cargo are used.
			if(e.Nodes != null && e.Nodes.Length > 0)
			{
				// The walk starts at the clicked node, so a clicked group loads its own subtree.
				TreeNode node = e.Nodes[0];
				// Walks up from the clicked node to the first node whose Tag is a group; for a
				// top-level cargo this ends at null and the grid is left as it was.
				while (node != null)
				{
					Cargo c = node.Tag as Cargo;
					if (c != null && c.Tipo == TipoCargo.Grupo)
					{
						break;
					}
					node = node.Parent;
				}

				if (node != null)
				{
					CarregaGrid(node);
				}

				// The cargo is opened even when no enclosing group was found.
				Cargo cargo = e.Cargos[0];
				if (cargo != null)
				{
					// The clicked record is edited.
					Editor.EditaRegistros(new object[]{cargo}, true);
				}

				if(Editor.EmInclusao)
				{
					// node may be null here; SugereClassificacao then does nothing.
					SugereClassificacao(node);
				}
			}
		}

		/// <summary>
		/// Adds every descendant's Tag depth-first, but not the node's own Tag.
		/// </summary>
		private void CarregaGridRecursivo(TreeNode node)
		{
			// Adds children before deeper levels, e.g. under "01" the order is "01.01",
			// "01.01.01", then "01.02".
			if(node != null)
			{
				foreach(TreeNode n in node.Nodes)
				{
                    // Tags are added as they are; SetDataSourceFiltro later keeps only Cargo
                    // entries.
                    cargosDataSource.Add(n.Tag);
					CarregaGridRecursivo(n);
				}
			}
		}

        /// <summary>
        /// Reapplies the active filter to the new list, when one is set, before reloading the grid.
        /// </summary>
        private void CarregaGrid(TreeNode node)
        {
            // Cleared first so the grid shows only the chosen subtree.
            this.cargosDataSource.Clear();
            CarregaGridRecursivo(node);
            // The grid is pointed at the same list again after the contents change.
            wkGrid.DataSource = cargosDataSource;

            // Filter data is set only once a filter has been used, so the first load shows the
            // subtree unfiltered.
            if (filtroHelper.DataSource != null)
            {
                SetDataSourceFiltro();
            }
            
            // Reload repaints the grid from the updated list.
            wkGrid.Reload();
        }

		/// <summary>
		/// Walks up to the nearest group, or the top node, then fills the classification only when
		/// a string suggestion comes back.
		/// </summary>
		private void SugereClassificacao(TreeNode cargoSelecionadoNode)
		{
			// The suggestion is built under the nearest group, or under the top node when the walk
			// runs out of parents.
			TreeNode parentNode = cargoSelecionadoNode;

			// Stops at a group or at a node with no parent, so parentNode is null only when the
			// argument was null.
			while(parentNode != null)
			{
				Cargo cargoSelected = parentNode.Tag as Cargo;
				if((cargoSelected != null && cargoSelected.Tipo == TipoCargo.Grupo) ||
					parentNode.Parent == null)
					break;
				else
					parentNode = parentNode.Parent;
			}

			// The root node and the mask are passed so the suggestion can search the whole tree.
			if (parentNode != null) 
			{
				object sugestao = ClassificationSuggestion(treeView.Nodes[0], parentNode, classificacaoTextBox.Mascara);
				string sugestionClassification = sugestao as string;
				
				// A TreeNode result means no suggestion fits, and the box keeps its text.
				if (null != sugestionClassification)
				{
					classificacaoTextBox.Text = sugestionClassification;
				}
			}
		}

		/// <summary>
		/// Builds the next classification under the chosen group from the mask, e.g. mask "99.99"
		/// and a group "01" whose children are "01.01" and "01.02" gives "01.03". Returns a string
		/// when a suggestion is built, or the TreeNode found when the level is already at the
		/// mask's depth or the next number would not fit the level's width; callers keep only the
		/// string result. Throws when the mask is empty.
		/// </summary>
		public object ClassificationSuggestion(TreeNode rootNode, TreeNode node, string mascara)
		{

			// An empty mask cannot describe any level, so no suggestion is possible.
			if (string.IsNullOrEmpty(mascara))
			{
				throw new WKException("Nenhuma máscara foi selecionada");
			}

			// Collects the suggested classification level by level.
			StringBuilder sugestion = new StringBuilder();

			// Criando array de máscara
			string[] mask = mascara.Split('.');

			// Holds the classification taken from a node text, the root text for the root.
			string currentNodeText;
			// Stays null for the root; only the branches below assign it.
			string[] currentNivelMask = null;

			// No raiz

			if (node.Text.Equals(rootNode.Text))
			{
				// The root text has no classification part, so its whole text is used.
				currentNodeText = node.Text;
			}
			else
			{
				// Tree node texts are expected to start with the classification followed by a
				// space; a text without a space makes IndexOf return -1 and Substring throw.
				currentNodeText = node.Text.Substring(0, node.Text.IndexOf(" "));
				// Levels of the chosen group, e.g. "01.02" gives two.
				currentNivelMask = currentNodeText.Split('.');

				// A node already at the deepest mask level cannot take children, so the node
				// itself is returned instead of a suggestion.
				if (currentNivelMask.Length == mask.Length)
				{
					// NodeFind locates the node with this classification from the root.
					TreeNode n = NodeFind(currentNodeText, rootNode);
					if (null != n)
						return n;
				}
			}
		

			// Caso o Nó tenha filhos
			if (node.Nodes.Count > 0)
			{
				// The scan position counts children numbered 1, 2, 3 in order.
				int index = 0;
				ushort mascaraAtual;

				// Scans the children in tree order.
				while (index < node.Nodes.Count)
				{
					// Each child's classification is its text up to the first space.
					currentNodeText = node.Nodes[index].Text.Substring(0, node.Nodes[index].Text.IndexOf(" "));
					currentNivelMask = currentNodeText.Split('.');

					// The child's last level as a number, e.g. "01.03" gives 3.
					mascaraAtual = WK.Conversao.ParaUshort(currentNivelMask[currentNivelMask.Length - 1]);

					// With a single child numbered 1, the next free number is 2 and the scan moves
					// past it.
					if (node.Nodes.Count == 1 && mascaraAtual == 1)
					{
						// E.g. a single child "01.01" makes the last level "02" and the final
						// suggestion "01.02".
						mascaraAtual++;
						if (mascaraAtual.ToString().Length == 1)
							currentNivelMask[currentNivelMask.Length - 1] = "0" + mascaraAtual.ToString();
						else
							currentNivelMask[currentNivelMask.Length - 1] = mascaraAtual.ToString();
						// Ends the loop since there is only one child.
						++index;
					}
					else
					{
						// The scan stops at the first child whose last level is not its position
						// plus one, so a gap such as 01, 02, 04 suggests 03 rather than 05.
						if (mascaraAtual == index + 1)
							++index;
						else
							break;
					}
				}

				// The next number is one past the scan position; if it has more digits than the
				// level allows (e.g. 100 for a two-digit level) the node is returned instead.
				mascaraAtual = (ushort)(index + 1);
				// The last level's width comes from the mask at the child's depth.
				if (mascaraAtual.ToString().Length > mask[currentNivelMask.Length - 1].Length)
				{
					TreeNode n = NodeFind(currentNodeText, rootNode);
					if (null != n)
						return n;
				}

				// Only the last level changes; the upper levels come from the child scanned last.
				currentNivelMask[currentNivelMask.Length - 1] = mascaraAtual.ToString();

				// Reused for each level and emptied after appending.
				StringBuilder temp = new StringBuilder();

				// Each level is right-aligned and zero-padded to the mask width, e.g. "3" in a
				// "99" level becomes "03".
				for (int i = 0; i < currentNivelMask.Length; i++)
				{
					// Counts copied characters so a level never exceeds its mask width.
					ushort count = 0;
					// Copying starts at the rightmost character of the level.
					int posTemp = currentNivelMask[i].Length - 1;
					while (posTemp > -1)
					{
						// Longer values keep their rightmost characters, e.g. "123" in a two-digit
						// level gives "23".
						if (count == mask[i].Length)
							break;
						// Characters are inserted at the front, so the level is copied from right
						// to left.
						temp.Insert(0, currentNivelMask[i][posTemp--]);
						if (posTemp < 0)
						{
							// Once the source is used up, pads with zeros up to the mask width.
							posTemp = mask[i].Length - currentNivelMask[i].Length - 1;
							while (posTemp > -1)
							{
								temp.Insert(0, "0");
								posTemp--;
							}
						}
						// One more character copied for this level.
						count++;
					}
					// Adds the padded level to the suggestion.
					sugestion.Append(temp);
					// No dot follows the last level.
					if (i == currentNivelMask.Length - 1)
						break;
					sugestion.Append('.');
					temp.Remove(0, temp.Length);
				}

				// E.g. children "01.01" and "01.02" under "01" with mask "99.99" give "01.03".
				return sugestion.ToString();
				
			}

			// The root labelled "Cargos" with no children gets the first first-level code, e.g.
			// "001" for a three-digit first level.
			if (node.Text.Equals("Cargos"))
			{
				// Adds leading zeros, so a two-digit first level gives "01".
				for (int i = 0; i < mask[0].Length - 1; i++)
					sugestion.Append("0");
				sugestion.Append("1");
				return sugestion.ToString();
			}

			// For a group without children, its own levels are copied with a trailing dot, then
			// the first child number is added.
			StringBuilder temp2 = new StringBuilder();

			// caso o nodo selecionado não tenha filhos 

			for (int i = 0; i < currentNivelMask.Length; i++)
			{
				ushort count = 0;
				int posTemp = currentNivelMask[i].Length - 1;
				while (posTemp > -1)
				{
					if (count == mask[i].Length)
						break;
					temp2.Insert(0, currentNivelMask[i][posTemp--]);
					if (posTemp < 0)
					{
						posTemp = mask[i].Length - currentNivelMask[i].Length - 1;
						while (posTemp > -1)
						{
							temp2.Insert(0, "0");
							posTemp--;
						}
					}
					count++;
				}
				sugestion.Append(temp2);
				// The trailing dot comes before the new level appended below.
				sugestion.Append('.');
				temp2.Remove(0, temp2.Length);
			}

			// Indexing the mask at the current depth throws when the group is already at the
			// deepest level.
			for (int i = 0; i < mask[currentNivelMask.Length].Length - 1; i++)
				sugestion.Append("0");
			// E.g. group "01" with mask "99.999" and no children gives "01.001".
			sugestion.Append("1");
			return sugestion.ToString();
		}

		/// <summary>
		/// Public entry used by ClassificationSuggestion to find a node by classification.
		/// </summary>
		public TreeNode NodeFind(string classification, TreeNode rootNode)
		{

			// A classification equal to the root text returns the root; otherwise the search runs
			// depth-first over all descendants.
			if (classification == rootNode.Text) return rootNode;

			// Otherwise searches the children of rootNode depth-first.
			return NodeFind(rootNode, classification);
		}

		private TreeNode NodeFind(TreeNode parentNode, string classification)
		{
			// A null parent finds nothing.
			if (parentNode != null)
			{
				foreach (TreeNode n in parentNode.Nodes)
				{
					// Node texts are expected to hold a space after the classification; without
					// one Substring throws.
					string s = n.Text.Substring(0, n.Text.IndexOf(" ")).Trim();
					// Compares the classification part of the node text, trimmed.
					if (s == classification)
					{
						// The first match in depth-first order is returned.
						return n;
					}
					else
					{
						// The recursion uses the public overload, which first compares against the
						// child's full text, then searches its children.
						TreeNode r = NodeFind(classification, n);
						if (r != null) return r;
					}
				}
			}
			// Null means no node has this classification.
			return null;
		}

		/// <summary>
		/// An existing code opens that record. An unknown code keeps the two code boxes in step
		/// according to the access mode, or starts a new inclusion keeping the typed code in
		/// semiautomatic mode.
		/// </summary>
		private void codigoTextBox_Leave(object sender, System.EventArgs e)
		{
		    // Skipped before a company is open or the access settings are read, as both are needed
		    // below.
		    if (RadarInstance.TemEmpresaAberta == false)
		    {
		        // Without an open company no lookup is possible.
		        return;
		    }

            // The access modes are required for the branches below.
            if (this.frmAcesso == null)
            {
                return;
            }
			
			// Looks up a stored record by the typed code.
			Cargo cargo = Editor.CargoBiz.ExisteCodigo(codigoTextBox.Text);
			if(cargo != null)
			{
				// The found record is opened, so typing an existing code switches to editing it.
				Editor.EditaRegistros(new object[]{cargo});
			}
			else
			{
                // Only the first access mode is used, as in HabilitaCampos.
                TipoFormaAcesso[] formasDeAcessoDaEmpresa = this.frmAcesso.GetFormasAcesso();
				if(Editor.EmInclusao)
				{
					if (formasDeAcessoDaEmpresa[0] == TipoFormaAcesso.Acesso_Manual || formasDeAcessoDaEmpresa[0] == TipoFormaAcesso.Acesso_Automatico)
					{
                        // Manual or automatic: codigoTextBox is set back to the new-code box's
                        // value.
                        codigoTextBox.Text = novoCodigoTextBox.Text;
					}
					else
					{
                        // Semiautomatic: the new-code box copies the typed code.
                        novoCodigoTextBox.Text = codigoTextBox.Text; 
					}
					// Returns while adding, so the classification is not suggested again.
					return;
				}
				else
				{
					// OnInclusao resets the fields, so the typed code is saved first and put back
					// in semiautomatic mode.
					string s = codigoTextBox.Text;
					// Leaving an unknown code while editing starts a new record.
					Editor.OnInclusao();
                    if (formasDeAcessoDaEmpresa[0] == TipoFormaAcesso.Acesso_Semiautomatico)
                    {   
                        codigoTextBox.Text = s;
                        novoCodigoTextBox.Text = s; 
                    }
				}

				// The new record gets a classification under the selected node.
				SugereClassificacao(this.treeView.SelectedNode);
				// Focus moves to the type selection to continue filling the new record.
				this.grupoRadioButton.Focus();
			}
		}

        /// <summary>
        /// Opens the risk history dialog only when a history exists. Afterwards the box shows the
        /// current entry and stays read-only while any history remains.
        /// </summary>
        public void historicoRiscoOcupacionalButton_Click(object sender, EventArgs e)
        {
            if ((HistoricoRiscoOcupacional != null) && (HistoricoRiscoOcupacional.Itens.Count > 0))
            {
                // The dialog receives the edited record of the first selection.
                var cargo = (Cargo)Editor.Selecionados[0].Editado;
                // The dialog is read-only without full permission.
                RiscoOcupacionalHistoricoForm frm = new RiscoOcupacionalHistoricoForm(PodeIncluirRegistros() == false, cargo);
                // Allows the first entry dated DateTime.MinValue created in OnRecuperaRegistros.
                frm.PermiteDataZerada = true;
                frm.Historicos = HistoricoRiscoOcupacional.Itens;
                frm.ShowDialog(this);
                frm.Dispose();

                // After the dialog closes, an empty history clears the box and gives it focus so
                // risks can be picked again.
                if (HistoricoRiscoOcupacional.Itens.Count == 0)
                {
                    this.riscoOcupacionalF4TextBox.Focus();
                    this.riscoOcupacionalF4TextBox.SetIdsSelecionados(new List<int>());
                }
                else
                {
                    this.riscoOcupacionalF4TextBox.SetIdsSelecionados(HistoricoRiscoOcupacional.Atual.Valores);
                }
                // Read-only while any entry remains.
                this.riscoOcupacionalF4TextBox.ReadOnly = HistoricoRiscoOcupacional.TemValor;
            }
            else
            {
                MessageBox(String.Format("Este campo ainda não possui risco ocupacional armazenado."));
            }
        }

        /// <summary>
        /// Choosing a CBO replaces the description with the CBO's description.
        /// </summary>
        private void codigoCBOTextBox_RegistroChanged(object sender, EventArgs e)
        {
            // A cleared CBO leaves the description as it is.
            if (this.codigoCBOTextBox.CBOSelecionado != null)
            {
                this.descricaoTextBox.Text = this.codigoCBOTextBox.CBOSelecionado.Descricao;
            }
        }

        /// <summary>
        /// The description is compared with the CBO only for a cargo, either new or with a CBO code
        /// different from the loaded one.
        /// </summary>
        private bool DeveValidarDescricaoSugerida()
        {
            // A group has no CBO, so nothing is compared.
            if (this.cargoRadioButton.Checked == false)
            {
                return false;
            }

            // While adding, the description is always checked.
            if (this.Editor.EmInclusao)
            {
                return true;
            }

            var cargoIni = this.Editor.Selecionados[0].Inicial as Cargo;

            // The text of the CBO box is compared with the loaded code.
            string cboNovo = this.codigoCBOTextBox.Text;
            // Any difference, including an empty box against a stored code, triggers the check.
            if (cargoIni != null && String.Compare(cboNovo, cargoIni.CodigoCBO) != 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// A mismatch only shows a message; e.IsValid is never set here, so saving goes ahead.
        /// </summary>
        private void descricaoAlteradaCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // Returns with the validation state unchanged.
            if (DeveValidarDescricaoSugerida() == false)
            {
                return;
            }
            string descricaoNova = this.descricaoTextBox.Text;

            // CBOSelecionado is used without a null check; the required CBO validator runs earlier
            // for a cargo.
            string descricaoSugerida = this.codigoCBOTextBox.CBOSelecionado.Descricao;

            // An exact, case-sensitive comparison; any difference shows the message.
            if (String.Compare(descricaoNova, descricaoSugerida) != 0)
            {
                MessageBox("A 'Descrição' do cargo deve estar consistente com o 'CBO' cadastrado.");
            }
        }
		#region Implementação da Classe abstrata Radar.RadarDataForm

		#region Métodos

        /// <summary>
        /// Title of the filter window.
        /// </summary>
        protected override string TituloFiltro
        {
            get
            {
                return "Filtro de Cargos";
            }
        }

        /// <summary>
        /// Filtered records are matched back to the list by Id.
        /// </summary>
        public override Func<Cargo, IComparable> ChaveAlteracaoFiltro
        {
            get
            {
                // The Id maps filtered records to the listed ones.
                return x => x.Id;
            }
        }

        public override void AdicionaCamposFiltro()
        {
            // Range on the code with a ushort numeric box; OnFiltrarCodigo does the matching.
            filtroHelper.AdicionaCampo(x => x.CodigoUtilizado).
                ParaFiltragem(TipoFiltro.Range).
                ComDescricao("Código: ").
                FiltroCustom(OnFiltrarCodigo).
                ComControl("cargo_cod").
                NumericTextBox<ushort>();

            // The field key x.Id carries the CBO filter; matching is done by OnFiltrarCBO, not by
            // the key.
            filtroHelper.AdicionaCampo(x => x.Id).
                ComDescricao("Código CBO: ").
                FiltroCustom(OnFiltrarCBO).
                ComControl("cargo_cbo").
                F4TextBoxSelecaoMultipla<CBO, CBOTextBoxSelecaoMultipla>(x => x.Codigo);

            // The field key x.CodigoCBO carries the occupational risk filter; matching is done by
            // OnFiltrarRiscoOcupacional.
            filtroHelper.AdicionaCampo(x => x.CodigoCBO).
                ComDescricao("Risco Ocupacional: ").
                FiltroCustom(OnFiltrarRiscoOcupacional).
                ComControl("cargo_risc").
                ItensTabelaESocialSelecaoMultipla<ItemTabelaESocial, ELDETEC.Radar.Windows.ItensTabelaESocialTextBoxSelecaoMultipla>(x => x.Id, WK.TipoTabelaESocial.EsRiscoOcupacional);

            // Type filter offered as a combo box over TipoCargo.
            filtroHelper.AdicionaCampo(x => x.Tipo).
                ComDescricao("Tipo: ").
                ComControl("cargo_tipo").
                BaseEnumComboBox<TipoCargo>();

            // Like filters match description text.
            filtroHelper.AdicionaCampo(x => x.Descricao).
                ParaFiltragem(TipoFiltro.Like).
                ComDescricao("Descrição: ").
                ComControl("cargo_desc").
                WKTextBox();

            // Filters on the activity description.
            filtroHelper.AdicionaCampo(x => x.DescricaoAtividades).
                ParaFiltragem(TipoFiltro.Like).
                ComDescricao("Atividade: ").
                ComControl("cargo_ativ").
                WKTextBox();
        }

        /// <summary>
        /// Makes the filtered list both the editor's data source and the grid's list, marks the
        /// status bar when any field is filtered, and returns to inclusion mode.
        /// </summary>
        public override void OnFiltrar(object sender, OnFiltrarEventArgs<ELDETEC.Radar.Objetos.Cargo> args)
        {
            // Painting is suspended until EndUpdate, so the grid redraws once.
            wkGrid.GridControl.BeginUpdate();
            // Copies the filtered items into a fresh list.
            var lista = new ArrayList(args.ListaFiltrada.ToArray());
            // The editor keeps its list instance and replaces its contents, so the classification
            // checks then see only filtered records.
            Editor.SetDataSource(lista);

            // The grid list gets the same filtered items.
            cargosDataSource.Clear();
            cargosDataSource.AddRange(lista);
            // The status bar marks the filter as active when any field is filtered.
            Editor.StatusBar.ExibirFiltro = args.CamposFiltrados.Any();
            wkGrid.Reload();
            wkGrid.GridControl.EndUpdate();

            // Returns to adding a new record after filtering.
            Editor.OnInclusao();
        }

        /// <summary>
        /// Keeps cargos whose current risk entry matches the chosen risk ids; cargos without a risk
        /// history are dropped.
        /// </summary>
        private static IEnumerable<Cargo> OnFiltrarRiscoOcupacional(object sender, OnFiltrarCustomEventArgs<Cargo> args)
        {
            // The chosen risk items reduced to their ids.
            IEnumerable<int> ids = args.CampoFiltro.Valores.OfType<ItemTabelaESocial>().Select(x => x.Id);
            // Only the current risk entry is compared, not older entries.
            return args.ListaFiltrada.Where(cargo => cargo.RiscosOcupacionais.TemValor &&
                                                      CollectionHelper.ContemGeneric(ids, cargo.RiscosOcupacionais.Atual.Valores));
        }

        /// <summary>
        /// A chosen CBO code acts as a prefix, e.g. "2521" matches cargo CBO "252105".
        /// </summary>
        private static IEnumerable<Cargo> OnFiltrarCBO(object sender, OnFiltrarCustomEventArgs<Cargo> args)
        {
            // Only CBO objects among the chosen values count.
            IEnumerable<CBO> cbos = args.CampoFiltro.Valores.OfType<CBO>();
            IEnumerable<string> cbosFiltrado = cbos.Select(x => x.Codigo);

            // E.g. a chosen "2521" keeps "252105", and "252105" chosen does not keep "2521".
            return args.ListaFiltrada.Where(cargo => cbosFiltrado.Any(x => cargo.CodigoCBO.Length >= x.Length && cargo.CodigoCBO.StartsWith(x)));
        }

        /// <summary>
        /// Compares only the digits of the code against the range; a code with no digits is
        /// excluded. An upper bound of 0 means no upper limit, e.g. 5 to 0 keeps 5 up to
        /// ushort.MaxValue.
        /// </summary>
        private static IEnumerable<Cargo> OnFiltrarCodigo(object sender, OnFiltrarCustomEventArgs<Cargo> args)
        {
            // The range arrives as decimals; First is the lower bound and Last the upper bound.
            IEnumerable<decimal> codigos = args.CampoFiltro.Valores.OfType<decimal>();

            return (args.ListaFiltrada.Where(cargo =>
            {
                // E.g. "C012" keeps "012".
                var c = StringHelper.OnlyNumbers(cargo.CodigoUtilizado);
                if (c != string.Empty)
                {
                    ushort cVal = Conversao.ParaUshort(c);
                    // With lower 5 and upper 0, code 12 passes because the upper bound becomes
                    // ushort's maximum.
                    return cVal.IsBetween(codigos.First(), codigos.Last() == 0 ? NumericHelper.GetMaxValue(typeof(ushort)) : (IComparable)codigos.Last());
                }
                return false;
            }));
        }

        /// <summary>
        /// The filter works on the list currently shown in the grid, not on every record.
        /// </summary>
        protected override void SetDataSourceFiltro()
	    {
            // OfType skips tree Tags that are null or not Cargo.
            var cargos = cargosDataSource.OfType<Cargo>();
            // The grid's current list is the set the filter works on.
            filtroHelper.SetDataSource(cargos);
            // Applies the current filter fields to that list right away.
            filtroHelper.FiltrarCampos();
	    }

		#endregion

        #endregion
    }
}
