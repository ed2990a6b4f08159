  /*
   * Windows Forms screen that lists a company's accumulators in a grid and adds or renumbers them
   * in a panel below it. Its editor is an AcumuladorRegistroEditor, which holds the list and saves
   * through the business layer. The editor's show, recover and saved events are hooked so
   * formDataBinder moves values between records and controls. Two text boxes are bound to Codigo:
   * codigoTextBox supplies the code when adding and novoCodigoTextBox the new code when editing,
   * so the OK handler removes one binding before recovering and the show handler restores both.
   * After a company is opened, a clear or a save, the form returns to adding mode with the lowest
   * free code proposed.
   */
  using System;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using WK.Windows;
using WK.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using System.Collections;


namespace SelvaTix
{
	/// <summary>
	/// Summary description for MainForm.
	/// </summary>
	public class MainForm : RadarDataForm
	{
		private RadarStatusBar radarStatusBar;
		private RadarCommandList radarCommandList;
		private RadarToolBar radarToolBar;
		private WKGrid wkGrid;
		private WKSplitter horzSplitter;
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
		private System.Windows.Forms.MenuItem menuItem3;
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
		/// Moves values between records and the data controls. Each control's bound property and
		/// actions are set in InitializeComponent, and the two Codigo bindings are changed at run
		/// time.
		/// </summary>
		private WK.Windows.Forms.FormDataBinder formDataBinder;
		private System.Windows.Forms.MenuItem editarExcluirMenuItem;
		private System.Windows.Forms.MenuItem editarLimparMenuItem;
		private WK.Windows.Forms.WKGridColumn codigoGridColumn;
		private WK.Windows.Forms.WKGridColumn descricaoGridColumn;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MenuItem exibirBarraFerramentasMenuItem;
		private System.Windows.Forms.Label codigoLabel;
		/// <summary>
		/// Code of the record being shown, at most four numeric digits. Typing an existing code
		/// here while adding opens that record for editing.
		/// </summary>
		private WK.Windows.Forms.WKTextBox codigoTextBox;
		private WK.Windows.Forms.Validators.FormValidator formValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator descricaoRequiredFieldValidator;
		private WK.Windows.Forms.WKGridColumn tipoValorGridColumn;
		private WK.Windows.Forms.WKTextBox descricaoTextBox;
		private System.Windows.Forms.Label descricaoLabel;
		private System.Windows.Forms.Label label3;
		private ELDETEC.Radar.Windows.TipoValorEventoComboBox tipoValorEventoComboBox;
		/// <summary>
		/// Code the record is saved with when editing. It is enabled only outside adding mode and
		/// is checked by the custom validator added in WKInitializeForm.
		/// </summary>
		private WK.Windows.Forms.WKTextBox novoCodigoTextBox;
		private System.Windows.Forms.Label label7;
		private WK.Windows.Forms.Validators.RequiredFieldValidator codigoRequiredFieldValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator novoCodigoRequiredFieldValidator;
		private WK.Windows.Forms.Validators.CompareValidator valorCompareValidator;
		private WK.Windows.Forms.Command exibirConfigurarListaCommand;

		public MainForm()
		{
			AcumuladorRegistroEditor editor = new AcumuladorRegistroEditor();

			// The editor is assigned before InitializeComponent, and WKInitializeForm runs after
			// it. That setup wires the grid, status bar and events, so it needs both the editor
			// and the designer-created controls to exist.
			this.Editor = editor;

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			WKInitializeForm();
		}

