/*
 * Edits the payroll and time-tracking permissions of existing users of the open company. A grid of
 * users sits on top, with read-only identification fields, a group link, departments and a
 * permission control below. UsuariosPermissoesEditor drives it: its MostraRegistros event loads
 * the chosen user's PermissaoRH into the controls. The OK button checks the input and calls
 * Editor.Grava with an all-databases flag, OnGravaRegistros writes the permission, and
 * RegistrosGravados resets the form through AtualizaMainForm. Opening a company also enables
 * permission options by module and resets the form.
 */
namespace JalreBex
{
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using System.Linq;
	using ELDETEC.Radar;
	using ELDETEC.Radar.Objetos;
	using ELDETEC.Radar.Windows;
	using ELDETEC.Windows;
	using WK.Windows.Forms;
	using Syncfusion.Windows.Forms.Grid;

	internal sealed class MainForm : RadarMainForm
	{
		#region Designer

		private WKGridColumn nomeGridColumn;
		private WKGrid wkGrid;
		private WKGridColumn apelidoWkGridColumn;
		private WKGridColumn codigowkGridColumn;
		/// <summary>
		/// SetPermissaoUsuario fills it when a user is shown, and RecuperaPermissaoUsuario reads it
		/// back when saving. AtualizaUserControl is passed the group checkbox's state.
		/// </summary>
		private PermissoesUserControl permissoesUserControl;
		private WKGridColumn supervisorwkGridColumn;
		private Button okButton;
		private Button cancelarButton;
		private TextBox nomeTextBox;
		private Label nomeLabel;
		private Label apelidoLabel;
		private TextBox apelidoTextBox;
		private RadarStatusBar radarStatusBar;
		private RadarCommandList radarCommandList;
		private RadarToolBar radarToolBar;
		private Label codigoLabel;
		private TextBox codigoTextBox;
		private Label acaoLabel;
		private MainMenu mainMenu;
		private MenuItem arquivoMenuItem;
		private MenuItem arquivoAbrirEmpresaMenuItem;
		private MenuItem arquivoFecharEmpresaMenuItem;
		private MenuItem arquivoSairMenuItem;
		private MenuItem exibirMenuItem;
		private MenuItem exibirBarraStatusMenuItem;
		private MenuItem separator2MenuItem;
		private MenuItem separadorMenuItem4;
		private MenuItem ajudaMenuItem;
		private MenuItem ajudaAjudaRadarMenuItem;
		private MenuItem ajudaConteudoIndiceMenuItem;
		private MenuItem separator5MenuItem;
		private MenuItem ajudaSobreMenuItem;
		private MenuItem exibirAtualizarMenuItem;
		private WK.Windows.Forms.Validators.FormValidator formValidator;
		private MenuItem exibirBarraFerramentasMenuItem;

