/*
 * Edits tables whose items are either date ranges or value ranges, each range carrying a fixed or
 * percentage value. Tables are listed in the top grid, and the panel below binds the table's
 * fields through formDataBinder. One ItensEditor per tab adds, alters and removes items, and the
 * type combo decides which tab is active. Every handler and validator reads the table being edited
 * from Editor.Selecionados[0].Editado, so a record must be selected or in inclusion before they
 * run. Opening a company or finishing a save calls PrepararInclusao, showing a record calls
 * OnMostraRegistros, and OK runs formValidator, then Recupera, Grava and OnInclusao.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.ComponentModel;

using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace FPTab
{
	/// <summary>
	/// Screen for registering tables: the list grid, the data panel with the two item tabs, and the
	/// Radar menus and toolbar driven by radarCommandList.
	/// </summary>
	public class MainForm : RadarDataForm
	{
		private ELDETEC.Radar.Windows.RadarStatusBar radarStatusBar;
		private ELDETEC.Radar.Windows.RadarCommandList radarCommandList;
		private ELDETEC.Radar.Windows.RadarToolBar radarToolBar;
		private WK.Windows.Forms.WKGrid wkGrid;
		private WK.Windows.Forms.WKSplitter horzSplitter;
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
		/// Copies values between the data panel controls and the edited record; only controls with
		/// a bound property name (Nome, Validade, TipoTabela and the code box) carry data.
		/// </summary>
		private WK.Windows.Forms.FormDataBinder formDataBinder;
		/// <summary>
		/// Runs before saving: the name must be filled and the table must hold at least one item.
		/// </summary>
		private WK.Windows.Forms.Validators.FormValidator formValidator;
		private System.Windows.Forms.MenuItem editarLimparMenuItem;
		private WK.Windows.Forms.WKGridColumn codigoGridColumn;
		private System.Windows.Forms.Label label1;
		private WK.Windows.Forms.WKTextBox codigoTextBox;
		private System.Windows.Forms.Label label3;
		private WK.Windows.Forms.WKTextBox nomeTextBox;
		private System.Windows.Forms.MenuItem editarColarMenuItem;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MenuItem separador3MenuItem;
		private System.Windows.Forms.MenuItem exibirBarraFerramentasMenuItem;
		private WK.Windows.Forms.WKGridColumn nomeGridColumn;
		private WK.Windows.Forms.Validators.RequiredFieldValidator nomeRequiredFieldValidator;
		private WK.Windows.Forms.DataTextBox validadeTextBox;
		private System.Windows.Forms.Label label2;
		private WK.Windows.Forms.WKGridColumn validadeGridColumn;
		private WK.Windows.Forms.WKTabControl wkTabControl;
		private System.Windows.Forms.TabPage periodosTabPage;
		private System.Windows.Forms.TabPage valoresTabPage;
		/// <summary>
		/// Turns the period tab's buttons and grid into item actions, raised through
		/// periodosItensEditor_Acao.
		/// </summary>
		private WK.Windows.Forms.ItensEditor periodosItensEditor;
		private WK.Windows.Forms.WKButton removerPeriodosButton;
		private WK.Windows.Forms.ItensEditor valoresItensEditor;
		private WK.Windows.Forms.WKButton adicionarPeriodosButton;
		private WK.Windows.Forms.WKButton alterarPeriodosButton;
		private WK.Windows.Forms.WKGrid periodosGrid;
		private WK.Windows.Forms.DataTextBox fimPeriodosTextBox;
		private WK.Windows.Forms.DataTextBox inicioPeriodosTextBox;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private WK.Windows.Forms.WKButton removerValoresButton;
		private WK.Windows.Forms.WKButton alterarValoresButton;
		private WK.Windows.Forms.WKButton adicionarValoresButton;
		private WK.Windows.Forms.WKGrid valoresGrid;
		private System.Windows.Forms.Label label10;
		private WK.Windows.Forms.WKValorTextBox valorPeriodosTextBox;
        private WK.Windows.Forms.WKValorTextBox valorValoresTextBox;
        private WK.Windows.Forms.WKValorTextBox terminoValoresTextBox;
        private WK.Windows.Forms.WKValorTextBox inicioValoresTextBox;
		/// <summary>
		/// Checks the period input boxes before an item is added or altered; the overlap test lives
		/// in fimCustomValidator.
		/// </summary>
		private WK.Windows.Forms.Validators.FormValidator periodosValidator;
		private WK.Windows.Forms.Validators.FormValidator valoresValidator;
		private System.Windows.Forms.Label label7;
		/// <summary>
		/// Index 0 stands for Periodo and index 1 for Valor; the Filtro entry keeps Nenhum out of
		/// the list.
		/// </summary>
		private FPTab.WinControls.TipoTabelaComboBox tipoTabelaComboBox;
		private WK.Windows.Forms.WKGridColumn valorPeriodoGridColumn;
		private WK.Windows.Forms.WKGridColumn valorGridColumn;
		private WK.Windows.Forms.Validators.CustomValidator inicioCustomValidator;
		private WK.Windows.Forms.Validators.CustomValidator fimCustomValidator;
		private WK.Windows.Forms.Validators.CustomValidator inicioValorCustomValidator;
		private WK.Windows.Forms.Validators.CustomValidator terminoValorCustomValidator;
		private WK.Windows.Forms.WKGridColumn tipoTabelaGridColumn;
		private WK.Windows.Forms.WKGridColumn faixaPeriodoGridColumn;
		private WK.Windows.Forms.WKGridColumn faixaGridColumn;
		private WK.Windows.Forms.Validators.CustomValidator itensCustomValidator;

        private ArrayList listaTabelas;

		/// <summary>
		/// Editor must exist before WKInitializeForm, which hands it to the list grid and status
		/// bar and subscribes to its events.
		/// </summary>
		public MainForm()
		{
			Editor = new TabelaRegistroEditor();
			InitializeComponent();
			WKInitializeForm();

		    // The item types are set after InitializeComponent, because the designer code sets
		    // TipoDadoEdicao to null.
		    periodosItensEditor.TipoDadoEdicao = typeof( TabelaItemPeriodo );
		    valoresItensEditor.TipoDadoEdicao  = typeof( TabelaItemValores );

			// The code column is centered and the date, type and value columns are right-aligned,
			// matching the designer settings.
			codigoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;

		    validadeGridColumn.HorizontalAlignment   = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			tipoTabelaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;

		    valorGridColumn.HorizontalAlignment       = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
		    valorPeriodoGridColumn.HorizontalAlignment= Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
		}

		/// <summary>
		/// Wires the command list, editor events and the company-opened event, and hides toolbar
		/// buttons this screen does not offer.
		/// </summary>
		private void WKInitializeForm()
		{
			#region Inicializa comandos

			// The command list is linked to the toolbar and grid before commands are bound to menu
			// items.
			radarCommandList.ToolBar = radarToolBar;

			((RadarRegistroEditor)this.Editor).StatusBar = radarStatusBar;

			// The list grid and the form share one editor, so the grid and the data panel work on
			// the same record set.
			wkGrid.Editor = Editor;

			// MostraRegistros fills the controls from a record and RecuperaRegistros copies the
			// controls back into it; these two handlers are the only path between the screen and
			// the records.
			this.Editor.MostraRegistros += new WK.Windows.Forms.RegistroEventHandler(this.OnMostraRegistros);
			this.Editor.RecuperaRegistros += new WK.Windows.Forms.RegistroEventHandler(this.OnRecuperaRegistros);

			radarCommandList.Grid = wkGrid;

			// Each menu item or label is bound to a ready-made Radar command, so its behaviour and
			// enabled state come from the command list.
			radarCommandList.SetCommand(arquivoAbrirEmpresaMenuItem, radarCommandList.AbreEmpresaCommand);
			radarCommandList.SetCommand(arquivoFecharEmpresaMenuItem, radarCommandList.FechaEmpresaCommand);
			radarCommandList.SetCommand(exibirAtualizarMenuItem, radarCommandList.AtualizarCommand);
			radarCommandList.SetCommand(acaoLabel, radarCommandList.AlteracaoConsultaCommand);
			radarCommandList.SetCommand(editarIncluirMenuItem, radarCommandList.IncluirCommand);
			radarCommandList.SetCommand(exibirBarraStatusMenuItem, radarCommandList.ExibirBarraStatusCommand);
			radarCommandList.SetCommand(arquivoImprimirMenuItem, radarCommandList.ImprimirCommand);
			radarCommandList.SetCommand(editarLimparMenuItem, radarCommandList.LimparCommand);
			radarCommandList.SetCommand(ajudaSobreMenuItem, radarCommandList.SobreCommand);
			radarCommandList.SetCommand(ajudaAjudaRadarMenuItem, radarCommandList.AjudaDoRadarCommand);
			radarCommandList.SetCommand(arquivoSairMenuItem, radarCommandList.SairCommand);
			radarCommandList.SetCommand(ajudaConteudoIndiceMenuItem, radarCommandList.ConteudoEIndiceCommand);

			radarCommandList.SetCommand(exibirBarraFerramentasMenuItem, radarCommandList.ExibirBarraFerramentasCommand);
			// Gets an empty command; its submenu is rebuilt in
			// exibirConfigurarListaMenuItem_Select.
			radarCommandList.SetCommand(exibirConfigurarListaMenuItem, radarCommandList.EmptyCommand);
			radarCommandList.SetCommand(editarCopiarMenuItem, radarCommandList.CopiarCommand);
			radarCommandList.SetCommand(editarRecortarMenuItem, radarCommandList.RecortarCommand);
			radarCommandList.SetCommand(editarColarMenuItem, radarCommandList.ColarCommand);

			#endregion


			// Fires after the editor saves, so the form starts a fresh inclusion through
			// OnRegistroGravado.
			this.Editor.RegistrosGravados += new RegistroEventHandler(this.OnRegistroGravado);

			// Listens for a company being opened so the form can start a new inclusion in
			// OnEmpresaInicializada.
			RadarInstance.AbriuEmpresa += new EmpresaEventHandler(this.OnEmpresaInicializada);

			// The About item carries the running application's name.
			ajudaSobreMenuItem.Text = "&Sobre " + WK.Windows.Forms.WinApp.Current.Nome;

			// These toolbar buttons are hidden on this screen.
			radarToolBar.FiltroToolBarButton.Visible	= false;
			radarToolBar.ExcluirToolBarButton.Visible	= false;
			radarToolBar.LocalizarToolBarButton.Visible = false;

			listaTabelas = new ArrayList();
		}


		/// <summary>
		/// The command list and main menu were created inside components, so disposing it releases
		/// them too.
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
            this.nomeGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.validadeGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.tipoTabelaGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
            this.horzSplitter = new WK.Windows.Forms.WKSplitter();
            this.radarToolBar = new ELDETEC.Radar.Windows.RadarToolBar();
            this.radarCommandList = new ELDETEC.Radar.Windows.RadarCommandList(this.components);
            this.radarStatusBar = new ELDETEC.Radar.Windows.RadarStatusBar();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.acaoLabel = new System.Windows.Forms.Label();
            this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.separador3MenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoImprimirMenuItem = new System.Windows.Forms.MenuItem();
            this.separator2MenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoSairMenuItem = new System.Windows.Forms.MenuItem();
            this.editarMenuItem = new System.Windows.Forms.MenuItem();
            this.editarRecortarMenuItem = new System.Windows.Forms.MenuItem();
            this.editarCopiarMenuItem = new System.Windows.Forms.MenuItem();
            this.editarColarMenuItem = new System.Windows.Forms.MenuItem();
            this.separator3MenuItem = new System.Windows.Forms.MenuItem();
            this.editarIncluirMenuItem = new System.Windows.Forms.MenuItem();
            this.editarLimparMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirBarraStatusMenuItem = new System.Windows.Forms.MenuItem();
            this.separadorMenuItem4 = new System.Windows.Forms.MenuItem();
            this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
            this.separator5MenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
            this.codigoTextBox = new WK.Windows.Forms.WKTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.nomeTextBox = new WK.Windows.Forms.WKTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.validadeTextBox = new WK.Windows.Forms.DataTextBox();
            this.wkTabControl = new WK.Windows.Forms.WKTabControl();
            this.periodosTabPage = new System.Windows.Forms.TabPage();
            this.valorPeriodosTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.fimPeriodosTextBox = new WK.Windows.Forms.DataTextBox();
            this.inicioPeriodosTextBox = new WK.Windows.Forms.DataTextBox();
            this.periodosGrid = new WK.Windows.Forms.WKGrid();
            this.faixaPeriodoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.valorPeriodoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.adicionarPeriodosButton = new WK.Windows.Forms.WKButton();
            this.alterarPeriodosButton = new WK.Windows.Forms.WKButton();
            this.removerPeriodosButton = new WK.Windows.Forms.WKButton();
            this.valoresTabPage = new System.Windows.Forms.TabPage();
            this.valorValoresTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.terminoValoresTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.inicioValoresTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.removerValoresButton = new WK.Windows.Forms.WKButton();
            this.alterarValoresButton = new WK.Windows.Forms.WKButton();
            this.adicionarValoresButton = new WK.Windows.Forms.WKButton();
            this.valoresGrid = new WK.Windows.Forms.WKGrid();
            this.faixaGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.valorGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.tipoTabelaComboBox = new FPTab.WinControls.TipoTabelaComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.dataPanel = new System.Windows.Forms.Panel();
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.nomeRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.itensCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.periodosItensEditor = new WK.Windows.Forms.ItensEditor();
            this.valoresItensEditor = new WK.Windows.Forms.ItensEditor();
            this.periodosValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.inicioCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.fimCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.valoresValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.inicioValorCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.terminoValorCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
            this.wkTabControl.SuspendLayout();
            this.periodosTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.periodosGrid)).BeginInit();
            this.valoresTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valoresGrid)).BeginInit();
            this.dataPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // wkGrid
            // 
            this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.wkGrid, null);
            this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoGridColumn,
            this.nomeGridColumn,
            this.validadeGridColumn,
            this.tipoTabelaGridColumn});
            this.radarCommandList.SetCommand(this.wkGrid, null);
            this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkGrid.Location = new System.Drawing.Point(0, 27);
            this.wkGrid.Name = "wkGrid";
            this.wkGrid.Size = new System.Drawing.Size(670, 120);
            this.wkGrid.TabIndex = 1;
            // 
            // codigoGridColumn
            // 
            this.codigoGridColumn.DefaultWidth = 60;
            this.codigoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.codigoGridColumn.MappingName = "Id";
            this.codigoGridColumn.Text = "Código";
            // 
            // nomeGridColumn
            // 
            this.nomeGridColumn.DefaultWidth = 220;
            this.nomeGridColumn.MappingName = "Nome";
            this.nomeGridColumn.Text = "Nome";
            // 
            // validadeGridColumn
            // 
            this.validadeGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.validadeGridColumn.MappingName = "Validade";
            this.validadeGridColumn.Text = "Validade";
            // 
            // tipoTabelaGridColumn
            // 
            this.tipoTabelaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.tipoTabelaGridColumn.MappingName = "TipoTabela";
            this.tipoTabelaGridColumn.Text = "Tipo de Tabela";
            // 
            // exibirConfigurarListaMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirConfigurarListaMenuItem, null);
            this.exibirConfigurarListaMenuItem.Index = 5;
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
            this.formDataBinder.SetBindActions(this.horzSplitter, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.horzSplitter, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.horzSplitter, null);
            this.radarCommandList.SetCommand(this.horzSplitter, null);
            this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.horzSplitter.Location = new System.Drawing.Point(0, 147);
            this.horzSplitter.Name = "horzSplitter";
            this.horzSplitter.Size = new System.Drawing.Size(670, 3);
            this.horzSplitter.TabIndex = 2;
            this.horzSplitter.TabStop = false;
            // 
            // radarToolBar
            // 
            this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.radarToolBar, null);
            this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
            this.radarToolBar.DropDownArrows = true;
            this.radarToolBar.Location = new System.Drawing.Point(0, 0);
            this.radarToolBar.Name = "radarToolBar";
            this.radarToolBar.RadarCommandList = this.radarCommandList;
            this.radarToolBar.ShowToolTips = true;
            this.radarToolBar.Size = new System.Drawing.Size(670, 27);
            this.radarToolBar.TabIndex = 0;
            // 
            // radarCommandList
            // 
            this.radarCommandList.StatusBar = this.radarStatusBar;
            // 
            // radarStatusBar
            // 
            this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
            this.radarCommandList.SetCommand(this.radarStatusBar, null);
            this.radarStatusBar.Location = new System.Drawing.Point(0, 558);
            this.radarStatusBar.Name = "radarStatusBar";
            this.radarStatusBar.ShowPanels = true;
            this.radarStatusBar.Size = new System.Drawing.Size(670, 22);
            this.radarStatusBar.TabIndex = 4;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.okButton, null);
            this.radarCommandList.SetCommand(this.okButton, null);
            this.okButton.Location = new System.Drawing.Point(502, 376);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 10;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.cancelarButton, null);
            this.radarCommandList.SetCommand(this.cancelarButton, null);
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(582, 376);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 11;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.Click += new System.EventHandler(this.sairCommand_CommandExecute);
            // 
            // acaoLabel
            // 
            this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.acaoLabel, null);
            this.radarCommandList.SetCommand(this.acaoLabel, null);
            this.acaoLabel.Location = new System.Drawing.Point(8, 8);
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
            this.separador3MenuItem,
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
            // separador3MenuItem
            // 
            this.radarCommandList.SetCommand(this.separador3MenuItem, null);
            this.separador3MenuItem.Index = 2;
            this.separador3MenuItem.Text = "-";
            // 
            // arquivoImprimirMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, null);
            this.arquivoImprimirMenuItem.Index = 3;
            this.arquivoImprimirMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            this.arquivoImprimirMenuItem.Text = "I&mprimir...";
            // 
            // separator2MenuItem
            // 
            this.radarCommandList.SetCommand(this.separator2MenuItem, null);
            this.separator2MenuItem.Index = 4;
            this.separator2MenuItem.Text = "-";
            // 
            // arquivoSairMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoSairMenuItem, null);
            this.arquivoSairMenuItem.Index = 5;
            this.arquivoSairMenuItem.Text = "&Sair";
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
            // editarLimparMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarLimparMenuItem, null);
            this.editarLimparMenuItem.Index = 5;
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
            this.exibirAtualizarMenuItem,
            this.menuItem2,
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
            // codigoTextBox
            // 
            this.formDataBinder.SetBindActions(this.codigoTextBox, WK.Windows.Forms.DataBindActions.Mostra | WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.codigoTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.codigoTextBox, "");
            this.radarCommandList.SetCommand(this.codigoTextBox, null);
            this.codigoTextBox.Location = new System.Drawing.Point(98, 33);
            this.codigoTextBox.MaxLength = 3;
            this.codigoTextBox.Name = "codigoTextBox";
            this.codigoTextBox.Numerico = true;
            this.codigoTextBox.ReadOnly = true;
            this.codigoTextBox.Size = new System.Drawing.Size(56, 20);
            this.codigoTextBox.TabIndex = 2;
            this.codigoTextBox.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.label1, null);
            this.radarCommandList.SetCommand(this.label1, null);
            this.label1.Location = new System.Drawing.Point(8, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Código:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.label3, null);
            this.radarCommandList.SetCommand(this.label3, null);
            this.label3.Location = new System.Drawing.Point(8, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Nome Tabela:";
            // 
            // nomeTextBox
            // 
            this.formDataBinder.SetBindActions(this.nomeTextBox, WK.Windows.Forms.DataBindActions.Mostra | WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.nomeTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.nomeTextBox, "Nome");
            this.radarCommandList.SetCommand(this.nomeTextBox, null);
            this.nomeTextBox.Location = new System.Drawing.Point(98, 59);
            this.nomeTextBox.Name = "nomeTextBox";
            this.nomeTextBox.Size = new System.Drawing.Size(308, 20);
            this.nomeTextBox.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.label2, null);
            this.radarCommandList.SetCommand(this.label2, null);
            this.label2.Location = new System.Drawing.Point(8, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Validade:";
            // 
            // validadeTextBox
            // 
            this.formDataBinder.SetBindActions(this.validadeTextBox, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.validadeTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.validadeTextBox, "Validade");
            this.radarCommandList.SetCommand(this.validadeTextBox, null);
            this.validadeTextBox.Location = new System.Drawing.Point(98, 85);
            this.validadeTextBox.Name = "validadeTextBox";
            this.validadeTextBox.Size = new System.Drawing.Size(93, 20);
            this.validadeTextBox.TabIndex = 6;
            this.validadeTextBox.Text = "00/00/0000";
            // 
            // wkTabControl
            // 
            this.wkTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.wkTabControl, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.wkTabControl, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.wkTabControl, null);
            this.radarCommandList.SetCommand(this.wkTabControl, null);
            this.wkTabControl.Controls.Add(this.periodosTabPage);
            this.wkTabControl.Controls.Add(this.valoresTabPage);
            this.wkTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.wkTabControl.Location = new System.Drawing.Point(11, 119);
            this.wkTabControl.Name = "wkTabControl";
            this.wkTabControl.SelectedIndex = 0;
            this.wkTabControl.Size = new System.Drawing.Size(645, 251);
            this.wkTabControl.TabIndex = 9;
            // 
            // periodosTabPage
            // 
            this.periodosTabPage.Controls.Add(this.valorPeriodosTextBox);
            this.periodosTabPage.Controls.Add(this.label6);
            this.periodosTabPage.Controls.Add(this.label5);
            this.periodosTabPage.Controls.Add(this.label4);
            this.periodosTabPage.Controls.Add(this.fimPeriodosTextBox);
            this.periodosTabPage.Controls.Add(this.inicioPeriodosTextBox);
            this.periodosTabPage.Controls.Add(this.periodosGrid);
            this.periodosTabPage.Controls.Add(this.adicionarPeriodosButton);
            this.periodosTabPage.Controls.Add(this.alterarPeriodosButton);
            this.periodosTabPage.Controls.Add(this.removerPeriodosButton);
            this.periodosTabPage.Location = new System.Drawing.Point(4, 22);
            this.periodosTabPage.Name = "periodosTabPage";
            this.periodosTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.periodosTabPage.Size = new System.Drawing.Size(637, 225);
            this.periodosTabPage.TabIndex = 0;
            this.periodosTabPage.Text = "Faixa de Períodos";
            this.periodosTabPage.UseVisualStyleBackColor = true;
            // 
            // valorPeriodosTextBox
            // 
            this.valorPeriodosTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinder.SetBindActions(this.valorPeriodosTextBox, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.valorPeriodosTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.valorPeriodosTextBox, null);
            this.valorPeriodosTextBox.CasasDecimais = ((byte)(2));
            this.radarCommandList.SetCommand(this.valorPeriodosTextBox, null);
            this.valorPeriodosTextBox.Location = new System.Drawing.Point(120, 155);
            this.valorPeriodosTextBox.MaximoInteiros = ((byte)(14));
            this.valorPeriodosTextBox.Name = "valorPeriodosTextBox";
            this.valorPeriodosTextBox.Opcoes = WK.Windows.Forms.OpcoesValorTextBox.Decimal;
            this.valorPeriodosTextBox.Size = new System.Drawing.Size(100, 20);
            this.valorPeriodosTextBox.TabIndex = 6;
            this.valorPeriodosTextBox.Text = "0,00";
            this.valorPeriodosTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.label6, null);
            this.radarCommandList.SetCommand(this.label6, null);
            this.label6.Location = new System.Drawing.Point(7, 158);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "Valor:";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.label5, null);
            this.radarCommandList.SetCommand(this.label5, null);
            this.label5.Location = new System.Drawing.Point(297, 132);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Fim Período:";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.label4, null);
            this.radarCommandList.SetCommand(this.label4, null);
            this.label4.Location = new System.Drawing.Point(7, 132);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Início Período:";
            // 
            // fimPeriodosTextBox
            // 
            this.fimPeriodosTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinder.SetBindActions(this.fimPeriodosTextBox, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.fimPeriodosTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.fimPeriodosTextBox, null);
            this.radarCommandList.SetCommand(this.fimPeriodosTextBox, null);
            this.fimPeriodosTextBox.Location = new System.Drawing.Point(390, 129);
            this.fimPeriodosTextBox.Name = "fimPeriodosTextBox";
            this.fimPeriodosTextBox.Size = new System.Drawing.Size(100, 20);
            this.fimPeriodosTextBox.TabIndex = 4;
            this.fimPeriodosTextBox.Text = "00/00/0000";
            // 
            // inicioPeriodosTextBox
            // 
            this.inicioPeriodosTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinder.SetBindActions(this.inicioPeriodosTextBox, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.inicioPeriodosTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.inicioPeriodosTextBox, null);
            this.radarCommandList.SetCommand(this.inicioPeriodosTextBox, null);
            this.inicioPeriodosTextBox.Location = new System.Drawing.Point(120, 129);
            this.inicioPeriodosTextBox.Name = "inicioPeriodosTextBox";
            this.inicioPeriodosTextBox.Size = new System.Drawing.Size(100, 20);
            this.inicioPeriodosTextBox.TabIndex = 2;
            this.inicioPeriodosTextBox.Text = "00/00/0000";
            // 
            // periodosGrid
            // 
            this.periodosGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.periodosGrid, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.periodosGrid, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.periodosGrid, null);
            this.periodosGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.faixaPeriodoGridColumn,
            this.valorPeriodoGridColumn});
            this.radarCommandList.SetCommand(this.periodosGrid, null);
            this.periodosGrid.Location = new System.Drawing.Point(6, 6);
            this.periodosGrid.Name = "periodosGrid";
            this.periodosGrid.Size = new System.Drawing.Size(625, 119);
            this.periodosGrid.TabIndex = 0;
            this.periodosGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.periodosGrid_LoadCellStyle);
            // 
            // faixaPeriodoGridColumn
            // 
            this.faixaPeriodoGridColumn.DefaultWidth = 160;
            this.faixaPeriodoGridColumn.MappingName = null;
            this.faixaPeriodoGridColumn.Text = "Período";
            // 
            // valorPeriodoGridColumn
            // 
            this.valorPeriodoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.valorPeriodoGridColumn.MappingName = null;
            this.valorPeriodoGridColumn.Text = "Valor";
            // 
            // adicionarPeriodosButton
            // 
            this.adicionarPeriodosButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.adicionarPeriodosButton, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.adicionarPeriodosButton, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.adicionarPeriodosButton, null);
            this.radarCommandList.SetCommand(this.adicionarPeriodosButton, null);
            this.adicionarPeriodosButton.Location = new System.Drawing.Point(394, 194);
            this.adicionarPeriodosButton.Name = "adicionarPeriodosButton";
            this.adicionarPeriodosButton.Size = new System.Drawing.Size(75, 23);
            this.adicionarPeriodosButton.TabIndex = 7;
            this.adicionarPeriodosButton.Text = "A&dicionar";
            this.adicionarPeriodosButton.UseVisualStyleBackColor = true;
            // 
            // alterarPeriodosButton
            // 
            this.alterarPeriodosButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.alterarPeriodosButton, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.alterarPeriodosButton, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.alterarPeriodosButton, null);
            this.radarCommandList.SetCommand(this.alterarPeriodosButton, null);
            this.alterarPeriodosButton.Location = new System.Drawing.Point(475, 194);
            this.alterarPeriodosButton.Name = "alterarPeriodosButton";
            this.alterarPeriodosButton.Size = new System.Drawing.Size(75, 23);
            this.alterarPeriodosButton.TabIndex = 8;
            this.alterarPeriodosButton.Text = "&Alterar";
            this.alterarPeriodosButton.UseVisualStyleBackColor = true;
            // 
            // removerPeriodosButton
            // 
            this.removerPeriodosButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.removerPeriodosButton, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.removerPeriodosButton, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.removerPeriodosButton, null);
            this.radarCommandList.SetCommand(this.removerPeriodosButton, null);
            this.removerPeriodosButton.Location = new System.Drawing.Point(556, 194);
            this.removerPeriodosButton.Name = "removerPeriodosButton";
            this.removerPeriodosButton.Size = new System.Drawing.Size(75, 23);
            this.removerPeriodosButton.TabIndex = 9;
            this.removerPeriodosButton.Text = "&Remover";
            this.removerPeriodosButton.UseVisualStyleBackColor = true;
            // 
            // valoresTabPage
            // 
            this.valoresTabPage.Controls.Add(this.valorValoresTextBox);
            this.valoresTabPage.Controls.Add(this.terminoValoresTextBox);
            this.valoresTabPage.Controls.Add(this.inicioValoresTextBox);
            this.valoresTabPage.Controls.Add(this.label10);
            this.valoresTabPage.Controls.Add(this.label9);
            this.valoresTabPage.Controls.Add(this.label8);
            this.valoresTabPage.Controls.Add(this.removerValoresButton);
            this.valoresTabPage.Controls.Add(this.alterarValoresButton);
            this.valoresTabPage.Controls.Add(this.adicionarValoresButton);
            this.valoresTabPage.Controls.Add(this.valoresGrid);
            this.valoresTabPage.Location = new System.Drawing.Point(4, 22);
            this.valoresTabPage.Name = "valoresTabPage";
            this.valoresTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.valoresTabPage.Size = new System.Drawing.Size(637, 225);
            this.valoresTabPage.TabIndex = 1;
            this.valoresTabPage.Text = "Faixa de Valores";
            this.valoresTabPage.UseVisualStyleBackColor = true;
            // 
            // valorValoresTextBox
            // 
            this.valorValoresTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinder.SetBindActions(this.valorValoresTextBox, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.valorValoresTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.valorValoresTextBox, null);
            this.valorValoresTextBox.CasasDecimais = ((byte)(2));
            this.radarCommandList.SetCommand(this.valorValoresTextBox, null);
            this.valorValoresTextBox.Location = new System.Drawing.Point(120, 155);
            this.valorValoresTextBox.MaximoInteiros = ((byte)(14));
            this.valorValoresTextBox.Name = "valorValoresTextBox";
            this.valorValoresTextBox.Opcoes = WK.Windows.Forms.OpcoesValorTextBox.Decimal;
            this.valorValoresTextBox.Size = new System.Drawing.Size(100, 20);
            this.valorValoresTextBox.TabIndex = 6;
            this.valorValoresTextBox.Text = "0,00";
            this.valorValoresTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // terminoValoresTextBox
            // 
            this.terminoValoresTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinder.SetBindActions(this.terminoValoresTextBox, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.terminoValoresTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.terminoValoresTextBox, null);
            this.terminoValoresTextBox.CasasDecimais = ((byte)(2));
            this.radarCommandList.SetCommand(this.terminoValoresTextBox, null);
            this.terminoValoresTextBox.Location = new System.Drawing.Point(390, 129);
            this.terminoValoresTextBox.MaximoInteiros = ((byte)(14));
            this.terminoValoresTextBox.Name = "terminoValoresTextBox";
            this.terminoValoresTextBox.Size = new System.Drawing.Size(100, 20);
            this.terminoValoresTextBox.TabIndex = 4;
            this.terminoValoresTextBox.Text = "0,00";
            this.terminoValoresTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // inicioValoresTextBox
            // 
            this.inicioValoresTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinder.SetBindActions(this.inicioValoresTextBox, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.inicioValoresTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.inicioValoresTextBox, null);
            this.inicioValoresTextBox.CasasDecimais = ((byte)(2));
            this.radarCommandList.SetCommand(this.inicioValoresTextBox, null);
            this.inicioValoresTextBox.Location = new System.Drawing.Point(120, 129);
            this.inicioValoresTextBox.MaximoInteiros = ((byte)(14));
            this.inicioValoresTextBox.Name = "inicioValoresTextBox";
            this.inicioValoresTextBox.Size = new System.Drawing.Size(100, 20);
            this.inicioValoresTextBox.TabIndex = 2;
            this.inicioValoresTextBox.Text = "0,00";
            this.inicioValoresTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label10.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label10, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.label10, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.label10, null);
            this.radarCommandList.SetCommand(this.label10, null);
            this.label10.Location = new System.Drawing.Point(297, 132);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(48, 13);
            this.label10.TabIndex = 3;
            this.label10.Text = "Término:";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label9.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label9, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.label9, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.label9, null);
            this.radarCommandList.SetCommand(this.label9, null);
            this.label9.Location = new System.Drawing.Point(7, 158);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(34, 13);
            this.label9.TabIndex = 5;
            this.label9.Text = "Valor:";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label8, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.label8, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.label8, null);
            this.radarCommandList.SetCommand(this.label8, null);
            this.label8.Location = new System.Drawing.Point(7, 132);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Início:";
            // 
            // removerValoresButton
            // 
            this.removerValoresButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.removerValoresButton, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.removerValoresButton, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.removerValoresButton, null);
            this.radarCommandList.SetCommand(this.removerValoresButton, null);
            this.removerValoresButton.Location = new System.Drawing.Point(556, 194);
            this.removerValoresButton.Name = "removerValoresButton";
            this.removerValoresButton.Size = new System.Drawing.Size(75, 23);
            this.removerValoresButton.TabIndex = 9;
            this.removerValoresButton.Text = "&Remover";
            this.removerValoresButton.UseVisualStyleBackColor = true;
            // 
            // alterarValoresButton
            // 
            this.alterarValoresButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.alterarValoresButton, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.alterarValoresButton, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.alterarValoresButton, null);
            this.radarCommandList.SetCommand(this.alterarValoresButton, null);
            this.alterarValoresButton.Location = new System.Drawing.Point(475, 194);
            this.alterarValoresButton.Name = "alterarValoresButton";
            this.alterarValoresButton.Size = new System.Drawing.Size(75, 23);
            this.alterarValoresButton.TabIndex = 8;
            this.alterarValoresButton.Text = "&Alterar";
            this.alterarValoresButton.UseVisualStyleBackColor = true;
            // 
            // adicionarValoresButton
            // 
            this.adicionarValoresButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.adicionarValoresButton, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.adicionarValoresButton, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.adicionarValoresButton, null);
            this.radarCommandList.SetCommand(this.adicionarValoresButton, null);
            this.adicionarValoresButton.Location = new System.Drawing.Point(394, 194);
            this.adicionarValoresButton.Name = "adicionarValoresButton";
            this.adicionarValoresButton.Size = new System.Drawing.Size(75, 23);
            this.adicionarValoresButton.TabIndex = 7;
            this.adicionarValoresButton.Text = "A&dicionar";
            this.adicionarValoresButton.UseVisualStyleBackColor = true;
            // 
            // valoresGrid
            // 
            this.valoresGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.valoresGrid, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.valoresGrid, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.valoresGrid, null);
            this.valoresGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.faixaGridColumn,
            this.valorGridColumn});
            this.radarCommandList.SetCommand(this.valoresGrid, null);
            this.valoresGrid.Location = new System.Drawing.Point(6, 6);
            this.valoresGrid.Name = "valoresGrid";
            this.valoresGrid.Size = new System.Drawing.Size(625, 119);
            this.valoresGrid.TabIndex = 0;
            this.valoresGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.valoresGrid_LoadCellStyle);
            // 
            // faixaGridColumn
            // 
            this.faixaGridColumn.MappingName = null;
            this.faixaGridColumn.Text = "Faixa de Valores";
            // 
            // valorGridColumn
            // 
            this.valorGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.valorGridColumn.MappingName = null;
            this.valorGridColumn.Text = "Valor";
            // 
            // tipoTabelaComboBox
            // 
            this.tipoTabelaComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.tipoTabelaComboBox, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.tipoTabelaComboBox, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.tipoTabelaComboBox, "TipoTabela");
            this.radarCommandList.SetCommand(this.tipoTabelaComboBox, null);
            this.tipoTabelaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoTabelaComboBox.Filtro = new string[] {
        "Nenhum"};
            this.tipoTabelaComboBox.FormattingEnabled = true;
            this.tipoTabelaComboBox.Location = new System.Drawing.Point(490, 85);
            this.tipoTabelaComboBox.Name = "tipoTabelaComboBox";
            this.tipoTabelaComboBox.Size = new System.Drawing.Size(166, 21);
            this.tipoTabelaComboBox.TabIndex = 8;
            this.tipoTabelaComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoTabelaComboBox_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label7, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.label7, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.label7, null);
            this.radarCommandList.SetCommand(this.label7, null);
            this.label7.Location = new System.Drawing.Point(382, 88);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(82, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "Tipo de Tabela:";
            // 
            // dataPanel
            // 
            this.dataPanel.AutoScroll = true;
            this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(480, 190);
            this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataPanel.Controls.Add(this.label7);
            this.dataPanel.Controls.Add(this.tipoTabelaComboBox);
            this.dataPanel.Controls.Add(this.wkTabControl);
            this.dataPanel.Controls.Add(this.validadeTextBox);
            this.dataPanel.Controls.Add(this.label2);
            this.dataPanel.Controls.Add(this.label3);
            this.dataPanel.Controls.Add(this.nomeTextBox);
            this.dataPanel.Controls.Add(this.label1);
            this.dataPanel.Controls.Add(this.codigoTextBox);
            this.dataPanel.Controls.Add(this.acaoLabel);
            this.dataPanel.Controls.Add(this.cancelarButton);
            this.dataPanel.Controls.Add(this.okButton);
            this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataPanel.Location = new System.Drawing.Point(0, 150);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.Size = new System.Drawing.Size(670, 408);
            this.dataPanel.TabIndex = 3;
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
            this.nomeRequiredFieldValidator,
            this.itensCustomValidator});
            // 
            // nomeRequiredFieldValidator
            // 
            this.nomeRequiredFieldValidator.ControlToValidate = this.nomeTextBox;
            this.nomeRequiredFieldValidator.CustomMessage = false;
            this.nomeRequiredFieldValidator.Enabled = true;
            this.nomeRequiredFieldValidator.ErrorMessage = "O nome deve ser informado.";
            // 
            // itensCustomValidator
            // 
            this.itensCustomValidator.ControlToValidate = this.nomeTextBox;
            this.itensCustomValidator.CustomMessage = false;
            this.itensCustomValidator.Enabled = true;
            this.itensCustomValidator.ErrorMessage = null;
            this.itensCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.itensCustomValidator_CustomValidation);
            // 
            // periodosItensEditor
            // 
            this.periodosItensEditor.AdicionarButton = this.adicionarPeriodosButton;
            this.periodosItensEditor.AlterarButton = this.alterarPeriodosButton;
            this.periodosItensEditor.Grid = this.periodosGrid;
            this.periodosItensEditor.RemoverButton = this.removerPeriodosButton;
            this.periodosItensEditor.TipoDadoEdicao = null;
            this.periodosItensEditor.Acao += new WK.Windows.Forms.ItensEditorEventHandler(this.periodosItensEditor_Acao);
            // 
            // valoresItensEditor
            // 
            this.valoresItensEditor.AdicionarButton = this.adicionarValoresButton;
            this.valoresItensEditor.AlterarButton = this.alterarValoresButton;
            this.valoresItensEditor.Grid = this.valoresGrid;
            this.valoresItensEditor.RemoverButton = this.removerValoresButton;
            this.valoresItensEditor.TipoDadoEdicao = null;
            this.valoresItensEditor.Acao += new WK.Windows.Forms.ItensEditorEventHandler(this.valoresItensEditor_Acao);
            // 
            // periodosValidator
            // 
            this.periodosValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.inicioCustomValidator,
            this.fimCustomValidator});
            // 
            // inicioCustomValidator
            // 
            this.inicioCustomValidator.ControlToValidate = this.inicioPeriodosTextBox;
            this.inicioCustomValidator.CustomMessage = false;
            this.inicioCustomValidator.Enabled = true;
            this.inicioCustomValidator.ErrorMessage = null;
            this.inicioCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.inicioCustomValidator_CustomValidation);
            // 
            // fimCustomValidator
            // 
            this.fimCustomValidator.ControlToValidate = this.fimPeriodosTextBox;
            this.fimCustomValidator.CustomMessage = false;
            this.fimCustomValidator.Enabled = true;
            this.fimCustomValidator.ErrorMessage = null;
            this.fimCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.fimCustomValidator_CustomValidation);
            // 
            // valoresValidator
            // 
            this.valoresValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.inicioValorCustomValidator,
            this.terminoValorCustomValidator});
            // 
            // inicioValorCustomValidator
            // 
            this.inicioValorCustomValidator.ControlToValidate = this.inicioValoresTextBox;
            this.inicioValorCustomValidator.CustomMessage = false;
            this.inicioValorCustomValidator.Enabled = true;
            this.inicioValorCustomValidator.ErrorMessage = null;
            this.inicioValorCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.inicioValorCustomValidator_CustomValidation);
            // 
            // terminoValorCustomValidator
            // 
            this.terminoValorCustomValidator.ControlToValidate = this.terminoValoresTextBox;
            this.terminoValorCustomValidator.CustomMessage = false;
            this.terminoValorCustomValidator.Enabled = true;
            this.terminoValorCustomValidator.ErrorMessage = null;
            this.terminoValorCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.terminoValorCustomValidator_CustomValidation);
            // 
            // MainForm
            // 
            this.AcceptButton = this.okButton;
            this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this, null);
            this.CancelButton = this.cancelarButton;
            this.ClientSize = new System.Drawing.Size(670, 580);
            this.radarCommandList.SetCommand(this, null);
            this.Controls.Add(this.dataPanel);
            this.Controls.Add(this.horzSplitter);
            this.Controls.Add(this.wkGrid);
            this.Controls.Add(this.radarStatusBar);
            this.Controls.Add(this.radarToolBar);
            this.DataControlsParent = this.dataPanel;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Menu = this.mainMenu;
            this.Name = "MainForm";
            this.Text = "Cadastro de Tabelas";
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
            this.wkTabControl.ResumeLayout(false);
            this.periodosTabPage.ResumeLayout(false);
            this.periodosTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.periodosGrid)).EndInit();
            this.valoresTabPage.ResumeLayout(false);
            this.valoresTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valoresGrid)).EndInit();
            this.dataPanel.ResumeLayout(false);
            this.dataPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion


		private void OnRegistroGravado(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			// After a save, the form resets for the next inclusion. Nenhum falls into
			// AlteraTipoTabela's default branch, so the period tab is selected.
			PrepararInclusao();
		}



		/// <summary>
		/// Copies the bound controls into the records the editor is about to use, for example
		/// before Grava in okButton_Click.
		/// </summary>
		private void OnRecuperaRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			formDataBinder.Recupera( e.Registros );
		}


		private void OnEmpresaInicializada(object sender, EmpresaEventArgs e)
		{
			// When a company is opened, a new inclusion starts with the period tab active.
			PrepararInclusao(TipoTabela.Periodo, true);
		}


		/// <summary>
		/// Fills the screen for the selected record and decides whether the type may still be
		/// changed.
		/// </summary>
		private void OnMostraRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			// The type combo is editable only while a new table is being included; stored tables
			// keep their type.
			if( Editor.EmInclusao )
			{
				tipoTabelaComboBox.Enabled = true;
			}
			else
			{
				tipoTabelaComboBox.Enabled = false;
			}

			// Bound fields are filled first, so the item grids below are loaded after Nome and the
			// other fields are on screen.
			formDataBinder.Mostra( e.Registros );

			// Assumes the editor always has at least one selected record when it shows records.
			Tabela tabela = Editor.Selecionados[ 0 ].Editado as Tabela;

			if( tabela != null )
			{
				// Tabs and combo are switched to the record's type before its grid is filled, so
				// the matching tab is the enabled one.
				AlteraTipoTabela( tabela.TipoTabela );

				switch( tabela.TipoTabela )
				{
					// A table with no type yet gets empty item grids and a freshly fetched next
					// code.
					case TipoTabela.Nenhum:
						LimpaGridsSecundarias();
						// A table of no type is treated as new, so it gets the next free code.
						ProximoCodigo();
						break;

					case TipoTabela.Periodo:
						// The grid is rebound to the table's current item array and reloaded to
						// repaint it.
						periodosGrid.DataSource = tabela.BuscaItensTabela();
						periodosGrid.Reload();
						// Leaves the item editor ready to add rather than alter a row.
						periodosItensEditor.OnInclusao();
						break;

					case TipoTabela.Valor:
						valoresGrid.DataSource = tabela.BuscaItensTabela();
						valoresGrid.Reload();
						valoresItensEditor.OnInclusao();
						break;
				}
			}

			// During inclusion the list selection is cleared so the list does not point at a
			// stored row while a new one is being typed.
			if( Editor.EmInclusao )
			{
				wkGrid.Selections.Clear();
				SetFocusIn(nomeTextBox);
			}
			else
			{
				// Outside inclusion the code box shows the stored table's Id. Here tabela is
				// assumed to be non-null.
				codigoTextBox.Text = tabela.Id.ToString();
			}
		}


		/// <summary>
		/// Used after a save; starts an inclusion with no table type chosen.
		/// </summary>
		private void PrepararInclusao()
		{
			PrepararInclusao( TipoTabela.Nenhum, true );
		}


		/// <summary>
		/// Puts the editor into inclusion when onInclusao is true, aligns the tabs with the given
		/// type, then shows the next code and empty item grids.
		/// </summary>
		private void PrepararInclusao( TipoTabela tipo, bool onInclusao )
		{
			// Layout is suspended while tabs, code and grids change together, to avoid repainting
			// in between.
			this.SuspendLayout();

			if( onInclusao )
			{
				Editor.OnInclusao();
			}

			// AlteraTipoTabela is only called when the requested type differs from the combo's
			// current selection.
			if( tipo != tipoTabelaComboBox.TipoTabelaSelecionada )
			{
				AlteraTipoTabela( tipo );
			}

			// The code is fetched before the grids are cleared; ProximoCodigo also moves focus to
			// the first control.
			ProximoCodigo();
			LimpaGridsSecundarias();

			this.ResumeLayout();
		}


		/// <summary>
		/// Valor selects the value tab and combo index 1; Periodo and Nenhum both fall into the
		/// else branch and select the period tab with index 0.
		/// </summary>
		private void AlteraTipoTabela( TipoTabela tipo )
		{
			// The handler is detached while the combo is set from code. Otherwise setting
			// SelectedIndex below would run tipoTabelaComboBox_SelectedIndexChanged again, which
			// can prompt the user and remove items. It is reattached at the end, so an exception
			// between these lines would leave the combo without its handler.
			tipoTabelaComboBox.SelectedIndexChanged -= new EventHandler(this.tipoTabelaComboBox_SelectedIndexChanged);

			if( tipo == TipoTabela.Valor )
			{
				// Only the tab of the chosen type is enabled, so items of the other kind cannot be
				// entered at the same time.
				wkTabControl.EnableTab( valoresTabPage, true );
				wkTabControl.EnableTab( periodosTabPage, false );

				wkTabControl.SelectedTab	  = valoresTabPage;
				tipoTabelaComboBox.SelectedIndex = 1;
			}
			else
			{
				wkTabControl.EnableTab( periodosTabPage, true );
				wkTabControl.EnableTab( valoresTabPage, false );

				wkTabControl.SelectedTab	  = periodosTabPage;
				tipoTabelaComboBox.SelectedIndex = 0;
			}

			tipoTabelaComboBox.SelectedIndexChanged += new EventHandler(this.tipoTabelaComboBox_SelectedIndexChanged);
		}


		/// <summary>
		/// Shows the code the next table will receive.
		/// </summary>
		private void ProximoCodigo()
		{
			// The next code can only be fetched with a company open. Without one, the box shows 0.
			if( RadarInstance.TemEmpresaAberta )
			{
				// The cast holds because the constructor sets Editor to a TabelaRegistroEditor.
				codigoTextBox.Text = ((TabelaRegistroEditor)Editor).TabelaBiz.BuscaProximoID().ToString();
			}
			else
			{
				codigoTextBox.Text = ((ushort)0).ToString();
			}
			// Focus moves to the first control whether or not a company is open.
			SetFocusInPrimeiroControle();
		}


		/// <summary>
		/// Both item grids are emptied and their editors returned to inclusion, whatever the table
		/// type is.
		/// </summary>
		private void LimpaGridsSecundarias()
		{
			periodosGrid.DataSource = new ArrayList();
			periodosGrid.Reload();
			periodosItensEditor.OnInclusao();

			valoresGrid.DataSource = new ArrayList();
			valoresGrid.Reload();
			valoresItensEditor.OnInclusao();
		}


		/// <summary>
		/// Saves the table shown in the panel and starts the next inclusion.
		/// </summary>
		private void okButton_Click(object sender, System.EventArgs e)
		{
			// Nothing is read or saved unless every validator in formValidator passes.
			if( formValidator.IsValid )
			{
				// The cursor is restored in finally, so it is reset even when saving throws.
				this.Cursor = Cursors.WaitCursor;
				try
				{
					// grava os dados da tela na instância editada
					Editor.Recupera();

					// grava a instância editada no banco
					Editor.Grava();

					// prepara próxima inclusão
					Editor.OnInclusao();
				}
				finally
				{
					// The arrow cursor is set back whatever happened in the try block.
					this.Cursor = Cursors.Arrow;
				}
			}
		}


		/// <summary>
		/// Menu items come from the list grid's own configuration options.
		/// </summary>
		private void exibirConfigurarListaMenuItem_Select(object sender, System.EventArgs e)
		{
			// The submenu is rebuilt each time it is selected, so it always reflects the grid's
			// current columns.
			exibirConfigurarListaMenuItem.MenuItems.Clear();
			wkGrid.AdicionaMenuConfiguracao( exibirConfigurarListaMenuItem );
			// The rebuilt items are registered with the command list so they behave like the other
			// grid commands.
			radarCommandList.SetCommandsGrid( exibirConfigurarListaMenuItem.MenuItems );
		}

		/// <summary>
		/// Cancel exits the whole application, not just this form.
		/// </summary>
		private void sairCommand_CommandExecute(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		/// <summary>
		/// Handles the period tab's item actions against the edited table; TIP is the item the
		/// ItensEditor holds for the current row or new entry.
		/// </summary>
		private void periodosItensEditor_Acao(object source, WK.Windows.Forms.ItensEditorEventArgs e)
		{
			// Item actions are ignored while no company is open.
			if( !RadarInstance.TemEmpresaAberta )
			{
				return;
			}

			TabelaItemPeriodo TIP = e.ObjetoEmEdicao as TabelaItemPeriodo;

			switch (e.Acao)
			{
				// LimparEdicao copies the input boxes into the item being edited, and Editar
				// copies the item back into the boxes. These two cases do not touch the table.
				case TipoAcaoItensEditor.LimparEdicao:
					TIP.DataInicial = inicioPeriodosTextBox.Data;
					TIP.DataFinal   = fimPeriodosTextBox.Data;
					TIP.Valor       = valorPeriodosTextBox.Valor;
					TIP.TipoValor   = valorPeriodosTextBox.TipoValor;
					break;

				case TipoAcaoItensEditor.Editar:
					inicioPeriodosTextBox.Data 		= TIP.DataInicial;
					fimPeriodosTextBox.Data 		= TIP.DataFinal;
					valorPeriodosTextBox.Valor      = TIP.Valor;
					valorPeriodosTextBox.TipoValor	= TIP.TipoValor;

		            // Focus moves to the start box only when the fill was triggered by a button,
		            // not by selecting a row in the grid.
		            if( e.ControleOrigem is Button )
					{
						inicioPeriodosTextBox.Focus();
		            }
					break;

				case TipoAcaoItensEditor.Incluir:
				case TipoAcaoItensEditor.Alterar:
					try
					{
						// The table being edited is the editor's first selected record.
						Tabela tabela = (Tabela)Editor.Selecionados[0].Editado;
						TabelaItemPeriodo itemAlterado = null;

						// When editing, the old item comes out of the table before validation.
						// Otherwise the overlap check in Contains would find the item clashing
						// with its own earlier range.
						if( e.Acao == TipoAcaoItensEditor.Alterar &&	e.ItemIndex > -1 )
						{
							// Reads the stored item at the grid index so it can be taken out
							// before validating.
							itemAlterado = (TabelaItemPeriodo)tabela.BuscaItensTabela( e.ItemIndex );
							if( itemAlterado != null )
							{
								tabela.RemoveItem( itemAlterado );
							}
						}

						// Runs both period validators. For example, when row 2 of three is
						// altered, row 2 is removed, the new dates are checked only against rows 1
						// and 3, and TIP is put back at index 2 if they pass.
						if( !periodosValidator.IsValid )
						{
							// If validation fails, the removed original goes back at the same
							// index, so a rejected edit leaves the table as it was.
							if( itemAlterado != null )
							{
								tabela.AdicionaItemTabela( e.ItemIndex, itemAlterado );
							}
							break;
						}

						// ItemIndex of -1 means a new row, which is appended. Any other index
						// replaces the row in place.
						if( e.ItemIndex > -1 )
						{
							// Alter puts the edited item back at its old index before the table is
							// re-sorted.
							tabela.AdicionaItemTabela( e.ItemIndex, TIP );
						}
						else
						{
							tabela.AdicionaItemTabela( TIP );
						}

						// reordena os itens
						tabela.Sort();
						// The grid is rebound after sorting, so its row order follows the sorted
						// table.
						periodosGrid.DataSource = tabela.BuscaItensTabela();
						periodosGrid.Reload();
						// Scrolls to the last row so the newly added range is visible.
						this.periodosGrid.GridControl.ScrollCellInView( this.periodosGrid.RowCount, 1 );

						// limpa os Text Boxes
						inicioPeriodosTextBox.Clear();
						fimPeriodosTextBox.Clear();
						valorPeriodosTextBox.Valor = 0;

						// Returns the editor to inclusion, so the next Adicionar appends a new
						// item.
						periodosItensEditor.OnInclusao();
					}
					catch(WKConsistenciaException rex)
					{
						((BaseForm)FindForm()).MessageBox( rex.Message );
					}
					break;

				// Removes the item in edition and rebinds the grid to the table's remaining items.
				case TipoAcaoItensEditor.Remover:
					try
					{
						Tabela tabela = Editor.Selecionados[0].Editado as Tabela;
						tabela.RemoveItem( TIP );
						periodosGrid.DataSource = tabela.BuscaItensTabela();
						periodosGrid.Reload();
						periodosItensEditor.OnInclusao();
					}
					catch(WKConsistenciaException rex)
					{
						MessageBox( rex.Message );
					}
					break;

				// Any action not handled above is reported as an exception.
				default:
					throw new WKException( "Nenhuma ação foi executada" );
			}
		}

		/// <summary>
		/// Builds the text of each period grid cell, since both columns have no mapping name and
		/// would otherwise show nothing useful.
		/// </summary>
		private void periodosGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
		{
			TabelaItemPeriodo TIP = e.DataSource as TabelaItemPeriodo;
			if( TIP != null )
			{
				if( e.Column == faixaPeriodoGridColumn )
				{
					// Both dates are formatted up front, so each branch below only chooses the
					// wording.
					System.Text.StringBuilder InicioPeriodo = new System.Text.StringBuilder(
						StringHelper.FormatDateTimeToString( TIP.DataInicial ) );

					System.Text.StringBuilder TerminoPeriodo = new System.Text.StringBuilder(
						StringHelper.FormatDateTimeToString( TIP.DataFinal ) );

					// A zeroed start date means the range has no lower bound and a zeroed end date
					// means no upper bound. For example, a zero start with an end date shows as
					// "Até" plus that date.
					if( DateTimeHelper.EhDataZerada( TIP.DataInicial ) )
					{
						e.Style.Text = "Até " + TerminoPeriodo;
					}
					else if( DateTimeHelper.EhDataZerada( TIP.DataFinal ) )
					{
						e.Style.Text = "A partir de " + InicioPeriodo;
					}
					else
					{
						e.Style.Text = "De " + InicioPeriodo + " a " + TerminoPeriodo;
					}
				}

				if( e.Column == valorPeriodoGridColumn )
				{
					// A percentage shows two decimal places followed directly by "%", with no
					// space, unlike the value grid.
					if( TIP.TipoValor == ELDETEC.Radar.Objetos.TipoValor.Percentual )
					{
						e.Style.Text = StringHelper.FormatDecimalToString( TIP.Valor, 2 ) + "%";
					}
					else
					{
						// Fixed amounts use the current culture's currency symbol. Percentages get
						// a "%" suffix instead.
						e.Style.Text = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol + " " + StringHelper.FormatDecimalToString( TIP.Valor, 2 );
					}
				}
			}
		}

		/// <summary>
		/// Runs when the user picks a type while including a table; it may discard the items of the
		/// type being left.
		/// </summary>
		private void tipoTabelaComboBox_SelectedIndexChanged( object sender, System.EventArgs e )
		{
			// The combo is only enabled during inclusion (see OnMostraRegistros). Changes made
			// while it is disabled are ignored, so a stored table's type cannot be switched here.
			if( !tipoTabelaComboBox.Enabled )
			{
				return;
			}

			// With no edited Tabela there is no item list to protect, so the change is ignored.
			Tabela tabela = Editor.Selecionados[0].Editado as Tabela;

			if( tabela == null )
			{
				return;
			}

			// Both start as Nenhum and are replaced by the switch below; the default branch
			// returns before they are used.
			TipoTabela tiponovo		= TipoTabela.Nenhum;
			TipoTabela tipoatual	= TipoTabela.Nenhum;

			// Index 0 is Periodo and index 1 is Valor, the same mapping AlteraTipoTabela uses when
			// it sets SelectedIndex. Any other index is ignored.
			switch( tipoTabelaComboBox.SelectedIndex )
			{
				case 0:
					tiponovo  = TipoTabela.Periodo;
					tipoatual = TipoTabela.Valor;
					break;

				case 1:
					tiponovo  = TipoTabela.Valor;
					tipoatual = TipoTabela.Periodo;
					break;

				default:
					return;
			}

			// tipoatual is the type being left. If it has no items, the switch is silent.
			// Otherwise the user must confirm, because RemoveItens discards every item.
			if( tabela.QuantidadeItens( tipoatual ) == 0 )
			{
				AlteraTipoTabela( tiponovo );
			}
			else if( MessageBox( "Já existem itens cadastrados para este tipo de tabela." + Environment.NewLine +
				"Alterando o tipo de tabela estes serão perdidos." + Environment.NewLine +
				"Deseja prosseguir?", System.Windows.Forms.MessageBoxIcon.Question,
				System.Windows.Forms.MessageBoxButtons.YesNo ) == DialogResult.Yes )
			{
				// After confirmation every item is removed and both grids emptied before the tabs
				// switch.
				tabela.RemoveItens();
				LimpaGridsSecundarias();
				AlteraTipoTabela( tiponovo );
			}
			else
			{
				// When the user answers No, the combo and tabs are put back on the previous type
				// without raising this handler again.
				AlteraTipoTabela( tipoatual );
			}
		}

		/// <summary>
		/// Mirror of periodosItensEditor_Acao for value ranges: TIV's ValorInicial, ValorFinal,
		/// Valor and TipoValor take the place of the dates.
		/// </summary>
		private void valoresItensEditor_Acao( object source, WK.Windows.Forms.ItensEditorEventArgs e )
		{
			if( !RadarInstance.TemEmpresaAberta )
			{
				return;
			}

			TabelaItemValores TIV = e.ObjetoEmEdicao as TabelaItemValores;

			switch (e.Acao)
			{
				case TipoAcaoItensEditor.LimparEdicao:
					// Copies the three value boxes and the value type into the item in edition.
					TIV.ValorInicial    = inicioValoresTextBox.Valor;
					TIV.ValorFinal      = terminoValoresTextBox.Valor;
					TIV.Valor       	= valorValoresTextBox.Valor;
					TIV.TipoValor       = valorValoresTextBox.TipoValor;
					break;

				case TipoAcaoItensEditor.Editar:
					// Loads the selected item into the boxes so it can be altered.
					inicioValoresTextBox.Valor 		= TIV.ValorInicial;
					terminoValoresTextBox.Valor		= TIV.ValorFinal;
					valorValoresTextBox.Valor		= TIV.Valor;
					valorValoresTextBox.TipoValor	= TIV.TipoValor;

		            if( e.ControleOrigem is Button )
					{
						inicioValoresTextBox.Focus();
					}
					break;

				case TipoAcaoItensEditor.Incluir:
				case TipoAcaoItensEditor.Alterar:
					try
					{
						// The edited table is read the same way as in the period editor.
						Tabela tabela = (Tabela)Editor.Selecionados[0].Editado;
						TabelaItemValores itemAlterado = null;

						// Same pattern as the period editor. The old item is removed before the
						// overlap check and restored at its index if the new values are rejected.
						if( e.Acao == TipoAcaoItensEditor.Alterar && e.ItemIndex > -1 )
						{
							itemAlterado = (TabelaItemValores)tabela.BuscaItensTabela( e.ItemIndex );
							if( itemAlterado != null )
							{
								tabela.RemoveItem( itemAlterado );
							}
						}

						// Runs both value validators; the second one checks the range for overlap
						// against the remaining items.
						if( !valoresValidator.IsValid )
						{
							if( itemAlterado != null )
							{
								tabela.AdicionaItemTabela( e.ItemIndex, itemAlterado );
							}
							break;
						}

						if( e.ItemIndex > -1 )
						{
							// Alter puts the item back at its index before sorting; a new item is
							// appended.
							tabela.AdicionaItemTabela( e.ItemIndex, TIV );
						}
						else
						{
							tabela.AdicionaItemTabela( TIV );
						}

						// reordena os itens
						tabela.Sort();
						valoresGrid.DataSource = tabela.BuscaItensTabela();
						valoresGrid.Reload();
						// Scrolls to the last row once the sorted items are reloaded.
						this.valoresGrid.GridControl.ScrollCellInView( this.valoresGrid.RowCount, 1 );

						// limpa os Text Boxes
						inicioValoresTextBox.Valor = 0;
						terminoValoresTextBox.Valor = 0;
						valorValoresTextBox.Valor = 0;

						// Leaves the editor ready for a new value range.
						valoresItensEditor.OnInclusao();
					}
					catch(WKConsistenciaException rex)
					{
						((BaseForm)FindForm()).MessageBox( rex.Message );
					}
					break;

				case TipoAcaoItensEditor.Remover:
					try
					{
						// Removal needs no validation; the grid is rebound to what is left.
						Tabela tabela = Editor.Selecionados[0].Editado as Tabela;
						tabela.RemoveItem( TIV );
						valoresGrid.DataSource = tabela.BuscaItensTabela();
						valoresGrid.Reload();
						valoresItensEditor.OnInclusao();
					}
					catch(WKConsistenciaException rex)
					{
						MessageBox( rex.Message );
					}
					break;

				default:
					throw new WKException( "Nenhuma ação foi executada" );
			}
		}

		/// <summary>
		/// Builds the text of each value grid cell, because both columns have no mapping name.
		/// </summary>
		private void valoresGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
		{
			TabelaItemValores TIV = e.DataSource as TabelaItemValores;
			if( TIV != null )
			{
				if( e.Column == faixaGridColumn )
				{
					// A value of 0 marks an open end. For example, ValorInicial 0 and ValorFinal
					// 500 shows "Até 500", and 100 with 0 shows "A partir de 100".
					if( TIV.ValorInicial == 0 )
					{
						e.Style.Text = "Até " + TIV.ValorFinal;
					}
					else if( TIV.ValorFinal == 0 )
					{
						e.Style.Text = "A partir de " + TIV.ValorInicial;
					}
					else
					{
						e.Style.Text = "De " + TIV.ValorInicial + " a " + TIV.ValorFinal;
					}
				}

				if( e.Column == valorGridColumn )
				{
					if( TIV.TipoValor == ELDETEC.Radar.Objetos.TipoValor.Percentual )
					{
						// Here the percent sign follows a space, for example two decimals then "
						// %".
						e.Style.Text = StringHelper.FormatDecimalToString( TIV.Valor, 2 ) + " %";
					}
					else
					{
						// Fixed amounts are prefixed with the current culture's currency symbol
						// and a space.
						e.Style.Text = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol + " " + StringHelper.FormatDecimalToString( TIV.Valor, 2 );
					}
				}
			}
		}

		/// <summary>
		/// Checks the start date of a period before it is added or altered.
		/// </summary>
		private void inicioCustomValidator_CustomValidation( object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e )
		{
			// A zeroed end date is open-ended, so the start is only compared with the end when an
			// end date is set.
			if( !DateTimeHelper.EhDataZerada( fimPeriodosTextBox.Data ) &&
				inicioPeriodosTextBox.Data > fimPeriodosTextBox.Data )
			{
				// For example, a start of 10 May with an end of 1 May fails here. A zeroed start
				// with any end passes as an open start.
				e.ErrorMessage = "O início do período não deve ser superior ao término.";
				e.IsValid = false;
			}
			else if( DateTimeHelper.EhDataZerada( fimPeriodosTextBox.Data ) && DateTimeHelper.EhDataZerada( inicioPeriodosTextBox.Data ) )
			{
				// At least one of the two dates must be set.
				e.ErrorMessage = "Nenhum período foi informado.";
				e.IsValid = false;
			}
			else
			{
				e.IsValid = true;
			}
		}

		/// <summary>
		/// Checks the end date and, once the order is valid, whether the period overlaps stored
		/// periods.
		/// </summary>
		private void fimCustomValidator_CustomValidation( object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e )
		{
			if( !DateTimeHelper.EhDataZerada( inicioPeriodosTextBox.Data ) && !DateTimeHelper.EhDataZerada( fimPeriodosTextBox.Data ) &&
				fimPeriodosTextBox.Data < inicioPeriodosTextBox.Data )
			{
				// Only fires when both dates are set, since a zeroed date is an open end.
				e.ErrorMessage = "O término do período não deve ser inferior ao início.";
				e.IsValid = false;
			}
			else if( DateTimeHelper.EhDataZerada( fimPeriodosTextBox.Data ) && DateTimeHelper.EhDataZerada( inicioPeriodosTextBox.Data ) )
			{
				e.ErrorMessage = "Nenhum período foi informado.";
				e.IsValid = false;
			}

			// Rejects a period that overlaps one already in the table.
			else if( (this.Editor.Selecionados[ 0 ].Editado as Tabela).Contains( inicioPeriodosTextBox.Data, fimPeriodosTextBox.Data ) )
			{
				// Contains receives the boxes' dates as typed, zeroed ones included, and decides
				// the overlap itself.
				e.ErrorMessage = "Existe um conflito entre o período lançado" + Environment.NewLine +
					"e os já cadastrados.";
				e.IsValid = false;
			}
			else
			{
				e.IsValid = true;
			}
		}

		/// <summary>
		/// Checks the lower bound of a value range; on success it defers to ValorCustomValidator
		/// for the empty and overlap checks.
		/// </summary>
		private void inicioValorCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
		{
            // A ValorFinal of 0 means no upper bound, so the ordering check only applies when an
            // upper value is set.
            if( terminoValoresTextBox.Valor > 0 && inicioValoresTextBox.Valor > terminoValoresTextBox.Valor )
			{
				// For example, a start of 500 with an end of 100 fails, while a start of 500 with
				// an end of 0 passes as an open range.
				e.ErrorMessage = "O valor final da faixa não deve ser inferior ao valor inicial.";
				e.IsValid = false;
            }
			else if( ValorCustomValidator( sender, e ) )
			{
                e.IsValid = true;
			}
        }


		/// <summary>
		/// Shared by both value validators. It sets the message and IsValid to false on failure and
		/// returns false, so the callers set IsValid to true only when it returns true.
		/// </summary>
		private bool ValorCustomValidator(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
		{
			// Both bounds at 0 means no range was entered at all, since a single zero already
			// stands for an open end.
			if( inicioValoresTextBox.Valor == 0 && terminoValoresTextBox.Valor == 0 )
			{
				e.ErrorMessage = "Nenhuma faixa de valores foi informada.";
				// The assignment sets e.IsValid and also returns false to the caller.
				return e.IsValid = false;
			}

			// Contains checks the new range against the items already in the table. During an
			// edit, the edited item has already been removed.
			if( (this.Editor.Selecionados[ 0 ].Editado as Tabela).Contains( inicioValoresTextBox.Valor, terminoValoresTextBox.Valor ) )
			{
				e.ErrorMessage = "Existe um conflito entre os valores lançados" + Environment.NewLine +
					"e os já cadastrados.";
				return e.IsValid = false;
			}

			// Returns true without touching e, so the caller decides the final state.
			return true;
		}


		/// <summary>
		/// Checks the upper bound of a value range; both bounds must be above 0 before their order
		/// is compared.
		/// </summary>
		private void terminoValorCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
		{
            if( inicioValoresTextBox.Valor > 0 && terminoValoresTextBox.Valor > 0 && terminoValoresTextBox.Valor < inicioValoresTextBox.Valor )
			{
				// For example, a start of 300 with an end of 200 fails; if either bound is 0 the
				// order check is skipped.
				e.ErrorMessage = "O valor inicial da faixa não deve ser superior ao valor final.";
				e.IsValid = false;
			}
			else if( ValorCustomValidator( sender, e ) )
			{
				e.IsValid = true;
			}
		}


		/// <summary>
		/// Checks, at save time, that the whole table has items; the per-item validators above do
		/// not cover an empty table.
		/// </summary>
		private void itensCustomValidator_CustomValidation( object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e )
		{
			Tabela tabela = Editor.Selecionados[ 0 ].Editado as Tabela;
			// Without an edited Tabela there is nothing to check, and e is left as it came in.
			if( tabela == null )
			{
				return;
			}

			// A table with no items cannot be saved. This runs through formValidator when OK is
			// pressed.
			if( tabela.BuscaItensTabela().Length == 0 )
			{
				// The message names the table using its Nome as currently held in the edited
				// object.
				e.ErrorMessage = "Nenhum item foi incluído na tabela " + tabela.Nome + ".";
				e.IsValid = false;
			}
			else
			{
				e.IsValid = true;
			}
		}
	}
}