		/// <summary>
		/// Runs once from the constructor after InitializeComponent. It connects the editor to the
		/// status bar, grid and this form's handlers, binds menu items to commands, hides the
		/// search, filter and delete entry points, and adds the validator for the new code.
		/// </summary>
		private void WKInitializeForm()
		{
			((RadarRegistroEditor)this.Editor).StatusBar = this.radarStatusBar;
			this.wkGrid.Editor = this.Editor;

			// Without these handlers formDataBinder is never asked to show or recover values on
			// this form.
			this.Editor.MostraRegistros += new RegistroEventHandler(this.OnMostraRegistros);
			this.Editor.RecuperaRegistros += new RegistroEventHandler(this.OnRecuperaRegistros);
			this.Editor.RegistrosGravados += new RegistroEventHandler(this.OnRegistrosGravados);

			this.radarCommandList.Grid = this.wkGrid;

			// Comandos que fazem parte do menu principal do aplicativo.
			this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, this.radarCommandList.AbreEmpresaCommand);
			this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, this.radarCommandList.FechaEmpresaCommand);
			this.radarCommandList.SetCommand(this.arquivoSairMenuItem, this.radarCommandList.SairCommand);

			this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, this.radarCommandList.AtualizarCommand);

			this.radarCommandList.SetCommand(this.acaoLabel, this.radarCommandList.AlteracaoConsultaCommand);

			this.radarCommandList.SetCommand(this.editarIncluirMenuItem, this.radarCommandList.IncluirCommand);
			this.radarCommandList.SetCommand(this.editarExcluirMenuItem, this.radarCommandList.ExcluirCommand);

			this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, this.radarCommandList.ExibirBarraStatusCommand);

			this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, this.radarCommandList.ImprimirCommand);
			this.radarCommandList.SetCommand(this.editarLimparMenuItem, this.radarCommandList.LimparCommand);

			this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, this.radarCommandList.AjudaDoRadarCommand);
			this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, this.radarCommandList.ConteudoEIndiceCommand);
			this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, this.radarCommandList.SobreCommand);
			this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, this.radarCommandList.ExibirBarraFerramentasCommand);

			// Uses the form's own command instead of one from the command list; its submenu is
			// filled in exibirConfigurarListaMenuItem_Select.
			this.radarCommandList.SetCommand(this.exibirConfigurarListaMenuItem, this.exibirConfigurarListaCommand);

			// Replaces the designer text with the name the running application was given before
			// Run.
			this.ajudaSobreMenuItem.Text = "&Sobre " + WK.Windows.Forms.WinApp.Current.Nome;
			// Search, filter and delete are hidden on this screen, so it only adds and edits.
			this.radarToolBar.LocalizarToolBarButton.Visible = false;
			this.radarToolBar.FiltroToolBarButton.Visible = false;
			this.exibirFiltroMenuItem.Visible = false;
			this.radarToolBar.IncluirToolBarButton.Visible = true;
			this.editarIncluirMenuItem.Visible = true;
			this.radarToolBar.ExcluirToolBarButton.Visible = false;
			this.editarExcluirMenuItem.Visible = false;
			
			this.formValidator.Modulo = Modulo.Administrador;
			// Built in code instead of the designer. It joins the four designer validators, so
			// formValidator.IsValid also runs novoCodigoValidator_CustomValidation.
			WK.Windows.Forms.Validators.CustomValidator novoCodigoValidator = new WK.Windows.Forms.Validators.CustomValidator();
			novoCodigoValidator.ControlToValidate = this.novoCodigoTextBox;
			novoCodigoValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.novoCodigoValidator_CustomValidation);
			this.formValidator.Validators.Add(novoCodigoValidator);

			// When a company is opened, the form resets to adding mode with a fresh code computed
			// for that company's data.
			RadarInstance.InicializouEmpresa +=new EmpresaEventHandler(this.OnEmpresaInicializada);

			// Clearing also returns the form to adding mode and refills the proposed code.
			this.radarCommandList.LimparCommand.CommandExecute += new EventHandler(this.OnLimpar);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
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
			this.wkGrid = new WK.Windows.Forms.WKGrid();
			this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.descricaoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.tipoValorGridColumn = new WK.Windows.Forms.WKGridColumn();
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
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.separator3MenuItem = new System.Windows.Forms.MenuItem();
			this.editarIncluirMenuItem = new System.Windows.Forms.MenuItem();
			this.editarExcluirMenuItem = new System.Windows.Forms.MenuItem();
			this.editarLimparMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirBarraStatusMenuItem = new System.Windows.Forms.MenuItem();
			this.separadorMenuItem4 = new System.Windows.Forms.MenuItem();
			this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.exibirFiltroMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
			this.separator5MenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
			this.codigoLabel = new System.Windows.Forms.Label();
			this.codigoTextBox = new WK.Windows.Forms.WKTextBox();
			this.descricaoTextBox = new WK.Windows.Forms.WKTextBox();
			this.descricaoLabel = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.tipoValorEventoComboBox = new ELDETEC.Radar.Windows.TipoValorEventoComboBox();
			this.novoCodigoTextBox = new WK.Windows.Forms.WKTextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.dataPanel = new System.Windows.Forms.Panel();
			this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
			this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
			this.exibirConfigurarListaCommand = new WK.Windows.Forms.Command(this.components);
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.codigoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.novoCodigoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.descricaoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.valorCompareValidator = new WK.Windows.Forms.Validators.CompareValidator();
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
			this.dataPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// wkGrid
			// 
			this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.Nenhum);
			this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.wkGrid, null);
			this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
																				 this.codigoGridColumn,
																				 this.descricaoGridColumn,
																				 this.tipoValorGridColumn});
			this.radarCommandList.SetCommand(this.wkGrid, null);
			this.wkGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wkGrid.Location = new System.Drawing.Point(0, 27);
			this.wkGrid.Name = "wkGrid";
			this.wkGrid.Size = new System.Drawing.Size(747, 208);
			this.wkGrid.TabIndex = 3;
			this.wkGrid.TabStop = false;
			// 
			// codigoGridColumn
			// 
			this.codigoGridColumn.DefaultWidth = 60;
			this.codigoGridColumn.MappingName = "Codigo";
			this.codigoGridColumn.Text = "Código";
			// 
			// descricaoGridColumn
			// 
			this.descricaoGridColumn.DefaultWidth = 400;
			this.descricaoGridColumn.MappingName = "Descricao";
			this.descricaoGridColumn.Text = "Descrição";
			// 
			// tipoValorGridColumn
			// 
			this.tipoValorGridColumn.MappingName = "TipoValor";
			this.tipoValorGridColumn.Text = "Tipo Valor";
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
			this.formDataBinder.SetBindActions(this.horzSplitter, WK.Windows.Forms.DataBindActions.Nenhum);
			this.formDataBinder.SetBindFormat(this.horzSplitter, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.horzSplitter, null);
			this.radarCommandList.SetCommand(this.horzSplitter, null);
			this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.horzSplitter.Location = new System.Drawing.Point(0, 232);
			this.horzSplitter.Name = "horzSplitter";
			this.horzSplitter.Size = new System.Drawing.Size(747, 3);
			this.horzSplitter.TabIndex = 2;
			this.horzSplitter.TabStop = false;
			// 
			// radarToolBar
			// 
			this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.Nenhum);
			this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.radarToolBar, null);
			this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
			this.radarToolBar.DropDownArrows = true;
			this.radarToolBar.Location = new System.Drawing.Point(0, 0);
			this.radarToolBar.Name = "radarToolBar";
			this.radarToolBar.RadarCommandList = this.radarCommandList;
			this.radarToolBar.ShowToolTips = true;
			this.radarToolBar.Size = new System.Drawing.Size(747, 27);
			this.radarToolBar.TabIndex = 4;
			this.radarCommandList.StatusBar = this.radarStatusBar;
			this.radarCommandList.ToolBar = this.radarToolBar;
			// 
			// radarStatusBar
			// 
			this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.Nenhum);
			this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
			this.radarCommandList.SetCommand(this.radarStatusBar, null);
			this.radarStatusBar.Location = new System.Drawing.Point(0, 501);
			this.radarStatusBar.Name = "radarStatusBar";
			this.radarStatusBar.ShowPanels = true;
			this.radarStatusBar.Size = new System.Drawing.Size(747, 22);
			this.radarStatusBar.TabIndex = 1;
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.Nenhum);
			this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.okButton, null);
			this.radarCommandList.SetCommand(this.okButton, null);
			this.okButton.Location = new System.Drawing.Point(578, 231);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 3;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.Nenhum);
			this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.cancelarButton, null);
			this.cancelarButton.CausesValidation = false;
			this.radarCommandList.SetCommand(this.cancelarButton, null);
			this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarButton.Location = new System.Drawing.Point(659, 231);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Size = new System.Drawing.Size(75, 23);
			this.cancelarButton.TabIndex = 4;
			this.cancelarButton.Text = "Cancelar";
			this.cancelarButton.Click += new System.EventHandler(this.OnSair);
			// 
			// acaoLabel
			// 
			this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.Nenhum);
			this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.acaoLabel, null);
			this.radarCommandList.SetCommand(this.acaoLabel, null);
			this.acaoLabel.Location = new System.Drawing.Point(8, 8);
			this.acaoLabel.Name = "acaoLabel";
			this.acaoLabel.Size = new System.Drawing.Size(248, 16);
			this.acaoLabel.TabIndex = 19;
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
																							this.menuItem3,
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
			// menuItem3
			// 
			this.radarCommandList.SetCommand(this.menuItem3, null);
			this.menuItem3.Index = 2;
			this.menuItem3.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
			this.menuItem3.Text = "Co&lar";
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
			// codigoLabel
			// 
			this.formDataBinder.SetBindActions(this.codigoLabel, WK.Windows.Forms.DataBindActions.Nenhum);
			this.formDataBinder.SetBindFormat(this.codigoLabel, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.codigoLabel, null);
			this.radarCommandList.SetCommand(this.codigoLabel, null);
			this.codigoLabel.Location = new System.Drawing.Point(10, 33);
			this.codigoLabel.Name = "codigoLabel";
			this.codigoLabel.Size = new System.Drawing.Size(80, 23);
			this.codigoLabel.TabIndex = 20;
			this.codigoLabel.Text = "Código:";
			this.codigoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// codigoTextBox
			// 
			this.formDataBinder.SetBindActions(this.codigoTextBox, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Recover))));
			this.formDataBinder.SetBindFormat(this.codigoTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.codigoTextBox, "Codigo");
			this.radarCommandList.SetCommand(this.codigoTextBox, null);
			this.codigoTextBox.Location = new System.Drawing.Point(94, 36);
			this.codigoTextBox.MaxLength = 4;
			this.codigoTextBox.Name = "codigoTextBox";
			this.codigoTextBox.Numerico = true;
			this.codigoTextBox.Size = new System.Drawing.Size(56, 20);
			this.codigoTextBox.TabIndex = 0;
			this.codigoTextBox.TabStop = false;
			this.codigoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.codigoTextBox_Validating);
			// 
			// descricaoTextBox
			// 
			this.descricaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.descricaoTextBox, ((WK.Windows.Forms.DataBindActions)((WK.Windows.Forms.DataBindActions.Show | WK.Windows.Forms.DataBindActions.Recover))));
			this.formDataBinder.SetBindFormat(this.descricaoTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.descricaoTextBox, "Descricao");
			this.radarCommandList.SetCommand(this.descricaoTextBox, null);
			this.descricaoTextBox.Location = new System.Drawing.Point(94, 64);
			this.descricaoTextBox.MaxLength = 60;
			this.descricaoTextBox.Name = "descricaoTextBox";
			this.descricaoTextBox.Size = new System.Drawing.Size(640, 20);
			this.descricaoTextBox.TabIndex = 1;
			// 
			// descricaoLabel
			// 
			this.formDataBinder.SetBindActions(this.descricaoLabel, WK.Windows.Forms.DataBindActions.Nenhum);
			this.formDataBinder.SetBindFormat(this.descricaoLabel, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.descricaoLabel, null);
			this.radarCommandList.SetCommand(this.descricaoLabel, null);
			this.descricaoLabel.Location = new System.Drawing.Point(8, 61);
			this.descricaoLabel.Name = "descricaoLabel";
			this.descricaoLabel.Size = new System.Drawing.Size(64, 23);
			this.descricaoLabel.TabIndex = 23;
			this.descricaoLabel.Text = "Descrição:";
			this.descricaoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.Nenhum);
			this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label3, null);
			this.radarCommandList.SetCommand(this.label3, null);
			this.label3.Location = new System.Drawing.Point(8, 98);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(34, 13);
			this.label3.TabIndex = 24;
			this.label3.Text = "Valor:";
			// 
			// tipoValorEventoComboBox
			// 
			this.formDataBinder.SetBindActions(this.tipoValorEventoComboBox, WK.Windows.Forms.DataBindActions.Nenhum);
			this.formDataBinder.SetBindFormat(this.tipoValorEventoComboBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.tipoValorEventoComboBox, "TipoValor");
			this.radarCommandList.SetCommand(this.tipoValorEventoComboBox, null);
			this.tipoValorEventoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoValorEventoComboBox.Filtro = new string[0];
			this.tipoValorEventoComboBox.Location = new System.Drawing.Point(94, 90);
			this.tipoValorEventoComboBox.Name = "tipoValorEventoComboBox";
			this.tipoValorEventoComboBox.Size = new System.Drawing.Size(121, 21);
			this.tipoValorEventoComboBox.TabIndex = 2;
			// 
			// novoCodigoTextBox
			// 
			this.formDataBinder.SetBindActions(this.novoCodigoTextBox, WK.Windows.Forms.DataBindActions.Nenhum);
			this.formDataBinder.SetBindFormat(this.novoCodigoTextBox, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.novoCodigoTextBox, "Codigo");
			this.radarCommandList.SetCommand(this.novoCodigoTextBox, null);
			this.novoCodigoTextBox.Location = new System.Drawing.Point(243, 35);
			this.novoCodigoTextBox.MaxLength = 4;
			this.novoCodigoTextBox.Name = "novoCodigoTextBox";
			this.novoCodigoTextBox.Numerico = true;
			this.novoCodigoTextBox.Size = new System.Drawing.Size(56, 20);
			this.novoCodigoTextBox.TabIndex = 27;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label7, WK.Windows.Forms.DataBindActions.Nenhum);
			this.formDataBinder.SetBindFormat(this.label7, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this.label7, null);
			this.radarCommandList.SetCommand(this.label7, null);
			this.label7.Location = new System.Drawing.Point(171, 42);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(72, 13);
			this.label7.TabIndex = 26;
			this.label7.Text = "Novo Código:";
			// 
			// dataPanel
			// 
			this.dataPanel.AutoScroll = true;
			this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dataPanel.Controls.Add(this.novoCodigoTextBox);
			this.dataPanel.Controls.Add(this.label7);
			this.dataPanel.Controls.Add(this.tipoValorEventoComboBox);
			this.dataPanel.Controls.Add(this.label3);
			this.dataPanel.Controls.Add(this.descricaoTextBox);
			this.dataPanel.Controls.Add(this.descricaoLabel);
			this.dataPanel.Controls.Add(this.codigoLabel);
			this.dataPanel.Controls.Add(this.codigoTextBox);
			this.dataPanel.Controls.Add(this.acaoLabel);
			this.dataPanel.Controls.Add(this.cancelarButton);
			this.dataPanel.Controls.Add(this.okButton);
			this.dataPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.dataPanel.Location = new System.Drawing.Point(0, 235);
			this.dataPanel.MinimumSize = new System.Drawing.Size(747, 266);
			this.dataPanel.Name = "dataPanel";
			this.dataPanel.Size = new System.Drawing.Size(747, 266);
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
			// exibirConfigurarListaCommand
			// 
			this.exibirConfigurarListaCommand.Description = " ";
			this.exibirConfigurarListaCommand.UpdateOnly = false;
			// 
			// formValidator
			// 
			this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
																										this.codigoRequiredFieldValidator,
																										this.novoCodigoRequiredFieldValidator,
																										this.descricaoRequiredFieldValidator,
																										this.valorCompareValidator});
			// 
			// codigoRequiredFieldValidator
			// 
			this.codigoRequiredFieldValidator.ControlToValidate = this.codigoTextBox;
			this.codigoRequiredFieldValidator.CustomMessage = false;
			this.codigoRequiredFieldValidator.Enabled = true;
			this.codigoRequiredFieldValidator.ErrorMessage = "Campo \"Código\" do acumulador deve ser informado.";
			// 
			// novoCodigoRequiredFieldValidator
			// 
			this.novoCodigoRequiredFieldValidator.ControlToValidate = this.novoCodigoTextBox;
			this.novoCodigoRequiredFieldValidator.CustomMessage = false;
			this.novoCodigoRequiredFieldValidator.Enabled = true;
			this.novoCodigoRequiredFieldValidator.ErrorMessage = "Campo \"Novo Código\" deve ser informado.";
			// 
			// descricaoRequiredFieldValidator
			// 
			this.descricaoRequiredFieldValidator.ControlToValidate = this.descricaoTextBox;
			this.descricaoRequiredFieldValidator.CustomMessage = false;
			this.descricaoRequiredFieldValidator.Enabled = true;
			this.descricaoRequiredFieldValidator.ErrorMessage = "Campo \"Descrição\" do acumulador deve ser informado.";
			// 
			// valorCompareValidator
			// 
			this.valorCompareValidator.ControlToValidate = this.tipoValorEventoComboBox;
			this.valorCompareValidator.CustomMessage = false;
			this.valorCompareValidator.Enabled = true;
			this.valorCompareValidator.ErrorMessage = "Campo \"Valor\" do acumulador deve ser informado.";
			this.valorCompareValidator.ValorComparacao = "(Nenhum)";
			// 
			// MainForm
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Nenhum);
			this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Nenhum);
			this.formDataBinder.SetBindProperty(this, null);
			this.CancelButton = this.cancelarButton;
			this.ClientSize = new System.Drawing.Size(747, 523);
			this.radarCommandList.SetCommand(this, null);
			this.Controls.Add(this.horzSplitter);
			this.Controls.Add(this.wkGrid);
			this.Controls.Add(this.radarToolBar);
			this.Controls.Add(this.dataPanel);
			this.Controls.Add(this.radarStatusBar);
			this.DataControlsParent = this.dataPanel;
			this.KeyPreview = true;
			this.Menu = this.mainMenu;
			this.MinimumSize = new System.Drawing.Size(755, 550);
			this.Name = "MainForm";
			this.Text = "MainForm";
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
			this.dataPanel.ResumeLayout(false);
			this.dataPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Cancelar and Sair close the whole application, not just this form.
		/// </summary>
		private void OnSair(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Application.Exit();
		}


		private void OnRecuperaRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			// Copies control values into the edited records through the bindings in force. The OK
			// handler removes one of the two Codigo bindings before calling Editor.Recupera.
			this.formDataBinder.Recupera(e.Registros);
		}

		private void OnMostraRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			// Determina pro campo TextBox do Codigo seja setado o valor da propriedade Codigo
			// daquele acumulador.
			this.formDataBinder.SetBindProperty(this.novoCodigoTextBox, "Codigo");
			this.formDataBinder.SetBindProperty(this.codigoTextBox, "Codigo");

			// Runs after both Codigo bindings are restored, so both boxes show the record's code.
			this.formDataBinder.Mostra(e.Registros);

			// The original code can be typed only when adding; the new code can be changed only
			// when editing an existing entry.
			this.codigoTextBox.Enabled = this.Editor.EmInclusao;
			this.novoCodigoTextBox.Enabled = !this.Editor.EmInclusao;

			// A new entry clears the grid selection so no row looks like the record being edited,
			// then proposes the next free code in both boxes.
			if (this.Editor.EmInclusao)
			{
				this.wkGrid.Selections.Clear();
				this.novoCodigoTextBox.Text = this.codigoTextBox.Text = this.ProximoCodigo().ToString();
				this.SetFocusInPrimeiroControle();
			}
		}

		/// <summary>
		/// After a save the fields are refilled with the next free code.
		/// </summary>
		private void OnRegistrosGravados(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			this.LimpaCampos();
		}

		/// <summary>
		/// Nothing happens unless every validator passes, including the custom new-code check. The
		/// steps are recover, save, then back to adding mode; if Grava throws, OnInclusao is
		/// skipped and the form stays on the record.
		/// </summary>
		private void okButton_Click(object sender, System.EventArgs e)
		{
			if (this.formValidator.IsValid)
			{
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

				try
				{
					// Both code boxes are bound to "Codigo", so only one of them may feed
					// Recupera. When adding, the code comes from codigoTextBox. When editing, it
					// comes from novoCodigoTextBox, which is how an entry gets renumbered.
					// OnMostraRegistros restores both bindings before the next display.
					if (this.Editor.EmInclusao)
					{
						// Retira o binding do campo Codigo para controle manual.
						this.formDataBinder.SetBindProperty(this.novoCodigoTextBox, "");
					}
					else
					{
						// Retira o binding do campo Codigo para controle manual.
						this.formDataBinder.SetBindProperty(this.codigoTextBox, "");
					}

					// Recupera must come before Grava so the values typed in the panel are the
					// ones saved.
					this.Editor.Recupera();
					this.Editor.Grava();
					// After a successful save the form goes back to adding mode, ready for the
					// next entry.
					this.Editor.OnInclusao();
				}
				catch (WK.OcorrenciaException) {}
				catch (WK.WKBizException exception)
				{
					// A business exception goes back to the caller, and finally still resets the
					// cursor first.
					throw exception;
				}
				finally
				{
					this.Cursor = System.Windows.Forms.Cursors.Arrow;
				}
			}
		}

		/// <summary>
		/// Returns the smallest code from 1 upward that no loaded accumulator uses. For example,
		/// with codes 1, 2 and 4 it returns 3. It returns 0 only when every code from 1 to 65534 is
		/// taken. Each candidate rescans the whole list, so the cost grows with the square of the
		/// list size.
		/// </summary>
		private ushort ProximoCodigo()
		{
			// Candidates run from 1 to 65534. ushort.MaxValue itself is never tried, so i can't
			// wrap around to 0.
			for (ushort i = 1; i < ushort.MaxValue; i++)
			{
				bool existe = false;

				// Only the records already loaded in the editor's DataSource are checked, not the
				// stored data.
				foreach (AcumuladorNovo acumulador in Editor.DataSource as IList)
				{
					if (acumulador.Codigo == i)
					{
						existe = true;
						break;
					}
				}

				if (!existe)
					return i;
			}

			// Reached only when codes 1 through 65534 are all taken; the new-code check rejects 0.
			return 0;
		}

		/// <summary>
		/// Runs with the other validators from formValidator.IsValid and checks, in order: empty
		/// text, a value that fits a ushort, non-zero, then no other stored accumulator with that
		/// code. Example: editing code 5 and leaving the new code at 5 passes even though Existe(5)
		/// finds a record, but changing it to 7 when 7 is stored fails with "Este código já
		/// existe."
		/// </summary>
		private void novoCodigoValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
		{
			if (this.novoCodigoTextBox.Text == "")
			{
				e.ErrorMessage = "É necessário informar um código";
				e.IsValid = false;
			}
			else
			{
				try
				{
					// A value above 65535 or non-numeric text makes Parse throw, and the catch
					// reports it as too large.
					ushort codigo = ushort.Parse(this.novoCodigoTextBox.Text);

					if (codigo != 0)
					{
						// Set before the check; it is shown only if IsValid ends up false.
						e.ErrorMessage = "Este código já existe.";
						// A code is accepted if no stored accumulator has it, or if it equals the
						// entry's current code, so saving without renumbering passes.
						e.IsValid = (((AcumuladorRegistroEditor)this.Editor).AcumuladorBiz.Existe(codigo)==null || this.novoCodigoTextBox.Text==this.codigoTextBox.Text);
					}
					else
					{
						e.ErrorMessage = "O código não pode ser 0(zero)";
						e.IsValid = false;
					}
				}
				catch
				{
					e.IsValid = false;
					e.ErrorMessage = "O código possui um valor que excede o tamanho permitido";
				}
			}

			// While novoCodigoTextBox is disabled, as it is when adding, this check never blocks
			// the form.
			e.IsValid |= !this.novoCodigoTextBox.Enabled;
		}

		/// <summary>
		/// The editor's handler for the same event was subscribed in its constructor before this
		/// one, and it reloads the list that LimpaCampos then scans for the next free code.
		/// </summary>
		private void OnEmpresaInicializada(object sender, EmpresaEventArgs e)
		{
			this.Editor.OnInclusao();
			this.LimpaCampos();
		}


		/// <summary>
		/// Attached to the command list's LimparCommand, so it runs along with whatever that
		/// command already does.
		/// </summary>
		private void OnLimpar(object sender, EventArgs e)
		{
			this.Editor.OnInclusao();
			this.LimpaCampos();
		}

		/// <summary>
		/// This override doesn't call the base one and sets only the two code boxes, leaving the
		/// description and value controls as they are.
		/// </summary>
		public override void LimpaCampos()
		{
			// Both boxes hold the same value, so the original code and the new code agree until
			// the user renumbers.
			this.novoCodigoTextBox.Text = this.codigoTextBox.Text = this.ProximoCodigo().ToString();
		}

		private void exibirConfigurarListaMenuItem_Select(object sender, System.EventArgs e)
		{
			// The submenu is rebuilt every time it is selected, so it reflects the grid's current
			// column setup. The designer's placeholder item exists only so the entry opens as a
			// submenu.
			this.exibirConfigurarListaMenuItem.MenuItems.Clear();
			// The grid adds its column configuration items to the cleared menu, and the command
			// list then attaches commands to those new items.
			this.wkGrid.AdicionaMenuConfiguracao(this.exibirConfigurarListaMenuItem);
			this.radarCommandList.SetCommandsGrid(this.exibirConfigurarListaMenuItem.MenuItems);
		}

		/// <summary>
		/// Typing the code of an existing accumulator while adding switches the form to editing
		/// that record. Text that fails to convert, or a failed lookup, is ignored so focus can
		/// still leave the box.
		/// </summary>
		private void codigoTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				ushort codigo = WK.Conversao.ParaUshort(this.codigoTextBox.Text);
				// Existe asks AcumuladorBiz about stored data, not the loaded list, and returns
				// the accumulator or null.
				AcumuladorNovo acumulador = ((AcumuladorRegistroEditor)this.Editor).AcumuladorBiz.Existe(codigo);

				if (acumulador != null)
				{
					// Hands the found record to the editor for editing; any exception here is
					// swallowed by the empty catch, leaving the box as typed.
					this.Editor.EditaRegistros(new object[] { acumulador });
				}
			}
			catch
			{
			}
		}
	}
}