		/// <summary>
		/// Variável de designer requerida.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Limpar os recursos que estão sendo utilizados.
		/// </summary>
		/// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Disposing the container also disposes the components created with it, such as the
			// main menu.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Método necessário para suporte ao Designer - não modifique 
		/// o conteúdo deste método com o editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.wkGrid = new WK.Windows.Forms.WKGrid();
			this.codigowkGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.nomeGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.apelidoWkGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.supervisorwkGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelarButton = new System.Windows.Forms.Button();
			this.nomeTextBox = new System.Windows.Forms.TextBox();
			this.nomeLabel = new System.Windows.Forms.Label();
			this.apelidoLabel = new System.Windows.Forms.Label();
			this.apelidoTextBox = new System.Windows.Forms.TextBox();
			this.radarStatusBar = new ELDETEC.Radar.Windows.RadarStatusBar();
			this.radarCommandList = new ELDETEC.Radar.Windows.RadarCommandList(this.components);
			this.radarToolBar = new ELDETEC.Radar.Windows.RadarToolBar();
			this.acaoLabel = new System.Windows.Forms.Label();
			this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.separator2MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoSairMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirBarraStatusMenuItem = new System.Windows.Forms.MenuItem();
			this.separadorMenuItem4 = new System.Windows.Forms.MenuItem();
			this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
			this.configurarListaMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
			this.separator5MenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
			this.codigoLabel = new System.Windows.Forms.Label();
			this.codigoTextBox = new System.Windows.Forms.TextBox();
			this.permissoesGroupBox = new System.Windows.Forms.GroupBox();
			this.permissoesUserControl = new JalreBex.PermissoesUserControl();
			this.horizontalSplitter = new WK.Windows.Forms.WKSplitter();
			this.usuarioGrupoCheckBox = new System.Windows.Forms.CheckBox();
			this.usuarioGrupoComboBox = new System.Windows.Forms.ComboBox();
			this.wkTabControl1 = new WK.Windows.Forms.WKTabControl();
			this.principalTabPage = new System.Windows.Forms.TabPage();
			this.apuracaoGroupBox = new System.Windows.Forms.GroupBox();
			this.departamentoToolTipLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.departamentoLabel = new System.Windows.Forms.Label();
			this.departamentoTextBox = new ELDETEC.Radar.Windows.DepartamentoTextBoxSelecaoMultipla();
			this.permissoesTabPage = new System.Windows.Forms.TabPage();
			this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
			this.permissoesPanel = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
			this.permissoesGroupBox.SuspendLayout();
			this.wkTabControl1.SuspendLayout();
			this.principalTabPage.SuspendLayout();
			this.apuracaoGroupBox.SuspendLayout();
			this.permissoesTabPage.SuspendLayout();
			this.permissoesPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// wkGrid
			// 
			this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.wkGrid, null);
			this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
			this.codigowkGridColumn,
			this.nomeGridColumn,
			this.apelidoWkGridColumn,
			this.supervisorwkGridColumn});
			this.radarCommandList.SetCommand(this.wkGrid, null);
			this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
			this.wkGrid.Location = new System.Drawing.Point(0, 27);
			this.wkGrid.Name = "wkGrid";
			this.wkGrid.Size = new System.Drawing.Size(651, 162);
			this.wkGrid.TabIndex = 1;
			// 
			// codigowkGridColumn
			// 
			this.codigowkGridColumn.MappingName = "Codigo";
			this.codigowkGridColumn.Text = "Código";
			// 
			// nomeGridColumn
			// 
			this.nomeGridColumn.DefaultWidth = 250;
			this.nomeGridColumn.MappingName = "Nome";
			this.nomeGridColumn.Text = "Nome";
			// 
			// apelidoWkGridColumn
			// 
			this.apelidoWkGridColumn.MappingName = "Apelido";
			this.apelidoWkGridColumn.Text = "Apelido";
			// 
			// supervisorwkGridColumn
			// 
			this.supervisorwkGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.supervisorwkGridColumn.MappingName = "Supervisor";
			this.supervisorwkGridColumn.Text = "Supervisor";
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.okButton, null);
			this.radarCommandList.SetCommand(this.okButton, null);
			this.okButton.Location = new System.Drawing.Point(479, 320);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 10;
			this.okButton.Text = "OK";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler(this.gravaButton_Click);
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.cancelarButton, null);
			this.radarCommandList.SetCommand(this.cancelarButton, null);
			this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarButton.Location = new System.Drawing.Point(560, 320);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Size = new System.Drawing.Size(75, 23);
			this.cancelarButton.TabIndex = 11;
			this.cancelarButton.Text = "Cancelar";
			this.cancelarButton.UseVisualStyleBackColor = true;
			this.cancelarButton.Click += new System.EventHandler(this.OnSair);
			// 
			// nomeTextBox
			// 
			this.formDataBinder.SetBindActions(this.nomeTextBox, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.nomeTextBox, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.nomeTextBox, null);
			this.radarCommandList.SetCommand(this.nomeTextBox, null);
			this.nomeTextBox.Location = new System.Drawing.Point(55, 32);
			this.nomeTextBox.Name = "nomeTextBox";
			this.nomeTextBox.ReadOnly = true;
			this.nomeTextBox.Size = new System.Drawing.Size(407, 20);
			this.nomeTextBox.TabIndex = 3;
			// 
			// nomeLabel
			// 
			this.nomeLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.nomeLabel, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.nomeLabel, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.nomeLabel, null);
			this.radarCommandList.SetCommand(this.nomeLabel, null);
			this.nomeLabel.Location = new System.Drawing.Point(6, 38);
			this.nomeLabel.Name = "nomeLabel";
			this.nomeLabel.Size = new System.Drawing.Size(38, 13);
			this.nomeLabel.TabIndex = 2;
			this.nomeLabel.Text = "Nome:";
			// 
			// apelidoLabel
			// 
			this.apelidoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.apelidoLabel, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.apelidoLabel, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.apelidoLabel, null);
			this.radarCommandList.SetCommand(this.apelidoLabel, null);
			this.apelidoLabel.Location = new System.Drawing.Point(6, 64);
			this.apelidoLabel.Name = "apelidoLabel";
			this.apelidoLabel.Size = new System.Drawing.Size(45, 13);
			this.apelidoLabel.TabIndex = 4;
			this.apelidoLabel.Text = "Apelido:";
			// 
			// apelidoTextBox
			// 
			this.formDataBinder.SetBindActions(this.apelidoTextBox, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.apelidoTextBox, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.apelidoTextBox, null);
			this.radarCommandList.SetCommand(this.apelidoTextBox, null);
			this.apelidoTextBox.Location = new System.Drawing.Point(55, 58);
			this.apelidoTextBox.Name = "apelidoTextBox";
			this.apelidoTextBox.ReadOnly = true;
			this.apelidoTextBox.Size = new System.Drawing.Size(110, 20);
			this.apelidoTextBox.TabIndex = 5;
			// 
			// radarStatusBar
			// 
			this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
			this.radarCommandList.SetCommand(this.radarStatusBar, null);
			this.radarStatusBar.ExibirFiltro = false;
			this.radarStatusBar.Location = new System.Drawing.Point(0, 542);
			this.radarStatusBar.Name = "radarStatusBar";
			this.radarStatusBar.ShowPanels = true;
			this.radarStatusBar.Size = new System.Drawing.Size(651, 22);
			this.radarStatusBar.TabIndex = 3;
			this.radarCommandList.StatusBar = this.radarStatusBar;
			this.radarCommandList.ToolBar = this.radarToolBar;
			// 
			// radarToolBar
			// 
			this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.radarToolBar, null);
			this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
			this.radarToolBar.DropDownArrows = true;
			this.radarToolBar.Location = new System.Drawing.Point(0, 0);
			this.radarToolBar.Name = "radarToolBar";
			this.radarToolBar.RadarCommandList = this.radarCommandList;
			this.radarToolBar.ShowToolTips = true;
			this.radarToolBar.Size = new System.Drawing.Size(651, 27);
			this.radarToolBar.TabIndex = 0;
			// 
			// acaoLabel
			// 
			this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Default);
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
			// arquivoSairMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoSairMenuItem, null);
			this.arquivoSairMenuItem.Index = 3;
			this.arquivoSairMenuItem.Text = "&Sair";
			this.arquivoSairMenuItem.Click += new System.EventHandler(this.OnSair);
			// 
			// exibirMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirMenuItem, null);
			this.exibirMenuItem.Index = 1;
			this.exibirMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.exibirBarraFerramentasMenuItem,
			this.exibirBarraStatusMenuItem,
			this.separadorMenuItem4,
			this.exibirAtualizarMenuItem,
			this.configurarListaMenuItem});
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
			// configurarListaMenuItem
			// 
			this.radarCommandList.SetCommand(this.configurarListaMenuItem, null);
			this.configurarListaMenuItem.Index = 4;
			this.configurarListaMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.exibirConfigurarListaPlaceHolderMenuItem});
			this.configurarListaMenuItem.Text = "&Configurar Lista";
			this.configurarListaMenuItem.Select += new System.EventHandler(this.exibirConfigurarListaMenuItem_Select);
			// 
			// exibirConfigurarListaPlaceHolderMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirConfigurarListaPlaceHolderMenuItem, null);
			this.exibirConfigurarListaPlaceHolderMenuItem.Index = 0;
			this.exibirConfigurarListaPlaceHolderMenuItem.Text = "";
			// 
			// ajudaMenuItem
			// 
			this.radarCommandList.SetCommand(this.ajudaMenuItem, null);
			this.ajudaMenuItem.Index = 2;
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
			this.codigoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.codigoLabel, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.codigoLabel, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.codigoLabel, null);
			this.radarCommandList.SetCommand(this.codigoLabel, null);
			this.codigoLabel.Location = new System.Drawing.Point(6, 12);
			this.codigoLabel.Name = "codigoLabel";
			this.codigoLabel.Size = new System.Drawing.Size(43, 13);
			this.codigoLabel.TabIndex = 0;
			this.codigoLabel.Text = "Código:";
			// 
			// codigoTextBox
			// 
			this.formDataBinder.SetBindActions(this.codigoTextBox, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.codigoTextBox, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.codigoTextBox, null);
			this.radarCommandList.SetCommand(this.codigoTextBox, null);
			this.codigoTextBox.Location = new System.Drawing.Point(55, 6);
			this.codigoTextBox.Name = "codigoTextBox";
			this.codigoTextBox.ReadOnly = true;
			this.codigoTextBox.Size = new System.Drawing.Size(52, 20);
			this.codigoTextBox.TabIndex = 1;
			// 
			// permissoesGroupBox
			// 
			this.permissoesGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)));
			this.formDataBinder.SetBindActions(this.permissoesGroupBox, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.permissoesGroupBox, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.permissoesGroupBox, null);
			this.radarCommandList.SetCommand(this.permissoesGroupBox, null);
			this.permissoesGroupBox.Controls.Add(this.permissoesUserControl);
			this.permissoesGroupBox.Location = new System.Drawing.Point(6, 6);
			this.permissoesGroupBox.Name = "permissoesGroupBox";
			this.permissoesGroupBox.Size = new System.Drawing.Size(465, 272);
			this.permissoesGroupBox.TabIndex = 9;
			this.permissoesGroupBox.TabStop = false;
			this.permissoesGroupBox.Text = "Permissões";
			// 
			// permissoesUserControl
			// 
			this.permissoesUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.permissoesUserControl, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.permissoesUserControl, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.permissoesUserControl, null);
			this.radarCommandList.SetCommand(this.permissoesUserControl, null);
			this.permissoesUserControl.Location = new System.Drawing.Point(5, 15);
			this.permissoesUserControl.MinimumSize = new System.Drawing.Size(453, 223);
			this.permissoesUserControl.Name = "permissoesUserControl";
			this.permissoesUserControl.Size = new System.Drawing.Size(453, 264);
			this.permissoesUserControl.TabIndex = 0;
			// 
			// horizontalSplitter
			// 
			this.formDataBinder.SetBindActions(this.horizontalSplitter, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.horizontalSplitter, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.horizontalSplitter, null);
			this.radarCommandList.SetCommand(this.horizontalSplitter, null);
			this.horizontalSplitter.Dock = System.Windows.Forms.DockStyle.Top;
			this.horizontalSplitter.Location = new System.Drawing.Point(0, 189);
			this.horizontalSplitter.Name = "horizontalSplitter";
			this.horizontalSplitter.Size = new System.Drawing.Size(651, 3);
			this.horizontalSplitter.TabIndex = 0;
			this.horizontalSplitter.TabStop = false;
			// 
			// usuarioGrupoCheckBox
			// 
			this.usuarioGrupoCheckBox.AutoSize = true;
			this.formDataBinder.SetBindActions(this.usuarioGrupoCheckBox, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.usuarioGrupoCheckBox, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.usuarioGrupoCheckBox, null);
			this.radarCommandList.SetCommand(this.usuarioGrupoCheckBox, null);
			this.usuarioGrupoCheckBox.Enabled = false;
			this.usuarioGrupoCheckBox.Location = new System.Drawing.Point(180, 63);
			this.usuarioGrupoCheckBox.Name = "usuarioGrupoCheckBox";
			this.usuarioGrupoCheckBox.Size = new System.Drawing.Size(167, 17);
			this.usuarioGrupoCheckBox.TabIndex = 6;
			this.usuarioGrupoCheckBox.Text = "Utilizar permissões do usuário:";
			this.usuarioGrupoCheckBox.UseVisualStyleBackColor = true;
			this.usuarioGrupoCheckBox.CheckedChanged += new System.EventHandler(this.usuarioGrupoCheckBox_CheckedChanged);
			// 
			// usuarioGrupoComboBox
			// 
			this.usuarioGrupoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.usuarioGrupoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.usuarioGrupoComboBox, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.usuarioGrupoComboBox, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.usuarioGrupoComboBox, null);
			this.radarCommandList.SetCommand(this.usuarioGrupoComboBox, null);
			this.usuarioGrupoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.usuarioGrupoComboBox.Enabled = false;
			this.usuarioGrupoComboBox.FormattingEnabled = true;
			this.usuarioGrupoComboBox.Location = new System.Drawing.Point(361, 58);
			this.usuarioGrupoComboBox.Name = "usuarioGrupoComboBox";
			this.usuarioGrupoComboBox.Size = new System.Drawing.Size(101, 21);
			this.usuarioGrupoComboBox.TabIndex = 7;
			// 
			// wkTabControl1
			// 
			this.wkTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.wkTabControl1, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.wkTabControl1, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.wkTabControl1, null);
			this.radarCommandList.SetCommand(this.wkTabControl1, null);
			this.wkTabControl1.Controls.Add(this.principalTabPage);
			this.wkTabControl1.Controls.Add(this.permissoesTabPage);
			this.wkTabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
			this.wkTabControl1.Location = new System.Drawing.Point(13, 7);
			this.wkTabControl1.Name = "wkTabControl1";
			this.wkTabControl1.SelectedIndex = 0;
			this.wkTabControl1.Size = new System.Drawing.Size(631, 307);
			this.wkTabControl1.TabIndex = 11;
			// 
			// principalTabPage
			// 
			this.principalTabPage.Controls.Add(this.apuracaoGroupBox);
			this.principalTabPage.Controls.Add(this.codigoLabel);
			this.principalTabPage.Controls.Add(this.usuarioGrupoComboBox);
			this.principalTabPage.Controls.Add(this.codigoTextBox);
			this.principalTabPage.Controls.Add(this.usuarioGrupoCheckBox);
			this.principalTabPage.Controls.Add(this.nomeLabel);
			this.principalTabPage.Controls.Add(this.nomeTextBox);
			this.principalTabPage.Controls.Add(this.apelidoLabel);
			this.principalTabPage.Controls.Add(this.apelidoTextBox);
			this.principalTabPage.Location = new System.Drawing.Point(4, 22);
			this.principalTabPage.Name = "principalTabPage";
			this.principalTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.principalTabPage.Size = new System.Drawing.Size(623, 281);
			this.principalTabPage.TabIndex = 0;
			this.principalTabPage.Text = "Principal";
			this.principalTabPage.UseVisualStyleBackColor = true;
			// 
			// apuracaoGroupBox
			// 
			this.formDataBinder.SetBindActions(this.apuracaoGroupBox, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.apuracaoGroupBox, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.apuracaoGroupBox, null);
			this.radarCommandList.SetCommand(this.apuracaoGroupBox, null);
			this.apuracaoGroupBox.Controls.Add(this.departamentoToolTipLabel);
			this.apuracaoGroupBox.Controls.Add(this.departamentoLabel);
			this.apuracaoGroupBox.Controls.Add(this.departamentoTextBox);
			this.apuracaoGroupBox.Location = new System.Drawing.Point(8, 86);
			this.apuracaoGroupBox.Name = "apuracaoGroupBox";
			this.apuracaoGroupBox.Size = new System.Drawing.Size(454, 50);
			this.apuracaoGroupBox.TabIndex = 8;
			this.apuracaoGroupBox.TabStop = false;
			this.apuracaoGroupBox.Text = "Apurações";
			// 
			// departamentoToolTipLabel
			// 
			this.departamentoToolTipLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.departamentoToolTipLabel, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.departamentoToolTipLabel, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.departamentoToolTipLabel, null);
			this.radarCommandList.SetCommand(this.departamentoToolTipLabel, null);
			this.departamentoToolTipLabel.Location = new System.Drawing.Point(172, 24);
			this.departamentoToolTipLabel.Name = "departamentoToolTipLabel";
			this.departamentoToolTipLabel.Size = new System.Drawing.Size(0, 13);
			this.departamentoToolTipLabel.TabIndex = 12;
			// 
			// departamentoLabel
			// 
			this.departamentoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.departamentoLabel, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.departamentoLabel, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.departamentoLabel, null);
			this.radarCommandList.SetCommand(this.departamentoLabel, null);
			this.departamentoLabel.Location = new System.Drawing.Point(7, 24);
			this.departamentoLabel.Name = "departamentoLabel";
			this.departamentoLabel.Size = new System.Drawing.Size(80, 13);
			this.departamentoLabel.TabIndex = 0;
			this.departamentoLabel.Text = "Departamento: ";
			// 
			// departamentoTextBox
			// 
			this.formDataBinder.SetBindActions(this.departamentoTextBox, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.departamentoTextBox, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.departamentoTextBox, "");
			this.radarCommandList.SetCommand(this.departamentoTextBox, null);
			this.departamentoTextBox.DescricaoLabel = this.departamentoToolTipLabel;
			this.departamentoTextBox.Enabled = false;
			this.departamentoTextBox.GeneroMasculino = true;
			this.departamentoTextBox.Location = new System.Drawing.Point(93, 19);
			this.departamentoTextBox.Name = "departamentoTextBox";
			this.departamentoTextBox.Size = new System.Drawing.Size(70, 20);
			this.departamentoTextBox.TabIndex = 1;
			this.departamentoTextBox.TemBotaoF4 = true;
			this.departamentoTextBox.ZeroComoTodos = true;
			// 
			// permissoesTabPage
			// 
			this.permissoesTabPage.Controls.Add(this.permissoesGroupBox);
			this.permissoesTabPage.Location = new System.Drawing.Point(4, 22);
			this.permissoesTabPage.Name = "permissoesTabPage";
			this.permissoesTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.permissoesTabPage.Size = new System.Drawing.Size(623, 281);
			this.permissoesTabPage.TabIndex = 1;
			this.permissoesTabPage.Text = "Permissões";
			this.permissoesTabPage.UseVisualStyleBackColor = true;
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.arquivoMenuItem,
			this.exibirMenuItem,
			this.ajudaMenuItem});
			// 
			// permissoesPanel
			// 
			this.permissoesPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.permissoesPanel.Controls.Add(this.wkTabControl1);
			this.permissoesPanel.Controls.Add(this.okButton);
			this.permissoesPanel.Controls.Add(this.cancelarButton);
			this.permissoesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.permissoesPanel.Location = new System.Drawing.Point(0, 189);
			this.permissoesPanel.Name = "permissoesPanel";
			this.permissoesPanel.Size = new System.Drawing.Size(651, 353);
			this.permissoesPanel.TabIndex = 0;
			// 
			// MainForm
			// 
			this.AcceptButton = this.okButton;
			this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this, null);
			this.CancelButton = this.cancelarButton;
			this.ClientSize = new System.Drawing.Size(651, 564);
			this.radarCommandList.SetCommand(this, null);
			this.Controls.Add(this.horizontalSplitter);
			this.Controls.Add(this.permissoesPanel);
			this.Controls.Add(this.wkGrid);
			this.Controls.Add(this.radarStatusBar);
			this.Controls.Add(this.radarToolBar);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Menu = this.mainMenu;
			this.MinimumSize = new System.Drawing.Size(667, 603);
			this.Name = "MainForm";
			this.Text = "Permissões Folha";
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
			this.permissoesGroupBox.ResumeLayout(false);
			this.wkTabControl1.ResumeLayout(false);
			this.principalTabPage.ResumeLayout(false);
			this.principalTabPage.PerformLayout();
			this.apuracaoGroupBox.ResumeLayout(false);
			this.apuracaoGroupBox.PerformLayout();
			this.permissoesTabPage.ResumeLayout(false);
			this.permissoesPanel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		#region Implementação

		/// <summary>
		/// A typed view of the base editor. The constructor stores a UsuariosPermissoesEditor
		/// there, so the cast holds unless the base editor is replaced with another type.
		/// </summary>
		internal UsuariosPermissoesEditor Editor
		{
			get { return (UsuariosPermissoesEditor) base.Editor; }
		}

		/// <summary>
		/// This is re-read from RadarInstance on every access, so the condition below fetches it
		/// twice.
		/// </summary>
		private RadarPersonalizacaoBaseInfo RadarPersonalizacaoBaseInfo
		{
			get { return RadarInstance.LePersonalizacaoEmpresaAtual(RadarInstance.EmpresaAtual); }
		}

		private FormDataBinder formDataBinder;

		private Panel permissoesPanel;
		private GroupBox permissoesGroupBox;
		private WKSplitter horizontalSplitter;

		private MenuItem configurarListaMenuItem;
		private MenuItem exibirConfigurarListaPlaceHolderMenuItem;

		private CheckBox usuarioGrupoCheckBox;

		private ComboBox usuarioGrupoComboBox;

		private WKTabControl wkTabControl1;
		private TabPage principalTabPage;
		private TabPage permissoesTabPage;
		private GroupBox apuracaoGroupBox;
		private Label departamentoLabel;
		private DepartamentoTextBoxSelecaoMultipla departamentoTextBox;
		private WKToolTipLabel departamentoToolTipLabel;

		public MainForm()
		{
			// The editor is assigned before InitializeComponent and WKInitializeForm because
			// WKInitializeForm subscribes to its events and hands it to the grid and status bar.
			base.Editor = new UsuariosPermissoesEditor();
			InitializeComponent();
			WKInitializeForm();
		}

		/// <summary>
		/// Wires the form to its editor and command list. It must run after InitializeComponent,
		/// because every control it touches is created there.
		/// </summary>
		private void WKInitializeForm()
		{
			this.Editor.StatusBar = this.radarStatusBar;

			this.Editor.MostraRegistros += this.OnMostraRegistros;
			this.Editor.GravaRegistros += this.OnGravaRegistros;
			this.Editor.RegistrosGravados += this.OnRegistrosGravados;
			// The grid uses the same editor whose events were just subscribed.
			this.wkGrid.Editor = this.Editor;

			// The command list drives the grid, and the menu items and the action label are bound
			// to its ready-made commands.
			this.radarCommandList.Grid = this.wkGrid;
			this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, this.radarCommandList.AbreEmpresaCommand);
			this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, this.radarCommandList.FechaEmpresaCommand);
			this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, this.radarCommandList.AtualizarCommand);
			this.radarCommandList.SetCommand(this.acaoLabel, this.radarCommandList.AlteracaoConsultaCommand);
			this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, this.radarCommandList.ExibirBarraStatusCommand);
			this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, this.radarCommandList.SobreCommand);
			this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, this.radarCommandList.AjudaDoRadarCommand);
			this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, this.radarCommandList.ConteudoEIndiceCommand);
			this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, this.radarCommandList.ExibirBarraFerramentasCommand);
			this.radarCommandList.SetCommand(this.arquivoSairMenuItem, this.radarCommandList.SairCommand);

			// The About item's text ends with the application's name from WinApp.Current.
			this.ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

			// Only alteration and query make sense here: users are never added, removed, filtered
			// or printed from this screen.
			this.radarToolBar.SobreToolBarButton.Visible = false;
			this.radarToolBar.LocalizarToolBarButton.Visible = false;
			this.radarToolBar.ImprimirToolBarButton.Visible = false;
			this.radarToolBar.AcoesSeparatorToolBarButton.Visible = false;
			this.radarToolBar.IncluirToolBarButton.Visible = false;
			this.radarToolBar.LimparToolBarButton.Visible = false;
			this.radarToolBar.FiltroToolBarButton.Visible = false;
			this.radarToolBar.ExcluirToolBarButton.Visible = false;

			RadarInstance.InicializouEmpresa += this.OnInicializouEmpresa;
			RadarInstance.FechouEmpresa += OnFechouEmpresa;
		}

		/// <summary>
		/// The submenu is rebuilt every time it is selected. The old items, including the
		/// placeholder from InitializeComponent, are cleared, the grid adds its current
		/// configuration items, and the command list binds them. The placeholder gives the item a
		/// child, so it opens as a submenu before the first rebuild.
		/// </summary>
		private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
		{
			this.configurarListaMenuItem.MenuItems.Clear();
			this.wkGrid.AdicionaMenuConfiguracao(this.configurarListaMenuItem);
			this.radarCommandList.SetCommandsGrid(this.configurarListaMenuItem.MenuItems);
		}

		/// <summary>
		/// After the editor reports records saved, the form goes back to its cleared inclusion
		/// state.
		/// </summary>
		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			AtualizaMainForm();
		}

		void OnSair(object sender, EventArgs e)
		{
			// Cancel and Sair both end the whole application, not just this form.
			Application.Exit();
		}

		/// <summary>
		/// The operator needs write permission on system administration in the current company, and
		/// PodeIncluirRegistros reuses this check.
		/// </summary>
		public override bool PossuiPermissao()
		{
			return RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.AdministracaoSistema, TipoPermissaoEmpresarial.Escrita));
		}

		/// <summary>
		/// Inclusion needs the same company-level system administration write permission as any
		/// other change.
		/// </summary>
		public override bool PodeIncluirRegistros()
		{
			return this.PossuiPermissao();
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			// Payroll and time-tracking permission options are enabled to match the modules the
			// newly opened company owns.
			permissoesUserControl.HabilitarPermissao(TipoPermissaoRH.Permissao, RadarInstance.EmpresaAtual.PossuiModulo(Modulo.Folha), RadarInstance.EmpresaAtual.PossuiModulo(Modulo.Ponto));
			AtualizaMainForm();
		}

		/// <summary>
		/// Closing a company only refreshes the permission list boxes. The grid and fields are not
		/// cleared here.
		/// </summary>
		private void OnFechouEmpresa(object sender, EmpresaEventArgs empresaEventArgs)
		{
			permissoesUserControl.AtualizaListBoxes();
		}

		/// <summary>
		/// Only the first record of the event is shown. The order matters: SetPermissaoUsuario
		/// loads the saved permission, then setting Checked may raise CheckedChanged, which calls
		/// AtualizaUserControl with the new group state, and only then does TrocouUsuario run.
		/// </summary>
		void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			UsuarioPermissoes usuario = (UsuarioPermissoes)e.Registros[0].Editado;
			// Code 0 marks an empty record (the blank inclusion row), so no permission is loaded
			// and the fields keep what AtualizaMainForm cleared.
			if (usuario.Codigo == 0)
			{
				return;
			}

			// The user code is narrowed to int for the lookup, as in MontaPermissaoFolha.
			PermissaoRH permissaoUsuario = Editor.PermissaoRHBiz.Le((int)usuario.Codigo);

			// Departments can be edited only when the selected user, not the operator, holds
			// advanced time-tracking permission.
			this.departamentoTextBox.Enabled =
				RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual.Empresa, usuario.Codigo, RadarInstance.EmpresaAtual.NumeroSessao, new PermissaoAcesso(Modulo.Ponto, TipoPermissaoPonto.Avancado));
			permissoesUserControl.SetPermissaoUsuario(permissaoUsuario);

			this.nomeTextBox.Text = usuario.Nome;
			this.apelidoTextBox.Text = usuario.Apelido;
			this.codigoTextBox.Text = usuario.Codigo.ToString();

			// Departments come from the saved permission, not from the user record.
			this.departamentoTextBox.SetIdsSelecionados(permissaoUsuario.Departamentos);

			this.usuarioGrupoCheckBox.Checked = usuario.UsuarioGrupo != 0;

			// The combo is emptied before the group lookup, so a user whose group is not found in
			// Editor.Usuarios shows the box checked with an empty combo.
			this.usuarioGrupoComboBox.Items.Clear();

			this.permissoesUserControl.TrocouUsuario();

			if (usuario.UsuarioGrupo != 0)
			{
				// The group is another user in Editor.Usuarios whose Codigo equals UsuarioGrupo.
				// Only its nickname is shown, as the combo's single item.
				UsuarioPermissoes usuarioGrupo = Editor.Usuarios.FirstOrDefault(x => x.Codigo == usuario.UsuarioGrupo);
				if (usuarioGrupo != null)
				{
					this.usuarioGrupoComboBox.Items.Add(usuarioGrupo.Apelido);
					this.usuarioGrupoComboBox.SelectedIndex = 0;
				}
			}
		}

		/// <summary>
		/// Takes the permission as currently set in the control and stamps the user id on it. Each
		/// caller fills in the departments.
		/// </summary>
		private PermissaoRH MontaPermissaoFolha(UsuarioPermissoes usuario)
		{
			PermissaoRH permissao = this.permissoesUserControl.RecuperaPermissaoUsuario();
			// The user code is narrowed to int. Codes above int.MaxValue would overflow here.
			permissao.IdUsuario = (int)usuario.Codigo;

			return permissao;
		}

		void AtualizaMainForm()
		{
			// Every reload returns the editor to inclusion mode with no selection, then clears
			// each field and disables the group and department inputs until a user is picked.
			this.Editor.OnInclusao();
			SetFocusInPrimeiroControle();

			// The grid's selection is dropped and its data reloaded before the fields are cleared.
			this.wkGrid.GridControl.Selections.Clear();
			this.wkGrid.GridControl.Reload();
			// False matches the unchecked group box set at the end of this method.
			this.permissoesUserControl.AtualizaUserControl(false);

			this.nomeTextBox.Clear();
			this.apelidoTextBox.Clear();
			this.codigoTextBox.Clear();
			this.departamentoTextBox.Clear();
			this.departamentoTextBox.Enabled = false;

			this.departamentoTextBox.DescricaoLabel.Text = string.Empty;

			// The selection is cleared before unchecking, because unchecking raises CheckedChanged
			// and refreshes the permission control.
			this.usuarioGrupoComboBox.SelectedIndex = -1;
			this.usuarioGrupoCheckBox.Checked = false;
			this.usuarioGrupoComboBox.Enabled = false;
			this.usuarioGrupoCheckBox.Enabled = false;
		}

		/// <summary>
		/// Validates the selected user and the permission, asks about other databases when that
		/// applies, then hands the flag to Editor.Grava.
		/// </summary>
		void gravaButton_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;

			try
			{
				// Reads the first selected record. A code that is not above zero means no real
				// user is selected, and only a message is shown.
				UsuarioPermissoes usuario = (UsuarioPermissoes)this.Editor.Selecionados[0].Editado;

				if (usuario.Codigo > 0)
				{
					PermissaoRH permissao = MontaPermissaoFolha(usuario);
					// Department ids come back as ushort. The selector treats zero as "all", so a
					// zero here means every department.
					permissao.Departamentos = this.departamentoTextBox.GetIdsSelecionados<ushort>().ToList();

					// This return is inside the try, so the finally block still restores the
					// cursor.
					if (!permissao.TemPermissaoRH())
					{
						this.MessageBox("As permissões do usuário devem ser informadas.");
						return;
					}

					// Stays false when the question is not asked or is answered No, so only the
					// current database is changed.
					bool atualizaPermissaoEmpresasGrupoEmpresarial = false;
					// The all-databases question is asked only when the company has the payroll
					// module and its customization has CopiaEscritorio on. In every other case the
					// save stays local.
					if (RadarInstance.EmpresaAtual.PossuiModulo(Modulo.Folha) && this.RadarPersonalizacaoBaseInfo != null && this.RadarPersonalizacaoBaseInfo.CopiaEscritorio)
					{
						atualizaPermissaoEmpresasGrupoEmpresarial =
							(this.MessageBox("Confirma a alteração das permissões do usuário em todas as bases de dados registradas?", "Radar Folha", MessageBoxIcon.Question, MessageBoxButtons.YesNo) ==
							 DialogResult.Yes);
					}

					// The permission built above serves only the TemPermissaoRH check and is not
					// passed on. OnGravaRegistros rebuilds its own from the controls.
					this.Editor.Grava(atualizaPermissaoEmpresasGrupoEmpresarial);
				}
				else
				{
					this.MessageBox("Usuário não selecionado", "Permissões");
				}
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			// A user linked to a group takes the group's permissions, so nothing of its own is
			// written while the box is checked.
			if (this.usuarioGrupoCheckBox.Checked)
			{
				return;
			}

			// Code 0 is the empty inclusion record, and nothing is written for it.
			UsuarioPermissoes usuario = (UsuarioPermissoes)e.Registros[0].Editado;
			if (usuario.Codigo != 0)
			{
				PermissaoRH permissaoUsuario = MontaPermissaoFolha(usuario);
				// The same rebuilt permission as in gravaButton_Click, because the event may be
				// raised without going through that button.
				permissaoUsuario.Departamentos = this.departamentoTextBox.GetIdsSelecionados<ushort>().ToList();

				Editor.PermissaoRHBiz.Grava(ref permissaoUsuario);

				// The control is reloaded with the object returned by Grava, which may have been
				// updated by that call.
				permissoesUserControl.SetPermissaoUsuario(permissaoUsuario);

				// Tag is read as text and parsed, so it must hold "True" or "False" (any case);
				// anything else makes bool.Parse throw, and a null Tag throws before parsing. True
				// also copies the saved permission, under the user's nickname, to the other
				// registered databases.
				if (bool.Parse(e.Tag.ToString()))
				{
					Editor.PermissaoRHBiz.GravaUsuarioEmBiros(usuario.Apelido, permissaoUsuario);
				}
			}
		}

		/// <summary>
		/// Tells the permission control whether the user is linked to a group. It also runs
		/// whenever code changes Checked, as AtualizaMainForm and OnMostraRegistros do.
		/// </summary>
		private void usuarioGrupoCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			permissoesUserControl.AtualizaUserControl(usuarioGrupoCheckBox.Checked);
		}

		#endregion
	}
}
