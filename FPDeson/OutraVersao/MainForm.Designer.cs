using System;
using System.ComponentModel;
using System.Windows.Forms;

using WK.Core;
using ELDETEC.Radar.Windows;

namespace FPDeson
{
	/// <summary>
	/// Summary description for MainForm.
	/// </summary>
	internal sealed partial class MainForm : RadarDataForm
	{
		#region Designer generated code
		private RadarStatusBar radarStatusBar;
		private RadarCommandList radarCommandList;
		private RadarToolBar radarToolBar;
		private MenuItem exibirConfigurarListaPlaceHolderMenuItem;
		private MenuItem exibirConfigurarListaMenuItem;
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
		private WK.Windows.Forms.Validators.FormValidator formValidator;
		private MenuItem editarExcluirMenuItem;
		private MenuItem editarLimparMenuItem;
		private MenuItem exibirBarraFerramentasMenuItem;
		private WK.Windows.Forms.Validators.CustomValidator desoneracaoCustomValidator;
		private Panel dataPanel;
		private WK.Windows.Forms.WKGrid gridDesoneracao;
		private WK.Windows.Forms.WKGridColumn codigoGridColumn;
		private WK.Windows.Forms.WKGridColumn filialGridColumn;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private WK.Windows.Forms.WKSplitter horzSplitter;
		private System.Windows.Forms.Panel desoneracaoPanel;
		private System.Windows.Forms.GroupBox desoneracoesGroupBox;
		private DesoneracaoUserControl desoneracaoUserControl;
		private System.Windows.Forms.Button cancelarButton;
		private System.Windows.Forms.Button okButton;
		private ELDETEC.Radar.Windows.FilialTextBox filialTextBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label acaoLabel;
		private WK.Windows.Forms.WKToolTipLabel filialDescricaoLabel;
		private MenuItem arquivoImportacaoMenuItem;
		private WK.Windows.Forms.Command importacaoDesoneracaoCommand;
		private WK.Windows.Forms.Command exportacaoDesoneracaoCommand;
		private MenuItem menuItem1;
		private MenuItem arquivoExportacaoMenuItem;
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
			this.radarToolBar = new ELDETEC.Radar.Windows.RadarToolBar();
			this.radarCommandList = new ELDETEC.Radar.Windows.RadarCommandList(this.components);
			this.radarStatusBar = new ELDETEC.Radar.Windows.RadarStatusBar();
			this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.separator1MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoImprimirMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.arquivoExportacaoMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoImportacaoMenuItem = new System.Windows.Forms.MenuItem();
			this.separator2MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoSairMenuItem = new System.Windows.Forms.MenuItem();
			this.exportacaoDesoneracaoCommand = new WK.Windows.Forms.Command(this.components);
			this.importacaoDesoneracaoCommand = new WK.Windows.Forms.Command(this.components);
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
			this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.exibirFiltroMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
			this.separator5MenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
			this.gridDesoneracao = new WK.Windows.Forms.WKGrid();
			this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.filialGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.horzSplitter = new WK.Windows.Forms.WKSplitter();
			this.desoneracoesGroupBox = new System.Windows.Forms.GroupBox();
			this.cancelarButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.acaoLabel = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.filialTextBox = new ELDETEC.Radar.Windows.FilialTextBox();
			this.filialDescricaoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.desoneracaoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.dataPanel = new System.Windows.Forms.Panel();
			this.desoneracaoPanel = new System.Windows.Forms.Panel();
			this.desoneracaoUserControl = new DesoneracaoUserControl();
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridDesoneracao)).BeginInit();
			this.desoneracoesGroupBox.SuspendLayout();
			this.dataPanel.SuspendLayout();
			this.desoneracaoPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// exibirConfigurarListaMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirConfigurarListaMenuItem, null);
			this.exibirConfigurarListaMenuItem.Index = 6;
			this.exibirConfigurarListaMenuItem.MenuItems.AddRange(
			   new System.Windows.Forms.MenuItem[] {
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
			// radarToolBar
			// 
			this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
			this.radarToolBar.DropDownArrows = true;
			this.radarToolBar.Location = new System.Drawing.Point(0, 0);
			this.radarToolBar.Name = "radarToolBar";
			this.radarToolBar.RadarCommandList = this.radarCommandList;
			this.radarToolBar.ShowToolTips = true;
			this.radarToolBar.Size = new System.Drawing.Size(1070, 27);
			this.radarToolBar.TabIndex = 0;
			// 
			// radarCommandList
			// 
			this.radarCommandList.IdleStatusBarText = "Pronto";
			this.radarCommandList.StatusBar = this.radarStatusBar;
			this.radarCommandList.ToolBar = this.radarToolBar;
			// 
			// radarStatusBar
			// 
			this.radarCommandList.SetCommand(this.radarStatusBar, null);
			this.radarStatusBar.ExibirFiltro = false;
			this.radarStatusBar.Location = new System.Drawing.Point(0, 609);
			this.radarStatusBar.Name = "radarStatusBar";
			this.radarStatusBar.ShowPanels = true;
			this.radarStatusBar.Size = new System.Drawing.Size(1070, 22);
			this.radarStatusBar.TabIndex = 2;
			// 
			// arquivoMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoMenuItem, null);
			this.arquivoMenuItem.Index = 0;
			this.arquivoMenuItem.MenuItems.AddRange(
			   new System.Windows.Forms.MenuItem[] {
														this.arquivoAbrirEmpresaMenuItem,
														this.arquivoFecharEmpresaMenuItem,
														this.separator1MenuItem,
														this.arquivoImprimirMenuItem,
														this.menuItem1,
														this.arquivoExportacaoMenuItem,
														this.arquivoImportacaoMenuItem,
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
			// menuItem1
			// 
			this.radarCommandList.SetCommand(this.menuItem1, null);
			this.menuItem1.Index = 4;
			this.menuItem1.Text = "-";
			// 
			// arquivoExportacaoMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoExportacaoMenuItem, this.exportacaoDesoneracaoCommand);
			this.arquivoExportacaoMenuItem.Index = 5;
			this.arquivoExportacaoMenuItem.Text = "&Exportar...";
			this.arquivoExportacaoMenuItem.Click += new System.EventHandler(this.arquivoExportacaoMenuItem_Click);
			// 
			// arquivoImportacaoMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoImportacaoMenuItem, this.importacaoDesoneracaoCommand);
			this.arquivoImportacaoMenuItem.Index = 6;
			this.arquivoImportacaoMenuItem.Text = "&Importar...";
			this.arquivoImportacaoMenuItem.Click += new System.EventHandler(this.arquivoImportacaoMenuItem_Click);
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
			// exportacaoDesoneracaoCommand
			// 
			this.exportacaoDesoneracaoCommand.Description = "Exportar Desoneração";
			this.exportacaoDesoneracaoCommand.UpdateOnly = false;
			// 
			// importacaoDesoneracaoCommand
			// 
			this.importacaoDesoneracaoCommand.Description = "Importar Desoneração";
			this.importacaoDesoneracaoCommand.UpdateOnly = false;

			// 
			// editarMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarMenuItem, null);
			this.editarMenuItem.Index = 1;
			this.editarMenuItem.MenuItems.AddRange(
			   new System.Windows.Forms.MenuItem[] {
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
			this.exibirMenuItem.MenuItems.AddRange(
			   new System.Windows.Forms.MenuItem[] {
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
			this.ajudaMenuItem.MenuItems.AddRange(
			   new System.Windows.Forms.MenuItem[] {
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
			// gridDesoneracao
			// 
			this.gridDesoneracao.Columns.AddRange(
				new WK.Windows.Forms.WKGridColumn[]
				{
					this.codigoGridColumn,
					this.filialGridColumn
				});
			this.radarCommandList.SetCommand(this.gridDesoneracao, null);
			this.gridDesoneracao.Dock = System.Windows.Forms.DockStyle.Top;
			this.gridDesoneracao.Location = new System.Drawing.Point(0, 0);
			this.gridDesoneracao.Name = "gridDesoneracao";
			this.gridDesoneracao.Size = new System.Drawing.Size(1066, 100);
			this.gridDesoneracao.TabIndex = 1;
			this.gridDesoneracao.TabStop = false;
			this.gridDesoneracao.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.gridDesoneracao_LoadCellStyle);
			// 
			// codigoGridColumn
			// 
			this.codigoGridColumn.MappingName = null;
			this.codigoGridColumn.Text = "Código";
			// 
			// filialGridColumn
			// 
			this.filialGridColumn.DefaultWidth = 300;
			this.filialGridColumn.MappingName = null;
			this.filialGridColumn.Text = "Filial";
			// 
			// horzSplitter
			// 
			this.radarCommandList.SetCommand(this.horzSplitter, null);
			this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
			this.horzSplitter.Location = new System.Drawing.Point(0, 100);
			this.horzSplitter.Name = "horzSplitter";
			this.horzSplitter.Size = new System.Drawing.Size(1066, 3);
			this.horzSplitter.TabIndex = 2;
			this.horzSplitter.TabStop = false;
			// 
			// desoneracoesGroupBox
			// 
			this.desoneracoesGroupBox.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.radarCommandList.SetCommand(this.desoneracoesGroupBox, null);
			this.desoneracoesGroupBox.Controls.Add(this.desoneracaoUserControl);
			this.desoneracoesGroupBox.Location = new System.Drawing.Point(5, 67);
			this.desoneracoesGroupBox.Name = "desoneracoesGroupBox";
			this.desoneracoesGroupBox.Size = new System.Drawing.Size(1058, 372);
			this.desoneracoesGroupBox.TabIndex = 4;
			this.desoneracoesGroupBox.TabStop = false;
			this.desoneracoesGroupBox.Text = "Desonerações";

			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.cancelarButton.CausesValidation = false;
			this.radarCommandList.SetCommand(this.cancelarButton, null);
			this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarButton.Location = new System.Drawing.Point(981, 445);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Size = new System.Drawing.Size(75, 23);
			this.cancelarButton.TabIndex = 6;
			this.cancelarButton.Text = "Cancelar";
			this.cancelarButton.Click += new System.EventHandler(this.OnSair);
			// 
			// okButton
			// 
			this.AcceptButton = this.okButton;
			this.okButton.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.radarCommandList.SetCommand(this.okButton, null);
			this.okButton.Location = new System.Drawing.Point(902, 445);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 5;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// acaoLabel
			// 
			this.acaoLabel.AutoSize = true;
			this.radarCommandList.SetCommand(this.acaoLabel, null);
			this.acaoLabel.Location = new System.Drawing.Point(6, 11);
			this.acaoLabel.Name = "acaoLabel";
			this.acaoLabel.Size = new System.Drawing.Size(47, 13);
			this.acaoLabel.TabIndex = 0;
			this.acaoLabel.Text = "Inclusão";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.radarCommandList.SetCommand(this.label1, null);
			this.label1.Location = new System.Drawing.Point(15, 41);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(30, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Filial:";
			// 
			// filialTextBox
			// 
			this.radarCommandList.SetCommand(this.filialTextBox, null);
			this.filialTextBox.DescricaoLabel = this.filialDescricaoLabel;
			this.filialTextBox.GeneroMasculino = false;
			this.filialTextBox.Location = new System.Drawing.Point(55, 34);
			this.filialTextBox.Name = "filialTextBox";
			this.filialTextBox.Numerico = true;
			this.filialTextBox.Size = new System.Drawing.Size(80, 20);
			this.filialTextBox.TabIndex = 2;
			this.filialTextBox.Validated += new System.EventHandler(this.filialTextBox_Validated);
			// 
			// filialDescricaoLabel
			// 
			this.filialDescricaoLabel.AutoSize = true;
			this.radarCommandList.SetCommand(this.filialDescricaoLabel, null);
			this.filialDescricaoLabel.Location = new System.Drawing.Point(144, 41);
			this.filialDescricaoLabel.Name = "filialDescricaoLabel";
			this.filialDescricaoLabel.Size = new System.Drawing.Size(0, 13);
			this.filialDescricaoLabel.TabIndex = 3;
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(
			   new System.Windows.Forms.MenuItem[] {
														this.arquivoMenuItem,
														this.editarMenuItem,
														this.exibirMenuItem,
														this.ajudaMenuItem});
			// 
			// formValidator
			// 
			this.formValidator.Validators.AddRange(
			   new WK.Windows.Forms.Validators.BaseValidator[] {
																   this.desoneracaoCustomValidator});
			//
			// desoneracaoCustomValidator
			//
			this.desoneracaoCustomValidator.ControlToValidate = null;
			this.desoneracaoCustomValidator.CustomMessage = false;
			this.desoneracaoCustomValidator.Enabled = true;
			this.desoneracaoCustomValidator.ErrorMessage = null;
			this.desoneracaoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.desoneracaoCustomValidator_CustomValidation);
			// 
			// dataPanel
			// 
			this.dataPanel.AutoScroll = true;
			this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(654, 389);
			this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dataPanel.Controls.Add(this.desoneracaoPanel);
			this.dataPanel.Controls.Add(this.horzSplitter);
			this.dataPanel.Controls.Add(this.gridDesoneracao);
			this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataPanel.Location = new System.Drawing.Point(0, 27);
			this.dataPanel.Name = "dataPanel";
			this.dataPanel.Size = new System.Drawing.Size(1070, 582);
			this.dataPanel.TabIndex = 1;
			// 
			// desoneracaoPanel
			// 
			this.desoneracaoPanel.Controls.Add(this.filialDescricaoLabel);
			this.desoneracaoPanel.Controls.Add(this.filialTextBox);
			this.desoneracaoPanel.Controls.Add(this.label1);
			this.desoneracaoPanel.Controls.Add(this.acaoLabel);
			this.desoneracaoPanel.Controls.Add(this.desoneracoesGroupBox);
			this.desoneracaoPanel.Controls.Add(this.cancelarButton);
			this.desoneracaoPanel.Controls.Add(this.okButton);
			this.desoneracaoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.desoneracaoPanel.Location = new System.Drawing.Point(0, 103);
			this.desoneracaoPanel.Name = "desoneracaoPanel";
			this.desoneracaoPanel.Size = new System.Drawing.Size(1066, 475);
			this.desoneracaoPanel.TabIndex = 0;
			// 
			// desoneracaoUserControl
			// 
			this.radarCommandList.SetCommand(this.desoneracaoUserControl, null);
			this.desoneracaoUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.desoneracaoUserControl.Location = new System.Drawing.Point(3, 16);
			this.desoneracaoUserControl.Name = "desoneracaoUserControl";
			this.desoneracaoUserControl.Size = new System.Drawing.Size(1052, 353);
			this.desoneracaoUserControl.TabIndex = 0;
			// 
			// MainForm
			// 
			this.radarCommandList.SetCommand(this, null);
			this.ClientSize = new System.Drawing.Size(1070, 631);
			this.Controls.Add(this.dataPanel);
			this.Controls.Add(this.radarStatusBar);
			this.Controls.Add(this.radarToolBar);
			this.KeyPreview = true;
			this.Menu = this.mainMenu;
			this.MinimumSize = new System.Drawing.Size(685, 600);
			this.Name = "MainForm";
			this.Text = "MainForm";
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridDesoneracao)).EndInit();
			this.desoneracoesGroupBox.ResumeLayout(false);
			this.dataPanel.ResumeLayout(false);
			this.desoneracaoPanel.ResumeLayout(false);
			this.desoneracaoPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
