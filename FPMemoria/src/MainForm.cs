/*
 * Edits calculation memory definitions, with a master grid of definitions above a detail panel for
 * name, description, the accumulator flag and a list of value types. The constructor creates a
 * DefinicaoMemoriaRegistroEditor before the controls are built, and WKInitializeForm then wires
 * the editor's show and recover events, binds menu commands and opens in inclusion mode. A shown
 * record fills the panel through formDataBinder, and its value types fill valorMemoriaGrid.
 * Value-list edits go through valorMemoriaItensEditor_Acao, which changes the edited definition
 * directly and rebinds that grid, with valorInicial and valorEditado carrying the chosen values
 * between actions. OK validates, copies the screen into the record, saves it and returns to
 * inclusion.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Objetos;
using WK.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using ELDETEC.Radar.Folha.Windows;
using Syncfusion.Windows.Forms.Grid;

namespace FPMemoria
{
	internal sealed class MainForm : RadarDataForm
	{
		private ELDETEC.Radar.Windows.RadarStatusBar radarStatusBar;
		private ELDETEC.Radar.Windows.RadarCommandList radarCommandList;
		private ELDETEC.Radar.Windows.RadarToolBar radarToolBar;
		/// <summary>
		/// Master grid of definitions. The duplicate-name check reads its DataSource as a
		/// DefinicaoMemoria array.
		/// </summary>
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
		private System.Windows.Forms.MenuItem editarColarMenuItem;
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
		/// Moves data between controls and records by property name: nomeTextBox to Nome,
		/// descricaoTextBox to Descricao, compoeValoresCheckBox to AcumuladorComposicao.
		/// </summary>
		private WK.Windows.Forms.FormDataBinder formDataBinder;
		/// <summary>
		/// Groups the four validators that okButton_Click checks before anything is saved.
		/// </summary>
		private WK.Windows.Forms.Validators.FormValidator formValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator nomeRequiredFieldValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator descricaoRequiredFieldValidator;
		private WK.Windows.Forms.Validators.CustomValidator valoresMemoriaCustomValidator;
		private WK.Windows.Forms.Validators.CustomValidator registrosDuplicadosCustomValidator;
		/// <summary>
		/// A separate group, checked only when a value is added or altered, so these checks never
		/// block OK.
		/// </summary>
		private WK.Windows.Forms.Validators.FormValidator itensEditorValidator;
		private WK.Windows.Forms.Validators.CustomValidator tipoValorCustomValidator;
		private WK.Windows.Forms.Validators.CustomValidator valoresDuplicadosCustomValidator;
		private System.Windows.Forms.MenuItem editarExcluirMenuItem;
		private System.Windows.Forms.MenuItem editarLimparMenuItem;
		private System.Windows.Forms.MenuItem exibirLocalizarMenuItem;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private ELDETEC.Radar.Folha.Windows.NomeArquivoRegraTextBox nomeTextBox;
		private WK.Windows.Forms.WKTextBox descricaoTextBox;
		private System.Windows.Forms.GroupBox valoresGroupBox;
		/// <summary>
		/// Its DataSource is the TipoValorInformacaoFolha array from GetTiposValores, rebuilt after
		/// each change to the value list.
		/// </summary>
		private WK.Windows.Forms.WKGrid valorMemoriaGrid;
		/// <summary>
		/// Drives the Adicionar, Alterar and Remover buttons over valorMemoriaGrid and reports each
		/// step through the Acao event.
		/// </summary>
		private WK.Windows.Forms.ItensEditor valorMemoriaItensEditor;
		private System.Windows.Forms.Button adicionarValorMemoriaButton;
		private System.Windows.Forms.Button alterarValorMemoriaButton;
		private System.Windows.Forms.Button removerValorMemoriaButton;
		private System.Windows.Forms.Label label3;
		private ELDETEC.Radar.Windows.TipoValorInformacaoFolhaComboBox tipoValorInformacaoFolhaComboBox;
		private WK.Windows.Forms.WKGridColumn nomeGridColumn;
		private WK.Windows.Forms.WKGridColumn descricaoGridColumn;
		private WK.Windows.Forms.WKGridColumn personalizadaGridColumn;
		private WK.Windows.Forms.WKGridColumn nomeValorMemoriaGridColumn;
		private System.Windows.Forms.CheckBox compoeValoresCheckBox;
		private System.Windows.Forms.Panel valorMemoriaDataPanel;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Value chosen in the values grid when a row was selected. Alterar removes it and Remover
		/// deletes it. Nenhum means not recorded yet.
		/// </summary>
		private TipoValorInformacaoFolha valorInicial;
		/// <summary>
		/// Combo box selection captured during ModificacaoEmTransito. Adicionar and Alterar add
		/// this value.
		/// </summary>
		private TipoValorInformacaoFolha valorEditado;

		/// <summary>
		/// Typed access to the editor created in the constructor. The rest of the form reads
		/// Selecionados, EmInclusao and the save calls through it.
		/// </summary>
		internal DefinicaoMemoriaRegistroEditor Editor
		{
			get
			{
				// Returns null if the base editor is of another type.
				return base.Editor as DefinicaoMemoriaRegistroEditor;
			}
		}

		/// <summary>
		/// The editor is assigned first because WKInitializeForm reads Editor, and a null editor
		/// would make its first use throw.
		/// </summary>
		public MainForm() 
		{
			// Cria o registro editor
			base.Editor = new DefinicaoMemoriaRegistroEditor();
            
			// Required for Windows Form Designer support
			InitializeComponent();
			// Runs after InitializeComponent because it sets properties on controls and menu items
			// created there.
			WKInitializeForm();
		}
		/// <summary>
		/// Access depends on the company currently open and on the MemoriasProvento permission of
		/// the FolhaPagtoNaoAutomatizada module. The result comes straight from RadarPermissao.
		/// </summary>
		public override bool PossuiPermissao()
		{
			// Este formulario tem permissao: Cadastro de Memoria (Programa de Folha de Pagamento Não Automatizada)
			return RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.FolhaPagtoNaoAutomatizada, TipoPermissaoFolha.MemoriasProvento));
		}
		/// <summary>
		/// Hides the commands this screen does not offer, hands the status bar and grid to the
		/// editor, hooks the show and recover events, and binds each menu item to its command.
		/// </summary>
		private void WKInitializeForm()
		{
			// Esconder menu "Imprimir"
			separator1MenuItem.Visible = false;
			// The Ctrl+P shortcut is cleared together with hiding the item, so a hidden Print
			// cannot still be fired from the keyboard.
			arquivoImprimirMenuItem.Shortcut = Shortcut.None;
			arquivoImprimirMenuItem.Visible = false;

			// esconder menu "Filtro"
			radarToolBar.FiltroToolBarButton.Visible = false;
			exibirFiltroMenuItem.Visible = false;

			// Esconder menu "Excluir" no Memorias
			radarToolBar.ExcluirToolBarButton.Visible = false;
			// Deleting is not offered on this screen. The Excluir command is still bound below,
			// but only to a hidden item.
			editarExcluirMenuItem.Visible = false;

			// Passa os controles necessarios para a classe de controle do mestre detalhe
			Editor.StatusBar = radarStatusBar;
			// The master grid works with the same editor whose records this form shows and saves.
			wkGrid.Editor = Editor;
			// Events are hooked before OnInclusao at the end of this method, so the first display
			// already runs through OnMostraRegistros.
			Editor.MostraRegistros += new RegistroEventHandler(OnMostraRegistros);
			// Called when the editor needs the screen values copied back into its records, as
			// Editor.Recupera does on OK.
			Editor.RecuperaRegistros += new RegistroEventHandler(OnRecuperaRegistros);

			// Passa para a List as Grids que ela vai controlar
			radarCommandList.Grid = wkGrid;

			// Necessario nesta ordem
			// Habilita os Menus
			radarCommandList.SetCommand(arquivoAbrirEmpresaMenuItem, radarCommandList.AbreEmpresaCommand);
			radarCommandList.SetCommand(arquivoFecharEmpresaMenuItem, radarCommandList.FechaEmpresaCommand);
			radarCommandList.SetCommand(exibirAtualizarMenuItem, radarCommandList.AtualizarCommand);
			radarCommandList.SetCommand(acaoLabel, radarCommandList.AlteracaoConsultaCommand);
			radarCommandList.SetCommand(editarIncluirMenuItem, radarCommandList.IncluirCommand);
			radarCommandList.SetCommand(editarExcluirMenuItem, radarCommandList.ExcluirCommand);
			radarCommandList.SetCommand(exibirBarraStatusMenuItem, radarCommandList.ExibirBarraStatusCommand);
			radarCommandList.SetCommand(exibirLocalizarMenuItem, radarCommandList.LocalizarCommand);
			radarCommandList.SetCommand(arquivoImprimirMenuItem, radarCommandList.ImprimirCommand);
			radarCommandList.SetCommand(editarLimparMenuItem, radarCommandList.LimparCommand);
			radarCommandList.SetCommand(ajudaSobreMenuItem, radarCommandList.SobreCommand);
			radarCommandList.SetCommand(ajudaConteudoIndiceMenuItem, radarCommandList.ConteudoEIndiceCommand);
			radarCommandList.SetCommand(ajudaAjudaRadarMenuItem, radarCommandList.AjudaDoRadarCommand);
			// The placeholder command keeps the submenu enabled. Its items are filled in
			// exibirConfigurarListaMenuItem_Select.
			radarCommandList.SetCommand(exibirConfigurarListaMenuItem, radarCommandList.EmptyCommand);
			// Sair also has the OnSair Click handler wired in InitializeComponent.
			radarCommandList.SetCommand(arquivoSairMenuItem, radarCommandList.SairCommand);

			// O Sobre é "diferente" dos outros menus -- precisamos atribuir manualmente seu Text
			ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

			// Esconder os botões dos outros controles
			radarToolBar.AbreEmpresaToolBarButton.Visible = false;
			radarToolBar.FechaEmpresaToolBarButton.Visible = false;
			arquivoAbrirEmpresaMenuItem.Visible = false;
			arquivoFecharEmpresaMenuItem.Visible = false;
			separator2MenuItem.Visible = false;
			radarToolBar.SobreToolBarButton.Visible = false;  
			radarToolBar.AcoesSeparatorToolBarButton.Visible = false;

			// desabilita o botao localizar
			radarToolBar.LocalizarToolBarButton.Visible = false;
			exibirLocalizarMenuItem.Visible = false;
			// The form opens ready to include a new definition.
			Editor.OnInclusao();
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// mainMenu and radarCommandList were constructed with components as their
				// container. Disposing it here releases what the container holds.
				if( components != null ) 
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.wkGrid = new WK.Windows.Forms.WKGrid();
			this.nomeGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.descricaoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.personalizadaGridColumn = new WK.Windows.Forms.WKGridColumn();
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
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.nomeTextBox = new ELDETEC.Radar.Folha.Windows.NomeArquivoRegraTextBox();
			this.descricaoTextBox = new WK.Windows.Forms.WKTextBox();
			this.valoresGroupBox = new System.Windows.Forms.GroupBox();
			this.valorMemoriaGrid = new WK.Windows.Forms.WKGrid();
			this.nomeValorMemoriaGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.valorMemoriaDataPanel = new System.Windows.Forms.Panel();
			this.tipoValorInformacaoFolhaComboBox = new ELDETEC.Radar.Windows.TipoValorInformacaoFolhaComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.removerValorMemoriaButton = new System.Windows.Forms.Button();
			this.alterarValorMemoriaButton = new System.Windows.Forms.Button();
			this.adicionarValorMemoriaButton = new System.Windows.Forms.Button();
			this.compoeValoresCheckBox = new System.Windows.Forms.CheckBox();
			this.dataPanel = new System.Windows.Forms.Panel();
			this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
			this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.nomeRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.descricaoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.valoresMemoriaCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.registrosDuplicadosCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.itensEditorValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.tipoValorCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.valoresDuplicadosCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.valorMemoriaItensEditor = new WK.Windows.Forms.ItensEditor();
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
			this.valoresGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.valorMemoriaGrid)).BeginInit();
			this.valorMemoriaDataPanel.SuspendLayout();
			this.dataPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// wkGrid
			// 
			this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.VisibleAndEnabled);
			this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.wkGrid, null);
			this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.nomeGridColumn,
            this.descricaoGridColumn,
            this.personalizadaGridColumn});
			this.radarCommandList.SetCommand(this.wkGrid, null);
			this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
			this.wkGrid.Location = new System.Drawing.Point(0, 27);
			this.wkGrid.Name = "wkGrid";
			this.wkGrid.Size = new System.Drawing.Size(742, 120);
			this.wkGrid.TabIndex = 2;
			this.wkGrid.TabStop = false;
			this.wkGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGrid_LoadCellStyle);
			// 
			// nomeGridColumn
			// 
			this.nomeGridColumn.DefaultWidth = 150;
			this.nomeGridColumn.MappingName = "Nome";
			this.nomeGridColumn.Text = "Nome";
			// 
			// descricaoGridColumn
			// 
			this.descricaoGridColumn.DefaultWidth = 160;
			this.descricaoGridColumn.MappingName = "Descricao";
			this.descricaoGridColumn.Text = "Descrição";
			// 
			// personalizadaGridColumn
			// 
			this.personalizadaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.personalizadaGridColumn.MappingName = null;
			this.personalizadaGridColumn.Text = "Personalizada";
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
			this.formDataBinder.SetBindActions(this.horzSplitter, WK.Windows.Forms.DataBindActions.VisibleAndEnabled);
			this.formDataBinder.SetBindFormat(this.horzSplitter, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.horzSplitter, null);
			this.radarCommandList.SetCommand(this.horzSplitter, null);
			this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
			this.horzSplitter.Location = new System.Drawing.Point(0, 147);
			this.horzSplitter.Name = "horzSplitter";
			this.horzSplitter.Size = new System.Drawing.Size(742, 3);
			this.horzSplitter.TabIndex = 3;
			this.horzSplitter.TabStop = false;
			// 
			// radarToolBar
			// 
			this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.VisibleAndEnabled);
			this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.radarToolBar, null);
			this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
			this.radarToolBar.DropDownArrows = true;
			this.radarToolBar.Location = new System.Drawing.Point(0, 0);
			this.radarToolBar.Name = "radarToolBar";
			this.radarToolBar.RadarCommandList = this.radarCommandList;
			this.radarToolBar.ShowToolTips = true;
			this.radarToolBar.Size = new System.Drawing.Size(742, 27);
			this.radarToolBar.TabIndex = 0;
			// 
			// radarCommandList
			// 
			this.radarCommandList.StatusBar = this.radarStatusBar;
			// 
			// radarStatusBar
			// 
			this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.VisibleAndEnabled);
			this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.None);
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
			this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.VisibleAndEnabled);
			this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.okButton, null);
			this.radarCommandList.SetCommand(this.okButton, null);
			this.okButton.Location = new System.Drawing.Point(574, 287);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 6;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.VisibleAndEnabled);
			this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.cancelarButton, null);
			this.cancelarButton.CausesValidation = false;
			this.radarCommandList.SetCommand(this.cancelarButton, null);
			this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarButton.Location = new System.Drawing.Point(654, 287);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Size = new System.Drawing.Size(75, 23);
			this.cancelarButton.TabIndex = 7;
			this.cancelarButton.Text = "Cancelar";
			this.cancelarButton.Click += new System.EventHandler(this.OnSair);
			// 
			// acaoLabel
			// 
			this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.VisibleAndEnabled);
			this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.None);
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
			// separator1MenuItem
			// 
			this.radarCommandList.SetCommand(this.separator1MenuItem, null);
			this.separator1MenuItem.Index = 2;
			this.separator1MenuItem.Text = "-";
			// 
			// arquivoImprimirMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, null);
			this.arquivoImprimirMenuItem.Index = 3;
			this.arquivoImprimirMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
			this.arquivoImprimirMenuItem.Text = "&Imprimir...";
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
			this.arquivoSairMenuItem.Text = "Sai&r";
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
            this.separadorMenuItem4,
            this.exibirLocalizarMenuItem,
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
			this.separadorMenuItem4.Index = 1;
			this.separadorMenuItem4.Text = "-";
			// 
			// exibirLocalizarMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirLocalizarMenuItem, null);
			this.exibirLocalizarMenuItem.Index = 2;
			this.exibirLocalizarMenuItem.Text = "&Localizar...";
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
			// label1
			// 
			this.label1.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.VisibleAndEnabled);
			this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label1, null);
			this.radarCommandList.SetCommand(this.label1, null);
			this.label1.Location = new System.Drawing.Point(12, 44);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(38, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Nome:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.VisibleAndEnabled);
			this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label2, null);
			this.radarCommandList.SetCommand(this.label2, null);
			this.label2.Location = new System.Drawing.Point(12, 75);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(58, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "Descrição:";
			// 
			// nomeTextBox
			// 
			this.formDataBinder.SetBindActions(this.nomeTextBox, WK.Windows.Forms.DataBindActions.VisibleAndEnabled);
			this.formDataBinder.SetBindFormat(this.nomeTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.nomeTextBox, "Nome");
			this.radarCommandList.SetCommand(this.nomeTextBox, null);
			this.nomeTextBox.Location = new System.Drawing.Point(83, 40);
			this.nomeTextBox.MaxLength = 32;
			this.nomeTextBox.Name = "nomeTextBox";
			this.nomeTextBox.Size = new System.Drawing.Size(154, 20);
			this.nomeTextBox.TabIndex = 2;
			// 
			// descricaoTextBox
			// 
			this.formDataBinder.SetBindActions(this.descricaoTextBox, WK.Windows.Forms.DataBindActions.VisibleAndEnabled);
			this.formDataBinder.SetBindFormat(this.descricaoTextBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.descricaoTextBox, "Descricao");
			this.radarCommandList.SetCommand(this.descricaoTextBox, null);
			this.descricaoTextBox.Location = new System.Drawing.Point(83, 68);
			this.descricaoTextBox.MaxLength = 64;
			this.descricaoTextBox.Name = "descricaoTextBox";
			this.descricaoTextBox.Size = new System.Drawing.Size(250, 20);
			this.descricaoTextBox.TabIndex = 4;
			// 
			// valoresGroupBox
			// 
			this.valoresGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.valoresGroupBox, WK.Windows.Forms.DataBindActions.VisibleAndEnabled);
			this.formDataBinder.SetBindFormat(this.valoresGroupBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.valoresGroupBox, null);
			this.radarCommandList.SetCommand(this.valoresGroupBox, null);
			this.valoresGroupBox.Controls.Add(this.valorMemoriaGrid);
			this.valoresGroupBox.Controls.Add(this.valorMemoriaDataPanel);
			this.valoresGroupBox.Location = new System.Drawing.Point(8, 99);
			this.valoresGroupBox.Name = "valoresGroupBox";
			this.valoresGroupBox.Size = new System.Drawing.Size(720, 171);
			this.valoresGroupBox.TabIndex = 5;
			this.valoresGroupBox.TabStop = false;
			this.valoresGroupBox.Text = " Valores ";
			// 
			// valorMemoriaGrid
			// 
			this.valorMemoriaGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.valorMemoriaGrid, WK.Windows.Forms.DataBindActions.VisibleAndEnabled);
			this.formDataBinder.SetBindFormat(this.valorMemoriaGrid, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.valorMemoriaGrid, null);
			this.valorMemoriaGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.nomeValorMemoriaGridColumn});
			this.radarCommandList.SetCommand(this.valorMemoriaGrid, null);
			this.valorMemoriaGrid.Location = new System.Drawing.Point(8, 15);
			this.valorMemoriaGrid.Name = "valorMemoriaGrid";
			this.valorMemoriaGrid.Size = new System.Drawing.Size(705, 110);
			this.valorMemoriaGrid.TabIndex = 0;
			this.valorMemoriaGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.valorMemoriaGrid_LoadCellStyle);
			// 
			// nomeValorMemoriaGridColumn
			// 
			this.nomeValorMemoriaGridColumn.DefaultWidth = 170;
			this.nomeValorMemoriaGridColumn.MappingName = null;
			this.nomeValorMemoriaGridColumn.Text = "Nome Valor";
			// 
			// valorMemoriaDataPanel
			// 
			this.valorMemoriaDataPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.valorMemoriaDataPanel.AutoScroll = true;
			this.valorMemoriaDataPanel.Controls.Add(this.tipoValorInformacaoFolhaComboBox);
			this.valorMemoriaDataPanel.Controls.Add(this.label3);
			this.valorMemoriaDataPanel.Controls.Add(this.removerValorMemoriaButton);
			this.valorMemoriaDataPanel.Controls.Add(this.alterarValorMemoriaButton);
			this.valorMemoriaDataPanel.Controls.Add(this.adicionarValorMemoriaButton);
			this.valorMemoriaDataPanel.Location = new System.Drawing.Point(6, 127);
			this.valorMemoriaDataPanel.Name = "valorMemoriaDataPanel";
			this.valorMemoriaDataPanel.Size = new System.Drawing.Size(705, 40);
			this.valorMemoriaDataPanel.TabIndex = 1;
			// 
			// tipoValorInformacaoFolhaComboBox
			// 
			this.tipoValorInformacaoFolhaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.tipoValorInformacaoFolhaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.tipoValorInformacaoFolhaComboBox, WK.Windows.Forms.DataBindActions.VisibleAndEnabled);
			this.formDataBinder.SetBindFormat(this.tipoValorInformacaoFolhaComboBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.tipoValorInformacaoFolhaComboBox, null);
			this.radarCommandList.SetCommand(this.tipoValorInformacaoFolhaComboBox, null);
			this.tipoValorInformacaoFolhaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoValorInformacaoFolhaComboBox.Filtro = new string[] {
        "Descontos",
        "Horas",
        "HorasNoturnas",
        "Outros",
        "Proventos",
        "ValorAcumulado",
        "Vantagens"};
			this.tipoValorInformacaoFolhaComboBox.Location = new System.Drawing.Point(91, 10);
			this.tipoValorInformacaoFolhaComboBox.Name = "tipoValorInformacaoFolhaComboBox";
			this.tipoValorInformacaoFolhaComboBox.Size = new System.Drawing.Size(154, 21);
			this.tipoValorInformacaoFolhaComboBox.TabIndex = 1;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.VisibleAndEnabled);
			this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.label3, null);
			this.radarCommandList.SetCommand(this.label3, null);
			this.label3.Location = new System.Drawing.Point(8, 18);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(65, 13);
			this.label3.TabIndex = 0;
			this.label3.Text = "Nome Valor:";
			// 
			// removerValorMemoriaButton
			// 
			this.removerValorMemoriaButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.removerValorMemoriaButton, WK.Windows.Forms.DataBindActions.VisibleAndEnabled);
			this.formDataBinder.SetBindFormat(this.removerValorMemoriaButton, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.removerValorMemoriaButton, null);
			this.radarCommandList.SetCommand(this.removerValorMemoriaButton, null);
			this.removerValorMemoriaButton.Location = new System.Drawing.Point(628, 8);
			this.removerValorMemoriaButton.Name = "removerValorMemoriaButton";
			this.removerValorMemoriaButton.Size = new System.Drawing.Size(75, 23);
			this.removerValorMemoriaButton.TabIndex = 6;
			this.removerValorMemoriaButton.Text = "&Remover";
			// 
			// alterarValorMemoriaButton
			// 
			this.alterarValorMemoriaButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.alterarValorMemoriaButton, WK.Windows.Forms.DataBindActions.VisibleAndEnabled);
			this.formDataBinder.SetBindFormat(this.alterarValorMemoriaButton, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.alterarValorMemoriaButton, null);
			this.radarCommandList.SetCommand(this.alterarValorMemoriaButton, null);
			this.alterarValorMemoriaButton.Location = new System.Drawing.Point(547, 8);
			this.alterarValorMemoriaButton.Name = "alterarValorMemoriaButton";
			this.alterarValorMemoriaButton.Size = new System.Drawing.Size(75, 23);
			this.alterarValorMemoriaButton.TabIndex = 5;
			this.alterarValorMemoriaButton.Text = "A&lterar";
			// 
			// adicionarValorMemoriaButton
			// 
			this.adicionarValorMemoriaButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.adicionarValorMemoriaButton, WK.Windows.Forms.DataBindActions.VisibleAndEnabled);
			this.formDataBinder.SetBindFormat(this.adicionarValorMemoriaButton, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.adicionarValorMemoriaButton, null);
			this.radarCommandList.SetCommand(this.adicionarValorMemoriaButton, null);
			this.adicionarValorMemoriaButton.Location = new System.Drawing.Point(466, 8);
			this.adicionarValorMemoriaButton.Name = "adicionarValorMemoriaButton";
			this.adicionarValorMemoriaButton.Size = new System.Drawing.Size(75, 23);
			this.adicionarValorMemoriaButton.TabIndex = 4;
			this.adicionarValorMemoriaButton.Text = "Adicionar";
			// 
			// compoeValoresCheckBox
			// 
			this.compoeValoresCheckBox.AutoSize = true;
			this.formDataBinder.SetBindActions(this.compoeValoresCheckBox, WK.Windows.Forms.DataBindActions.VisibleAndEnabled);
			this.formDataBinder.SetBindFormat(this.compoeValoresCheckBox, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this.compoeValoresCheckBox, "AcumuladorComposicao");
			this.radarCommandList.SetCommand(this.compoeValoresCheckBox, null);
			this.compoeValoresCheckBox.Location = new System.Drawing.Point(341, 70);
			this.compoeValoresCheckBox.Name = "compoeValoresCheckBox";
			this.compoeValoresCheckBox.Size = new System.Drawing.Size(218, 17);
			this.compoeValoresCheckBox.TabIndex = 8;
			this.compoeValoresCheckBox.Text = "Acumulador para composição de valores";
			// 
			// dataPanel
			// 
			this.dataPanel.AutoScroll = true;
			this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(730, 320);
			this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dataPanel.Controls.Add(this.compoeValoresCheckBox);
			this.dataPanel.Controls.Add(this.valoresGroupBox);
			this.dataPanel.Controls.Add(this.descricaoTextBox);
			this.dataPanel.Controls.Add(this.nomeTextBox);
			this.dataPanel.Controls.Add(this.label2);
			this.dataPanel.Controls.Add(this.label1);
			this.dataPanel.Controls.Add(this.acaoLabel);
			this.dataPanel.Controls.Add(this.cancelarButton);
			this.dataPanel.Controls.Add(this.okButton);
			this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataPanel.Location = new System.Drawing.Point(0, 150);
			this.dataPanel.Name = "dataPanel";
			this.dataPanel.Size = new System.Drawing.Size(742, 324);
			this.dataPanel.TabIndex = 4;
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
            this.descricaoRequiredFieldValidator,
            this.valoresMemoriaCustomValidator,
            this.registrosDuplicadosCustomValidator});
			// 
			// nomeRequiredFieldValidator
			// 
			this.nomeRequiredFieldValidator.ControlToValidate = this.nomeTextBox;
			this.nomeRequiredFieldValidator.CustomMessage = false;
			this.nomeRequiredFieldValidator.Enabled = true;
			this.nomeRequiredFieldValidator.ErrorMessage = "É necessário informar o nome";
			// 
			// descricaoRequiredFieldValidator
			// 
			this.descricaoRequiredFieldValidator.ControlToValidate = this.descricaoTextBox;
			this.descricaoRequiredFieldValidator.CustomMessage = false;
			this.descricaoRequiredFieldValidator.Enabled = true;
			this.descricaoRequiredFieldValidator.ErrorMessage = "É necessário informar a descrição";
			// 
			// valoresMemoriaCustomValidator
			// 
			this.valoresMemoriaCustomValidator.ControlToValidate = this.tipoValorInformacaoFolhaComboBox;
			this.valoresMemoriaCustomValidator.CustomMessage = false;
			this.valoresMemoriaCustomValidator.Enabled = true;
			this.valoresMemoriaCustomValidator.ErrorMessage = "É necessário informar ao menos um valor";
			this.valoresMemoriaCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.valoresMemoriaCustomValidator_CustomValidation);
			// 
			// registrosDuplicadosCustomValidator
			// 
			this.registrosDuplicadosCustomValidator.ControlToValidate = this.nomeTextBox;
			this.registrosDuplicadosCustomValidator.CustomMessage = false;
			this.registrosDuplicadosCustomValidator.Enabled = true;
			this.registrosDuplicadosCustomValidator.ErrorMessage = "";
			this.registrosDuplicadosCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.registrosDuplicadosCustomValidator_CustomValidation);
			// 
			// itensEditorValidator
			// 
			this.itensEditorValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.tipoValorCustomValidator,
            this.valoresDuplicadosCustomValidator});
			// 
			// tipoValorCustomValidator
			// 
			this.tipoValorCustomValidator.ControlToValidate = this.tipoValorInformacaoFolhaComboBox;
			this.tipoValorCustomValidator.CustomMessage = false;
			this.tipoValorCustomValidator.Enabled = true;
			this.tipoValorCustomValidator.ErrorMessage = "O nome do valor não pode ser \'(Nenhum)\'";
			this.tipoValorCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.tipoValorCustomValidator_CustomValidation);
			// 
			// valoresDuplicadosCustomValidator
			// 
			this.valoresDuplicadosCustomValidator.ControlToValidate = this.tipoValorInformacaoFolhaComboBox;
			this.valoresDuplicadosCustomValidator.CustomMessage = false;
			this.valoresDuplicadosCustomValidator.Enabled = true;
			this.valoresDuplicadosCustomValidator.ErrorMessage = "";
			this.valoresDuplicadosCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.valoresDuplicadosCustomValidator_CustomValidation);
			// 
			// valorMemoriaItensEditor
			// 
			this.valorMemoriaItensEditor.AdicionarButton = this.adicionarValorMemoriaButton;
			this.valorMemoriaItensEditor.AlterarButton = this.alterarValorMemoriaButton;
			this.valorMemoriaItensEditor.Grid = this.valorMemoriaGrid;
			this.valorMemoriaItensEditor.RemoverButton = this.removerValorMemoriaButton;
			this.valorMemoriaItensEditor.TipoDadoEdicao = typeof(ELDETEC.Radar.Objetos.TipoValorInformacaoFolha);
			this.valorMemoriaItensEditor.Acao += new WK.Windows.Forms.ItensEditorEventHandler(this.valorMemoriaItensEditor_Acao);
			// 
			// MainForm
			// 
			this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.VisibleAndEnabled);
			this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.None);
			this.formDataBinder.SetBindProperty(this, null);
			this.ClientSize = new System.Drawing.Size(742, 496);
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
			this.Text = "Memórias";
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
			this.valoresGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.valorMemoriaGrid)).EndInit();
			this.valorMemoriaDataPanel.ResumeLayout(false);
			this.valorMemoriaDataPanel.PerformLayout();
			this.dataPanel.ResumeLayout(false);
			this.dataPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		#region Event Handlers

		// Sair
		private void OnSair(object sender, System.EventArgs e)
		{
			// Ends the whole application, not just this form. Both Sair and Cancelar come here.
			Application.Exit();
		}

		// Metodo base para recuperar os Dados do Mestre para montar o Detalhe
		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			// Copies the bound control values into the given records before they are saved.
			formDataBinder.Recupera(e.Registros);
		}

		// Metodo base para preencher os Dados Mestre e montar o Detalhe
		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			// Fills the bound fields from the records first, so the name and description show even
			// when the checks below return early.
			formDataBinder.Mostra(e.Registros);
			// Only the first record is used. When it is not a DefinicaoMemoria, the binder has
			// still shown the data, but the values grid, the OK button and the items editor are
			// left as they were.
			DefinicaoMemoria definicaoMemoria = e.Registros[0].Inicial as DefinicaoMemoria;
			if (definicaoMemoria == null)
			{
				return;
			}
			// Each time a record is shown, the values grid gets a fresh array of that definition's
			// value types.
			valorMemoriaGrid.DataSource = definicaoMemoria.GetTiposValores();
			valorMemoriaGrid.Reload();
			if (Editor.EmInclusao)
			{
				// In inclusion mode no row stays selected in the master grid, so focus goes to the
				// first data field.
				wkGrid.Selections.Clear();
				SetFocusInPrimeiroControle();
			}
			// Somente memorias personalizadas podem ser gravadas
			okButton.Enabled = definicaoMemoria.Personalizada;
			// The items editor goes back to inclusion mode, so a value selected for the previous
			// record does not carry over.
			valorMemoriaItensEditor.OnInclusao();
		}

		//Botao Ok
		private void okButton_Click(object sender, System.EventArgs e)
		{
			// Nothing is recovered or saved unless every form validator passes.
			if (formValidator.IsValid)
			{
				// The wait cursor covers the recover, save and reset below.
				Cursor = Cursors.WaitCursor;
				try
				{
					// The order matters: the screen values are copied into the record before it is
					// saved. Afterwards the form goes back to inclusion mode for the next record.
					Editor.Recupera();
					Editor.Grava();
					Editor.OnInclusao();
				}
				finally
				{
					// The arrow cursor is restored even if the save throws.
					Cursor = Cursors.Arrow;
				}
			}
		}

		// Personaliza a grid
		private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
		{
			// The submenu is rebuilt each time it is selected, so the column list matches the
			// grid's current configuration.
			exibirConfigurarListaMenuItem.MenuItems.Clear();
			// The grid adds one entry per configurable column to the emptied submenu.
			wkGrid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
			// Commands are attached to the newly created items, because the previous items and
			// their bindings were discarded by Clear.
			radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
		}

		#region Carrega Label

		/// <summary>
		/// Called for each cell of the master grid. Rows whose data is not a DefinicaoMemoria keep
		/// the grid's own text.
		/// </summary>
		private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			DefinicaoMemoria _DefinicaoMemoria;

			_DefinicaoMemoria = e.DataSource as DefinicaoMemoria;
			if (_DefinicaoMemoria == null)
				return;

			// This column has no MappingName, so its text is filled here from Personalizada.
			if (e.Column == this.personalizadaGridColumn)
			{
				// For example, a definition with Personalizada true shows "Sim", and one with
				// false shows "Não".
				e.Style.Text = (_DefinicaoMemoria.Personalizada ? "Sim" : "Não");
			}
		}

		#region Carrega Label valorMemoriaGrid

		private void valorMemoriaGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			TipoValorInformacaoFolha _TipoValorInformacaoFolha;

			// A direct cast, not "as", because the value is an enum. A null or foreign DataSource
			// throws here.
			_TipoValorInformacaoFolha = (TipoValorInformacaoFolha)e.DataSource;

			// Nenhum rows keep the grid's default text instead of an enum description.
			if (_TipoValorInformacaoFolha == TipoValorInformacaoFolha.Nenhum)
				return;

			if (e.Column == this.nomeValorMemoriaGridColumn)
			{
				// The value column shows the enum's description text in place of its raw name.
				e.Style.Text = EnumHelper.GetDescricao(_TipoValorInformacaoFolha);
			}
		}
		#endregion

		#endregion

		private void valoresMemoriaCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			DefinicaoMemoria _DefinicaoMemoria;

			// Selecionados[0].Editado is the working copy that the items editor changes, so this
			// count includes values added but not yet saved.
			_DefinicaoMemoria = Editor.Selecionados[0].Editado as DefinicaoMemoria;
			// At least one value type is required. This check is reached through the combo box
			// only because it is named as the control to validate.
			if (_DefinicaoMemoria.GetTiposValores().Length == 0)
				e.IsValid = false;
		}

		private void registrosDuplicadosCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			DefinicaoMemoria _DefinicaoMemoria;
			DefinicaoMemoria[] _ListaDefinicaoMemoria;

			// The working copy is used, but the name is read from nomeTextBox, so a name typed and
			// not yet recovered is still checked.
			_DefinicaoMemoria = Editor.Selecionados[0].Editado as DefinicaoMemoria;
			// The cast assumes the grid was bound to a DefinicaoMemoria array. Any other source
			// type throws InvalidCastException here.
			_ListaDefinicaoMemoria = (DefinicaoMemoria[])wkGrid.DataSource;

			// With no list or an empty list nothing is compared, and the result keeps the
			// validator's default.
			if ((_ListaDefinicaoMemoria != null) && (_ListaDefinicaoMemoria.Length > 0))
			{
				// The loop does not stop at the first match. Further matches only set the same
				// message and result again.
				foreach (DefinicaoMemoria _DefinicaoMemoriaLoop in _ListaDefinicaoMemoria)
				{
					// The name comparison ignores case through ToLower on both sides, so "Abc" and
					// "ABC" count as the same name. The list includes the record being edited, so
					// a record that is already in the grid always matches its own name.
					if (_DefinicaoMemoriaLoop != Editor.Selecionados[0].Inicial && _DefinicaoMemoriaLoop.Nome.ToLower().Equals(nomeTextBox.Text.ToLower()))
					{
						// The message is set here because the designer leaves this validator's
						// ErrorMessage empty.
						e.ErrorMessage = "Já existe uma memória com este nome";
						e.IsValid = false;
					}
				}
			}
		}

		/// <summary>
		/// Part of itensEditorValidator, so it runs only on Adicionar or Alterar, never on OK.
		/// </summary>
		private void tipoValorCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// Nenhum cannot be added as a value.
			e.IsValid = (tipoValorInformacaoFolhaComboBox.TipoValorInformacaoFolhaSelecionado != TipoValorInformacaoFolha.Nenhum);
		}

		/// <summary>
		/// Compares the combo box selection with every value already in the grid. The first match
		/// makes the result invalid.
		/// </summary>
		private void valoresDuplicadosCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			TipoValorInformacaoFolha[] _ListaTipoValorInformacaoFolha;

			// A direct cast of the grid's DataSource. OnMostraRegistros and the Acao handler
			// always set it from GetTiposValores.
			_ListaTipoValorInformacaoFolha = (TipoValorInformacaoFolha[])valorMemoriaGrid.DataSource;

			if ((_ListaTipoValorInformacaoFolha != null) && (_ListaTipoValorInformacaoFolha.Length > 0))
			{
				foreach (TipoValorInformacaoFolha _TipoValorInformacaoFolhaLoop in _ListaTipoValorInformacaoFolha)
				{
					// A duplicate value is rejected. During Alterar, keeping the same value also
					// matches itself and is reported as a duplicate.
					if (_TipoValorInformacaoFolhaLoop == tipoValorInformacaoFolhaComboBox.TipoValorInformacaoFolhaSelecionado)
					{
						// Set here because the designer leaves this validator's ErrorMessage
						// empty.
						e.ErrorMessage = "A memória já possui um valor com este nome.";
						e.IsValid = false;
					}
				}
			}
		}
		#region Metodos e variaveis para controlar o ItensEditor de Valores da Memoria

		// Propriedade que representa o Tipo de Valor de Informação do Folha que estava selecionado no inicio do processo de > edicao
		private TipoValorInformacaoFolha TipoValorInformacaoFolhaInicial
		{
			// When no starting value has been recorded yet (Nenhum), the getter falls back to the
			// combo box's current selection and stores it. So the first read after a reset can
			// change valorInicial as a side effect.
			get
			{
				// Se o Tipo de Valor de Informação do Folha não foi inicializado ainda, atribui o atual da tela
				if (valorInicial == TipoValorInformacaoFolha.Nenhum)
					valorInicial = tipoValorInformacaoFolhaComboBox.TipoValorInformacaoFolhaSelecionado;

				return valorInicial;
			}
			set
			{
				// Assigning Nenhum resets the value, so the next read takes the combo box
				// selection instead.
				valorInicial = value;
			}
		}

		// Propriedade que representa o Tipo de Valor de Informação do Folha que foi editado
		private TipoValorInformacaoFolha TipoValorInformacaoFolhaEditado
		{
			get
			{
				return valorEditado;
			}
			set
			{
				valorEditado = value;
			}
		}

		// Metodo que controla as Acoes da Grid do ItensEditor
		private void valorMemoriaItensEditor_Acao(object source, ItensEditorEventArgs e)
		{
			// Each handled case returns right away. Any other action leaves the definition and the
			// grids unchanged.
			switch (e.Acao)
			{
				case TipoAcaoItensEditor.Selecao:
					// Records the starting value, which a later Alterar or Remover uses to find
					// the entry to drop.
					TipoValorInformacaoFolhaInicial = (TipoValorInformacaoFolha)e.ObjetoEmEdicao;
					// Puts the selected value into the combo box, where it can be changed before
					// Alterar.
					tipoValorInformacaoFolhaComboBox.TipoValorInformacaoFolhaSelecionado = TipoValorInformacaoFolhaInicial;
					// Focus moves to the combo only when the selection came from a button, not
					// from a click on the grid.
					if (e.ControleOrigem is Button)
						((DataForm)this.FindForm()).SetFocusIn(tipoValorInformacaoFolhaComboBox);
					return;

				case TipoAcaoItensEditor.ModificacaoEmTransito:
					// The first assignment is overwritten straight away by the second. Only the
					// combo box selection ends up in valorEditado and in e.ObjetoEmEdicao.
					TipoValorInformacaoFolhaEditado = TipoValorInformacaoFolhaInicial;
					TipoValorInformacaoFolhaEditado = tipoValorInformacaoFolhaComboBox.TipoValorInformacaoFolhaSelecionado;
					// Hands the edited value back to the items editor through the event arguments.
					e.ObjetoEmEdicao = TipoValorInformacaoFolhaEditado;
					return;

				case TipoAcaoItensEditor.Alterar:
				case TipoAcaoItensEditor.Adicionar:
					// Both checks must pass before anything is added: the selection cannot be
					// Nenhum, and it cannot already be in valorMemoriaGrid.DataSource.
					if (itensEditorValidator.IsValid)
					{
						try
						{
							DefinicaoMemoria _DefinicaoMemoria;
							// Changes go to the working copy only. They reach storage when OK
							// calls Editor.Grava.
							_DefinicaoMemoria = Editor.Selecionados[0].Editado as DefinicaoMemoria;

							// Alterar is done as a remove of the value first selected, then an add
							// of the edited one. If the add throws, the original value has already
							// been removed from the definition, and the grid is not reloaded.
							if (e.Acao == TipoAcaoItensEditor.Alterar)
							{
								// The starting value must be removed before the add. Otherwise the
								// edited value could coexist with the old one.
								_DefinicaoMemoria.RemoveTipoValor(TipoValorInformacaoFolhaInicial);
							}
							// For example, with Horas selected and Proventos then chosen in the
							// combo box, Alterar removes Horas and adds Proventos.
							_DefinicaoMemoria.AdicionaTipoValor(TipoValorInformacaoFolhaEditado);

							valorMemoriaGrid.DataSource = _DefinicaoMemoria.GetTiposValores();
							// The grid is rebound to the new array, so the rows match the
							// definition after the change.
							valorMemoriaGrid.Reload();
							// RowCount is used as the row index so the view scrolls to the last
							// row, which is where the list now ends.
							valorMemoriaGrid.GridControl.ScrollCellInView(valorMemoriaGrid.RowCount, 1);
							// Clears the item selection so the next button press starts a new
							// value.
							valorMemoriaItensEditor.OnInclusao();
						}
						catch (WKConsistenciaException _WKConsistenciaException)
						{
							((BaseForm)this.FindForm()).MessageBox(_WKConsistenciaException.Message);
						}
					}
					return;

				// Remover does not run itensEditorValidator, so neither the Nenhum check nor the
				// duplicate check applies here.
				case TipoAcaoItensEditor.Remover:
					try
					{
						DefinicaoMemoria _DefinicaoMemoria;
						_DefinicaoMemoria = Editor.Selecionados[0].Editado as DefinicaoMemoria;
						// The value removed is the one recorded at selection, not the current
						// combo value.
						_DefinicaoMemoria.RemoveTipoValor(TipoValorInformacaoFolhaInicial);
						// Rebinding after the removal keeps the grid's DataSource as the array the
						// duplicate check reads.
						valorMemoriaGrid.DataSource = _DefinicaoMemoria.GetTiposValores();
						valorMemoriaGrid.Reload();
						valorMemoriaItensEditor.OnInclusao();
					}
					catch (WKConsistenciaException _WKConsistenciaException)
					{
						((BaseForm)this.FindForm()).MessageBox(_WKConsistenciaException.Message);
					}
					return;
			}
		}
		#endregion

		#endregion
	}
}
