/*
 * Lets the user split health-plan amounts among dependants for a chosen calendar year and
 * employee. The amounts come from calculated payrolls and are grouped per plan operator
 * (terceiro), and the split is either for the whole year or month by month. Choosing a year and an
 * employee builds RegistroEditado, fills it from payrolls and hands it to the editor. OK
 * validates, recovers, saves and clears the screen. The radio buttons switch the selected operator
 * between the whole-year bucket and per-month rows. A separate import reads a semicolon file,
 * checks every line, computes payroll amounts for all its employees into Valores, then saves
 * whole-year dependant amounts one row at a time.
 */
namespace FPLancPS
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.IO;
	using System.Linq;
	using System.Windows.Forms;

	using WK;
	using WK.Objetos;
	using ELDETEC.Radar;
	using ELDETEC.Radar.Objetos;
	using ELDETEC.Radar.Windows;
	using WK.Windows;

	using WK.Windows.Forms;
	using ELDETEC.Radar.Objetos.Query;
	using ELDETEC.Radar.Folha.Biz;
	using ELDETEC.Radar.Folha.Objetos;
	using WK.Windows.Forms.Validators;
	using ELDETEC.Radar.Folha.Objetos.DIRF;
	using Syncfusion.Windows.Forms.Grid;
	using ELDETEC.Radar.Folha.Objetos.Beneficios;
	using Mes = ELDETEC.Radar.Folha.Objetos.DIRF.MesDIRF;

	/// <summary>
	/// Summary description for MainForm.
	/// </summary>
	internal sealed class MainForm : RadarDataForm
	{
		private ELDETEC.Radar.Windows.RadarStatusBar radarStatusBar;
		private ELDETEC.Radar.Windows.RadarCommandList radarCommandList;
		private ELDETEC.Radar.Windows.RadarToolBar radarToolBar;
		private System.Windows.Forms.MenuItem exibirConfigurarListaPlaceHolderMenuItem;
		private System.Windows.Forms.MenuItem exibirConfigurarListaMenuItem;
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
		private WK.Windows.Forms.Validators.FormValidator formValidator;
		private System.Windows.Forms.MenuItem editarExcluirMenuItem;
		private System.Windows.Forms.MenuItem editarLimparMenuItem;
		private System.Windows.Forms.MenuItem exibirBarraFerramentasMenuItem;
		private WK.Windows.Forms.WKGridColumn filialGridColumn;
		private WK.Windows.Forms.WKGridColumn competenciaGridColumn;
		private WK.Windows.Forms.WKGridColumn origemGridColumn;
		private WK.Windows.Forms.WKGridColumn valorCompensarGridColumn;
		private WK.Windows.Forms.WKGridColumn pagamentoGridColumn;
		private WK.Windows.Forms.WKGridColumn competCompGridColumn;
		private WK.Windows.Forms.WKGridColumn valorCompensacaoGridColumn;
		private WK.Windows.Forms.WKGridColumn codigoGridColumn;
		private WK.Windows.Forms.WKGridColumn centroCustoGridColumn;
		private WK.Windows.Forms.WKGridColumn restituicaoGridColumn;
		private WK.Windows.Forms.Validators.CustomValidator valorSaldoCustomValidator;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelarButton;
		private ValorDependenteUserControl valorDependentesUserControl;
		private System.Windows.Forms.Panel dataPanel;
		private WK.Windows.Forms.WKTextBox anoDirfTextBox;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label nomeEmpregadoLabel;
		private System.Windows.Forms.Label empregadoLabel;
		private ELDETEC.Radar.Windows.FuncionarioTextBox funcionarioTextBox;
		private WK.Windows.Forms.WKGrid lctoDirfGrid;
		private WK.Windows.Forms.WKGridColumn empresaGridColumn;
		private WK.Windows.Forms.WKGridColumn valorEmpGridColumn;
		private WK.Windows.Forms.WKGridColumn valorDepGridColumn;
		private System.Windows.Forms.RadioButton lctoCompetenciaRadioButton;
		private System.Windows.Forms.RadioButton lctoEmpregadoRadioButton;
		private WK.Windows.Forms.WKGrid competenciasGrid;
		private WK.Windows.Forms.WKGridColumn valorEmpregadoGridColumn;
		private WK.Windows.Forms.WKGridColumn valorDependenteGridColumn;
		private System.Windows.Forms.GroupBox valoreGroupBox;
		private System.Windows.Forms.MenuItem arquivoImportarMenuItem;
		private WK.Windows.Forms.Command arquivoImportarCommand;
		private System.Windows.Forms.MenuItem separator6MenuItem;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Typed view of the base Editor. The cast yields null if the base editor is not a
		/// LctoPSRegistroEditor, and the handlers here dereference it without a check.
		/// </summary>
		internal LctoPSRegistroEditor Editor { get { return base.Editor as LctoPSRegistroEditor; } }

		/// <summary>
		/// The record on screen. It is set in funcionarioTextBox_RegistroChanged, filled by
		/// CarregarValoresEmpregado and handed back to the editor in OnRecuperaRegistros.
		/// </summary>
		private LancamentoPlanoSaude RegistroEditado { get; set; }

		/// <summary>
		/// All employees keyed by Id. It is rebuilt at the start of each import and read by the
		/// bulk BuscarValoresEmpregado overload.
		/// </summary>
		private Dictionary<uint, Funcionario> Funcionarios { get; set; }

		/// <summary>
		/// Payroll-derived records per employee Id for the current import.
		/// BuscarValoresEmpregado(ushort, ...) fills it, and the row loop of
		/// FazImportacaoPlanoSaude reads it.
		/// </summary>
		private Dictionary<uint, LancamentoPlanoSaude> Valores { get; set; }

		#region Construtor
		/// <summary>
		/// Initializes a new instance of the <see cref="MainForm"/> class.
		/// </summary>
		public MainForm()
		{
			// The editor must exist before WKInitializeForm, which subscribes to its events and
			// assigns its status bar.
			base.Editor = new LctoPSRegistroEditor();

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			//
			// Initialize Radar-generated forms
			//
			WKInitializeForm();
		}
		#endregion

		#region Public
		/// <summary>
		/// Access is granted only when the current company's permissions include the health-plan
		/// type of the calculation module.
		/// </summary>
		public override bool PossuiPermissao()
		{
			return RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual,
				new PermissaoAcesso(Modulo.Calculo, TipoPermissaoFolha.PlanoSaude));
		}
		#endregion

		#region InitializeForm
		/// <summary>
		/// Initializes form controls not maintained by Visual Studio.NET.
		/// </summary>
		private void WKInitializeForm()
		{
			// Print, filter and the separator before Sair are hidden. Print's Ctrl+P shortcut is
			// removed as well.
			this.separator6MenuItem.Visible = false;
			this.arquivoImprimirMenuItem.Shortcut = Shortcut.None;
			this.arquivoImprimirMenuItem.Visible = false;
			this.radarToolBar.FiltroToolBarButton.Visible = false;
			this.exibirFiltroMenuItem.Visible = false;

			//
			// EDITOR
			//
			Editor.StatusBar = this.radarStatusBar;
			// The editor raises these to show a record, to collect the edited record before
			// saving, and after a deletion. Each handler is below.
			Editor.MostraRegistros += new RegistroEventHandler(OnMostraRegistros);
			Editor.RecuperaRegistros += new RegistroEventHandler(OnRecuperaRegistros);
			Editor.RegistrosExcluidos += new RegistroEventHandler(OnRegistrosExcluidos);

			//
			// FormCommands
			//
			this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, this.radarCommandList.AbreEmpresaCommand);
			this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, this.radarCommandList.FechaEmpresaCommand);

			this.radarCommandList.SetCommand(this.arquivoSairMenuItem, this.radarCommandList.SairCommand);
			this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, this.radarCommandList.AtualizarCommand);
			this.radarCommandList.SetCommand(this.editarIncluirMenuItem, this.radarCommandList.IncluirCommand);
			this.radarCommandList.SetCommand(this.editarExcluirMenuItem, this.radarCommandList.ExcluirCommand);
			this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, this.radarCommandList.ExibirBarraStatusCommand);
			this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, this.radarCommandList.ExibirBarraFerramentasCommand);
			this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, this.radarCommandList.ImprimirCommand);
			this.radarCommandList.SetCommand(this.editarLimparMenuItem, this.radarCommandList.LimparCommand);
			this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, this.radarCommandList.ConteudoEIndiceCommand);
			this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, this.radarCommandList.SobreCommand);
			this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, this.radarCommandList.AjudaDoRadarCommand);

			this.radarCommandList.SetCommand(this.editarCopiarMenuItem, this.radarCommandList.CopiarCommand);
			this.radarCommandList.SetCommand(this.editarColarMenuItem, this.radarCommandList.ColarCommand);
			this.radarCommandList.SetCommand(this.editarRecortarMenuItem, this.radarCommandList.RecortarCommand);

			// The About item carries the running application's name.
			this.ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;
			//
			// radarToolBar
			//
			this.radarToolBar.LocalizarToolBarButton.Visible = false;
			this.radarToolBar.SobreToolBarButton.Visible = false;
			this.radarToolBar.AcoesSeparatorToolBarButton.Visible = false;
			// Of the toolbar buttons toggled here, only Excluir is left visible.
			this.radarToolBar.ExcluirToolBarButton.Visible = true;
			this.radarToolBar.IncluirToolBarButton.Visible = false;
			this.radarToolBar.AlterarToolBarButton.Visible = false;

			// Edits in the dependant control repaint both grids, so their TotalDependentes columns
			// show the new sums.
			valorDependentesUserControl.AtualizouRegistro += AtualizaInformacoesGrid;

			// Each time a company is opened, the screen is cleared and the import menu's
			// visibility is worked out again for that company.
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
		}

		private void MostraImportacaoPlanoSaude()
		{
			// The customization is read for the current company on every call, so switching
			// companies can show or hide the import menu.
			var personalizacao = RadarInstance.LePersonalizacaoEmpresaAtual(RadarInstance.EmpresaAtual);
			// The import menu stays visible when there is no customization or when the customer
			// code matches. In every other case it is hidden, together with its separator.
			if (personalizacao == null || personalizacao.CodigoCliente == 279)
			{
				this.arquivoImportarMenuItem.Visible = true;
				this.separator2MenuItem.Visible = true;
				return;
			}

			this.arquivoImportarMenuItem.Visible = false;
			this.arquivoImportarMenuItem.Shortcut = Shortcut.None;
			this.separator2MenuItem.Visible = false;
		}

		#endregion

		#region Dispose
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Código gerado pelo Windows Form Designer

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
			this.radarToolBar = new ELDETEC.Radar.Windows.RadarToolBar();
			this.radarCommandList = new ELDETEC.Radar.Windows.RadarCommandList(this.components);
			this.arquivoImportarCommand = new WK.Windows.Forms.Command(this.components);
			this.radarStatusBar = new ELDETEC.Radar.Windows.RadarStatusBar();
			this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.separator1MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoImportarMenuItem = new System.Windows.Forms.MenuItem();
			this.separator2MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoImprimirMenuItem = new System.Windows.Forms.MenuItem();
			this.separator6MenuItem = new System.Windows.Forms.MenuItem();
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
			this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.exibirFiltroMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
			this.separator5MenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelarButton = new System.Windows.Forms.Button();
			this.anoDirfTextBox = new WK.Windows.Forms.WKTextBox();
			this.label34 = new System.Windows.Forms.Label();
			this.nomeEmpregadoLabel = new System.Windows.Forms.Label();
			this.empregadoLabel = new System.Windows.Forms.Label();
			this.funcionarioTextBox = new ELDETEC.Radar.Windows.FuncionarioTextBox();
			this.lctoDirfGrid = new WK.Windows.Forms.WKGrid();
			this.empresaGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.valorEmpGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.valorDepGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.lctoEmpregadoRadioButton = new System.Windows.Forms.RadioButton();
			this.lctoCompetenciaRadioButton = new System.Windows.Forms.RadioButton();
			this.competenciasGrid = new WK.Windows.Forms.WKGrid();
			this.competenciaGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.valorEmpregadoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.valorDependenteGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.valoreGroupBox = new System.Windows.Forms.GroupBox();
			this.valorDependentesUserControl = new FPLancPS.ValorDependenteUserControl();
			this.competCompGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.valorCompensacaoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.filialGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.centroCustoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.origemGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.valorCompensarGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.pagamentoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.restituicaoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.valorSaldoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.dataPanel = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lctoDirfGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.competenciasGrid)).BeginInit();
			this.valoreGroupBox.SuspendLayout();
			this.dataPanel.SuspendLayout();
			this.SuspendLayout();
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
			// radarToolBar
			// 
			this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
			this.radarToolBar.DropDownArrows = true;
			this.radarToolBar.Location = new System.Drawing.Point(0, 0);
			this.radarToolBar.Name = "radarToolBar";
			this.radarToolBar.RadarCommandList = this.radarCommandList;
			this.radarToolBar.ShowToolTips = true;
			this.radarToolBar.Size = new System.Drawing.Size(782, 27);
			this.radarToolBar.TabIndex = 0;
			// 
			// radarCommandList
			// 
			this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
            this.arquivoImportarCommand});
			this.radarCommandList.IdleStatusBarText = "Pronto";
			this.radarCommandList.StatusBar = this.radarStatusBar;
			this.radarCommandList.ToolBar = this.radarToolBar;
			// 
			// arquivoImportarCommand
			//
			this.arquivoImportarCommand.Description = null;
			this.arquivoImportarCommand.UpdateOnly = false;
			this.arquivoImportarCommand.CommandExecute += new System.EventHandler(this.arquivoImportarCommand_CommandExecute);
			// 
			// radarStatusBar
			// 
			this.radarCommandList.SetCommand(this.radarStatusBar, null);
			this.radarStatusBar.ExibirFiltro = false;
			this.radarStatusBar.Location = new System.Drawing.Point(0, 609);
			this.radarStatusBar.Name = "radarStatusBar";
			this.radarStatusBar.ShowPanels = true;
			this.radarStatusBar.Size = new System.Drawing.Size(782, 22);
			this.radarStatusBar.TabIndex = 1;
			// 
			// arquivoMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoMenuItem, null);
			this.arquivoMenuItem.Index = 0;
			this.arquivoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoAbrirEmpresaMenuItem,
            this.arquivoFecharEmpresaMenuItem,
            this.separator1MenuItem,
            this.arquivoImportarMenuItem,
            this.separator2MenuItem,
            this.arquivoImprimirMenuItem,
            this.separator6MenuItem,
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
			// arquivoImportarMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoImportarMenuItem, this.arquivoImportarCommand);
			this.arquivoImportarMenuItem.Index = 3;
			this.arquivoImportarMenuItem.Text = "Im&portar...";
			// 
			// separator2MenuItem
			// 
			this.radarCommandList.SetCommand(this.separator2MenuItem, null);
			this.separator2MenuItem.Index = 4;
			this.separator2MenuItem.Text = "-";
			// 
			// arquivoImprimirMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, null);
			this.arquivoImprimirMenuItem.Index = 5;
			this.arquivoImprimirMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
			this.arquivoImprimirMenuItem.Text = "&Imprimir...";
			// 
			// separator6MenuItem
			// 
			this.radarCommandList.SetCommand(this.separator6MenuItem, null);
			this.separator6MenuItem.Index = 6;
			this.separator6MenuItem.Text = "-";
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
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.radarCommandList.SetCommand(this.okButton, null);
			this.okButton.Location = new System.Drawing.Point(616, 550);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 9;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cancelarButton.CausesValidation = false;
			this.radarCommandList.SetCommand(this.cancelarButton, null);
			this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarButton.Location = new System.Drawing.Point(695, 550);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Size = new System.Drawing.Size(75, 23);
			this.cancelarButton.TabIndex = 10;
			this.cancelarButton.Text = "Cancelar";
			this.cancelarButton.Click += new System.EventHandler(this.OnSair);
			// 
			// anoDirfTextBox
			// 
			this.radarCommandList.SetCommand(this.anoDirfTextBox, null);
			this.anoDirfTextBox.Location = new System.Drawing.Point(107, 9);
			this.anoDirfTextBox.MaxLength = 4;
			this.anoDirfTextBox.Name = "anoDirfTextBox";
			this.anoDirfTextBox.Numerico = true;
			this.anoDirfTextBox.Size = new System.Drawing.Size(46, 20);
			this.anoDirfTextBox.TabIndex = 1;
			this.anoDirfTextBox.TextChanged += new System.EventHandler(this.anoDirfTextBox_TextChanged);
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.radarCommandList.SetCommand(this.label34, null);
			this.label34.Location = new System.Drawing.Point(8, 15);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(82, 13);
			this.label34.TabIndex = 0;
			this.label34.Text = "Ano Calendário:";
			// 
			// nomeEmpregadoLabel
			// 
			this.nomeEmpregadoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
			this.radarCommandList.SetCommand(this.nomeEmpregadoLabel, null);
			this.nomeEmpregadoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.nomeEmpregadoLabel.Location = new System.Drawing.Point(194, 32);
			this.nomeEmpregadoLabel.Name = "nomeEmpregadoLabel";
			this.nomeEmpregadoLabel.Size = new System.Drawing.Size(584, 23);
			this.nomeEmpregadoLabel.TabIndex = 4;
			this.nomeEmpregadoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// empregadoLabel
			// 
			this.empregadoLabel.AutoSize = true;
			this.radarCommandList.SetCommand(this.empregadoLabel, null);
			this.empregadoLabel.Location = new System.Drawing.Point(8, 38);
			this.empregadoLabel.Name = "empregadoLabel";
			this.empregadoLabel.Size = new System.Drawing.Size(64, 13);
			this.empregadoLabel.TabIndex = 2;
			this.empregadoLabel.Text = "Empregado:";
			// 
			// funcionarioTextBox
			// 
			this.radarCommandList.SetCommand(this.funcionarioTextBox, null);
			this.funcionarioTextBox.DescricaoLabel = this.nomeEmpregadoLabel;
			this.funcionarioTextBox.ExibirDemitidos = true;
			this.funcionarioTextBox.FilialTextBox = null;
			this.funcionarioTextBox.GeneroMasculino = true;
			this.funcionarioTextBox.Location = new System.Drawing.Point(107, 34);
			this.funcionarioTextBox.MaxLength = 10;
			this.funcionarioTextBox.Name = "funcionarioTextBox";
			this.funcionarioTextBox.Numerico = true;
			this.funcionarioTextBox.Size = new System.Drawing.Size(70, 20);
			this.funcionarioTextBox.TabIndex = 3;
			this.funcionarioTextBox.RegistroChanged += new System.EventHandler(this.funcionarioTextBox_RegistroChanged);
			// 
			// lctoDirfGrid
			// 
			this.lctoDirfGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
			this.lctoDirfGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.empresaGridColumn,
            this.valorEmpGridColumn,
            this.valorDepGridColumn});
			this.radarCommandList.SetCommand(this.lctoDirfGrid, null);
			this.lctoDirfGrid.Location = new System.Drawing.Point(11, 61);
			this.lctoDirfGrid.Name = "lctoDirfGrid";
			this.lctoDirfGrid.Size = new System.Drawing.Size(760, 91);
			this.lctoDirfGrid.TabIndex = 5;
			this.lctoDirfGrid.TabStop = false;
			this.lctoDirfGrid.RowSelectionChanged += new WK.Windows.Forms.RowSelectionChangedEventHandler(this.lctoDirfGrid_RowSelectionChanged);
			this.lctoDirfGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.lctoDirfGrid_LoadCellStyle);
			// 
			// empresaGridColumn
			// 
			this.empresaGridColumn.DefaultWidth = 150;
			this.empresaGridColumn.MappingName = null;
			this.empresaGridColumn.Text = "Empresa";
			// 
			// valorEmpGridColumn
			// 
			this.valorEmpGridColumn.DefaultWidth = 120;
			this.valorEmpGridColumn.MappingName = "TotalEmpregado";
			this.valorEmpGridColumn.Text = "Valor Empregado";
			// 
			// valorDepGridColumn
			// 
			this.valorDepGridColumn.DefaultWidth = 120;
			this.valorDepGridColumn.MappingName = "TotalDependentes";
			this.valorDepGridColumn.Text = "Valor Dependente";
			// 
			// lctoEmpregadoRadioButton
			// 
			this.lctoEmpregadoRadioButton.AutoSize = true;
			this.lctoEmpregadoRadioButton.Checked = true;
			this.radarCommandList.SetCommand(this.lctoEmpregadoRadioButton, null);
			this.lctoEmpregadoRadioButton.Location = new System.Drawing.Point(17, 160);
			this.lctoEmpregadoRadioButton.Name = "lctoEmpregadoRadioButton";
			this.lctoEmpregadoRadioButton.Size = new System.Drawing.Size(128, 17);
			this.lctoEmpregadoRadioButton.TabIndex = 6;
			this.lctoEmpregadoRadioButton.TabStop = true;
			this.lctoEmpregadoRadioButton.Text = "Lançamentos por ano";
			this.lctoEmpregadoRadioButton.UseVisualStyleBackColor = true;
			this.lctoEmpregadoRadioButton.CheckedChanged += new System.EventHandler(this.lctoEmpregadoRadioButton_CheckedChanged);
			// 
			// lctoCompetenciaRadioButton
			// 
			this.lctoCompetenciaRadioButton.AutoSize = true;
			this.radarCommandList.SetCommand(this.lctoCompetenciaRadioButton, null);
			this.lctoCompetenciaRadioButton.Location = new System.Drawing.Point(17, 181);
			this.lctoCompetenciaRadioButton.Name = "lctoCompetenciaRadioButton";
			this.lctoCompetenciaRadioButton.Size = new System.Drawing.Size(171, 17);
			this.lctoCompetenciaRadioButton.TabIndex = 7;
			this.lctoCompetenciaRadioButton.Text = "Lançamentos por competência";
			this.lctoCompetenciaRadioButton.UseVisualStyleBackColor = true;
			this.lctoCompetenciaRadioButton.CheckedChanged += new System.EventHandler(this.lctoCompetenciaRadioButton_CheckedChanged);
			// 
			// competenciasGrid
			// 
			this.competenciasGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
			this.competenciasGrid.CanSort = false;
			this.competenciasGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.competenciaGridColumn,
            this.valorEmpregadoGridColumn,
            this.valorDependenteGridColumn});
			this.radarCommandList.SetCommand(this.competenciasGrid, null);
			this.competenciasGrid.Enabled = false;
			this.competenciasGrid.Location = new System.Drawing.Point(12, 20);
			this.competenciasGrid.Name = "competenciasGrid";
			this.competenciasGrid.Size = new System.Drawing.Size(750, 124);
			this.competenciasGrid.TabIndex = 0;
			this.competenciasGrid.TabStop = false;
			this.competenciasGrid.RowSelectionChanged += new WK.Windows.Forms.RowSelectionChangedEventHandler(this.competenciasGrid_RowSelectionChanged);
			this.competenciasGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.competenciasGrid_LoadCellStyle);
			// 
			// competenciaGridColumn
			// 
			this.competenciaGridColumn.DefaultWidth = 80;
			this.competenciaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.competenciaGridColumn.MappingName = "Mes";
			this.competenciaGridColumn.Text = "Competência";
			// 
			// valorEmpregadoGridColumn
			// 
			this.valorEmpregadoGridColumn.DefaultWidth = 120;
			this.valorEmpregadoGridColumn.MappingName = "TotalEmpregado";
			this.valorEmpregadoGridColumn.Text = "Valor Empregado";
			// 
			// valorDependenteGridColumn
			// 
			this.valorDependenteGridColumn.DefaultWidth = 120;
			this.valorDependenteGridColumn.MappingName = "TotalDependentes";
			this.valorDependenteGridColumn.Text = "Valor Dependente";
			// 
			// valoreGroupBox
			// 
			this.valoreGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
			this.radarCommandList.SetCommand(this.valoreGroupBox, null);
			this.valoreGroupBox.Controls.Add(this.competenciasGrid);
			this.valoreGroupBox.Controls.Add(this.valorDependentesUserControl);
			this.valoreGroupBox.Location = new System.Drawing.Point(3, 206);
			this.valoreGroupBox.Name = "valoreGroupBox";
			this.valoreGroupBox.Size = new System.Drawing.Size(771, 333);
			this.valoreGroupBox.TabIndex = 8;
			this.valoreGroupBox.TabStop = false;
			this.valoreGroupBox.Text = "Dependentes - Valores Plano de Saúde";
			// 
			// valorDependentesUserControl
			// 
			this.valorDependentesUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
			this.radarCommandList.SetCommand(this.valorDependentesUserControl, null);
			this.valorDependentesUserControl.Location = new System.Drawing.Point(3, 158);
			this.valorDependentesUserControl.MinimumSize = new System.Drawing.Size(445, 150);
			this.valorDependentesUserControl.Name = "valorDependentesUserControl";
			this.valorDependentesUserControl.Size = new System.Drawing.Size(763, 170);
			this.valorDependentesUserControl.TabIndex = 1;
			// 
			// competCompGridColumn
			// 
			this.competCompGridColumn.DefaultWidth = 80;
			this.competCompGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.competCompGridColumn.MappingName = null;
			this.competCompGridColumn.Text = "Competência";
			// 
			// valorCompensacaoGridColumn
			// 
			this.valorCompensacaoGridColumn.DefaultWidth = 110;
			this.valorCompensacaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.valorCompensacaoGridColumn.MappingName = null;
			this.valorCompensacaoGridColumn.Text = "Valor Compensado";
			// 
			// codigoGridColumn
			// 
			this.codigoGridColumn.MappingName = "Id";
			this.codigoGridColumn.Text = "Código";
			// 
			// filialGridColumn
			// 
			this.filialGridColumn.DefaultWidth = 150;
			this.filialGridColumn.MappingName = null;
			this.filialGridColumn.Text = "Filial";
			// 
			// centroCustoGridColumn
			// 
			this.centroCustoGridColumn.MappingName = null;
			this.centroCustoGridColumn.Text = "Centro de Custo";
			// 
			// origemGridColumn
			// 
			this.origemGridColumn.DefaultWidth = 130;
			this.origemGridColumn.MappingName = "TipoOrigem";
			this.origemGridColumn.Text = "Origem";
			// 
			// valorCompensarGridColumn
			// 
			this.valorCompensarGridColumn.DefaultWidth = 80;
			this.valorCompensarGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.valorCompensarGridColumn.MappingName = "ValorOriginal";
			this.valorCompensarGridColumn.Text = "Valor Original";
			// 
			// pagamentoGridColumn
			// 
			this.pagamentoGridColumn.DefaultWidth = 80;
			this.pagamentoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.pagamentoGridColumn.MappingName = "DataPagamento";
			this.pagamentoGridColumn.Text = "Pagamento";
			// 
			// restituicaoGridColumn
			// 
			this.restituicaoGridColumn.MappingName = "Restituicao";
			this.restituicaoGridColumn.Text = "Restituição";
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
            this.valorSaldoCustomValidator});
			// 
			// valorSaldoCustomValidator
			// 
			this.valorSaldoCustomValidator.ControlToValidate = null;
			this.valorSaldoCustomValidator.CustomMessage = false;
			this.valorSaldoCustomValidator.Enabled = true;
			this.valorSaldoCustomValidator.ErrorMessage = null;
			// 
			// dataPanel
			// 
			this.dataPanel.AutoScroll = true;
			this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(654, 389);
			this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dataPanel.Controls.Add(this.valoreGroupBox);
			this.dataPanel.Controls.Add(this.lctoCompetenciaRadioButton);
			this.dataPanel.Controls.Add(this.lctoEmpregadoRadioButton);
			this.dataPanel.Controls.Add(this.lctoDirfGrid);
			this.dataPanel.Controls.Add(this.nomeEmpregadoLabel);
			this.dataPanel.Controls.Add(this.empregadoLabel);
			this.dataPanel.Controls.Add(this.anoDirfTextBox);
			this.dataPanel.Controls.Add(this.label34);
			this.dataPanel.Controls.Add(this.cancelarButton);
			this.dataPanel.Controls.Add(this.okButton);
			this.dataPanel.Controls.Add(this.funcionarioTextBox);
			this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataPanel.Location = new System.Drawing.Point(0, 27);
			this.dataPanel.Name = "dataPanel";
			this.dataPanel.Size = new System.Drawing.Size(782, 582);
			this.dataPanel.TabIndex = 0;
			// 
			// MainForm
			// 
			this.AcceptButton = this.okButton;
			this.CancelButton = this.cancelarButton;
			this.ClientSize = new System.Drawing.Size(782, 631);
			this.radarCommandList.SetCommand(this, null);
			this.Controls.Add(this.dataPanel);
			this.Controls.Add(this.radarStatusBar);
			this.Controls.Add(this.radarToolBar);
			this.DataControlsParent = this.dataPanel;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Menu = this.mainMenu;
			this.MinimumSize = new System.Drawing.Size(685, 600);
			this.Name = "MainForm";
			this.Text = "MainForm";
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lctoDirfGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.competenciasGrid)).EndInit();
			this.valoreGroupBox.ResumeLayout(false);
			this.dataPanel.ResumeLayout(false);
			this.dataPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region AtualizaInformacoesGrid
		/// <summary>
		/// Repaints both grids without rebinding them, so totals changed on the bound objects
		/// become visible.
		/// </summary>
		private void AtualizaInformacoesGrid()
		{
			this.lctoDirfGrid.Refresh();
			this.competenciasGrid.Refresh();
		}
		#endregion

		#region LimpaCampos
		/// <summary>
		/// Returns the screen to its empty state. The employee box is locked until a four-digit
		/// year is typed again, the dependant editor is cleared and disabled, both grids are
		/// unbound, per-year mode is selected and the editor is put into inclusion.
		/// </summary>
		public override void LimpaCampos()
		{
			base.LimpaCampos();

			this.anoDirfTextBox.Clear();
			this.funcionarioTextBox.ReadOnly = true;
			this.funcionarioTextBox.Clear();
			this.valorDependentesUserControl.LimpaValores();
			this.valorDependentesUserControl.Enabled = false;

			// Each grid is unbound and then reloaded, so its old rows disappear.
			this.lctoDirfGrid.DataSource = null;
			this.lctoDirfGrid.Reload();
			this.competenciasGrid.DataSource = null;
			this.competenciasGrid.Reload();

			// If this changes the selection, lctoEmpregadoRadioButton_CheckedChanged runs: it
			// disables the month grid, and with no selected operator AtualizaValoresPlanoSaude
			// returns at once.
			this.lctoEmpregadoRadioButton.Checked = true;

			Editor.OnInclusao();
		}
		#endregion

		#region OnInicializouEmpresa
		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			LimpaCampos();
			MostraImportacaoPlanoSaude();
		}
		#endregion

		#region OnSair
		private void OnSair(object sender, EventArgs e)
		{
			// Both Sair and Cancelar close the whole application, not just this form.
			Application.Exit();
		}
		#endregion

		#region OnRegistrosExcluidos
		/// <summary>
		/// After a deletion, the screen is cleared instead of still showing the removed record.
		/// </summary>
		private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
		{
			LimpaCampos();
		}
		#endregion

		#region OnRecuperaRegistros
		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			// The editor takes the record being edited on screen as the edited version of the
			// first record.
			e.Registros[0].Editado = RegistroEditado;
		}
		#endregion

		#region OnMostraRegistros
		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			// Only the first record is shown. If its initial version is not a
			// LancamentoPlanoSaude, the screen stays as it is.
			LancamentoPlanoSaude registroInicial = e.Registros[0].Inicial as LancamentoPlanoSaude;
			if (registroInicial == null)
			{
				return;
			}

			// An IdFuncionario of 0 means no employee has been chosen, so the operator grid is
			// emptied rather than bound.
			if (registroInicial.IdFuncionario == 0)
			{
				this.lctoDirfGrid.DataSource = null;
			}
			else
			{
				// The operator grid binds straight to the record's ValoresTerceiro, so changes
				// made through its selected rows act on those same items.
				this.lctoDirfGrid.DataSource = registroInicial.ValoresTerceiro;
			}
			this.lctoDirfGrid.Reload();

			// The month grid is always cleared here. It is refilled only when an operator is
			// selected in per-month mode.
			this.competenciasGrid.DataSource = null;
			this.competenciasGrid.Reload();

			// Focus goes back to the first control only while the editor is in inclusion.
			if (Editor.EmInclusao)
			{
				SetFocusInPrimeiroControle();
			}
		}
		#endregion

		/// <summary>
		/// Saves the screen's record: validation first, then the editor's Recupera and Grava in
		/// that order. An exception from either skips LimpaCampos but still restores the cursor in
		/// the finally block.
		/// </summary>
		private void okButton_Click(object sender, EventArgs e)
		{
			if (!formValidator.IsValid)
			{
				return;
			}
			
			this.Cursor = Cursors.WaitCursor;
			try
			{
				Editor.Recupera();
				Editor.Grava();
				// After saving, the screen goes back to an empty inclusion state.
				LimpaCampos();
			}
			finally
			{
				this.Cursor = Cursors.Arrow;
			}
		}

		private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
		{
			// The submenu is rebuilt every time it is opened, and clearing it first prevents
			// duplicated entries.
			this.exibirConfigurarListaMenuItem.MenuItems.Clear();
			radarCommandList.SetCommandsGrid(this.exibirConfigurarListaMenuItem.MenuItems);
		}

		/// <summary>
		/// Adds to lctoPlanoSaude one ValoresTerceiroPlanoSaude for each nonzero plan amount found
		/// in the employee's calculated payrolls paid in the year. How repeated operators combine
		/// is left to AdicionaValorTerceiro. With no calculation-module additional information, the
		/// record is left unchanged.
		/// </summary>
		private void BuscarValoresEmpregado(LancamentoPlanoSaude lctoPlanoSaude, Funcionario funcionario, ushort ano)
		{
			FuncionarioFolhaInformacaoAdicional folhaAdicional = funcionario.GetInformacaoAdicional(Modulo.Calculo) as FuncionarioFolhaInformacaoAdicional;
			if (folhaAdicional == null)
			{
				return;
			}

			// The DIRF context is opened for the current company and year, and it is disposed in
			// the finally block below.
			ContextoDIRF contexto = new ContextoDIRF(RadarInstance.EmpresaAtual, ano, 0);
			try
			{

			// Only regular payrolls plus vacation, termination and termination thirteenth-salary
			// payrolls are searched. Other payroll types never contribute plan amounts.
			List<TipoFolha> tiposFolha = new List<TipoFolha>(Calculo.FolhasNormais);
			tiposFolha.AddRange(new TipoFolha[]
			{
				TipoFolha.Ferias, TipoFolha.Rescisao, TipoFolha.RecisaoDecimoTerceiro,
			});

			// Payrolls are selected by payment date within the year, not by reference period.
			Dictionary<ChaveFuncionarioCC, FolhaFuncionarioCollection> folhas = contexto.BuscaFolhasCalculadasPorDataPagamento(ano, new uint[] { funcionario.Id }, tiposFolha.ToArray());
			// Keys are ChaveFuncionarioCC values. A null payroll collection for a key is skipped.
			foreach (var key in folhas.Keys)
			{
				FolhaFuncionarioCollection folhasCalculadas = folhas[key];
				if (folhasCalculadas == null)
				{
					continue;
				}

				// A payroll with several plan benefits in force yields one entry for each operator
				// whose amount is nonzero.
				foreach (FolhaFuncionario folhaFuncionario in folhasCalculadas)
				{
					// The benefits in force on each payroll's payment date decide which plan
					// operators receive the amount.
					foreach (Beneficio beneficio in folhaAdicional.GetBeneficios(TipoBeneficio.PlanoSaude, folhaFuncionario.DataPagamento))
					{
						// Benefits whose terceiro is not a PlanoSaude are skipped.
						PlanoSaude planoSaude = Editor.TerceiroBiz.Le(beneficio.IdTerceiro) as PlanoSaude;
						if (planoSaude == null)
						{
							continue;
						}
						
						// Every event of the plan is summed using its company-side value
						// (TipoValorEvento.Empresa).
						GrupoEventos grupoEventoPlano = new GrupoEventos();
						{
							foreach (ushort idEvento in planoSaude.GetIdsEventos())
							{
								ItemGrupoEventos itemEventoPlano = new ItemGrupoEventos()
								{
									IdEvento = idEvento,
									TipoOperacao = TipoOperacao.Incluir,
									TipoValorEvento = TipoValorEvento.Empresa
								};

								grupoEventoPlano.AdicionaItemIncluidos(itemEventoPlano);
							}
						}
						decimal valor = contexto.GetValorGrupoEventos(grupoEventoPlano, folhaFuncionario);
						// Operators with nothing charged in a payroll get no entry, so they do not
						// appear in the grid.
						if (valor == 0)
						{
							continue;
						}

						ValoresTerceiroPlanoSaude valoresTerceiroPlano = new ValoresTerceiroPlanoSaude();
						valoresTerceiroPlano.IdTerceiro = beneficio.IdTerceiro;
						// Each nonzero payroll amount is recorded twice: once under the whole-year
						// bucket and once under the month of its payment date. This lets the same
						// data serve both the per-year and the per-month entry modes.
						valoresTerceiroPlano.SetValoresEmpregado(Mes.AnoBase, valor);
						// For example, a payroll paid in month 3 that charges 150 gives this entry
						// AnoBase 150 and (Mes)3 150.
						valoresTerceiroPlano.SetValoresEmpregado((Mes)folhaFuncionario.DataPagamento.Month, valor);

						lctoPlanoSaude.AdicionaValorTerceiro(valoresTerceiroPlano);
					}
				}
			}
			}
			finally
			{
				contexto.Dispose();
			}
		}

		/// <summary>
		/// Bulk form used by the import. For each employee id, it builds a new LancamentoPlanoSaude
		/// for the year from calculated payrolls and stores it in Valores, using the same payroll
		/// types, benefit rule and event sum as the single-employee overload. Funcionarios must
		/// already hold every id passed, or the indexer below throws KeyNotFoundException.
		/// </summary>
		private void BuscarValoresEmpregado(ushort ano, IEnumerable<uint> idsFuncionarios)
		{
			// The dictionary is rebuilt on each call, so it holds only the employees of the
			// current import.
			Valores = new Dictionary<uint, LancamentoPlanoSaude>();

			// One context, disposed by using, serves all the employees of this call.
			using(var contexto = new ContextoDIRF(RadarInstance.EmpresaAtual, ano, 0))
			{
				List<TipoFolha> tiposFolha = new List<TipoFolha>(Calculo.FolhasNormais);
				tiposFolha.AddRange(new TipoFolha[]
				{
					TipoFolha.Ferias, TipoFolha.Rescisao, TipoFolha.RecisaoDecimoTerceiro,
				});

				// Keys combine the employee with another part (ChaveFuncionarioCC). The result is
				// stored per employee id at the end of each key's pass.
				Dictionary<ChaveFuncionarioCC, FolhaFuncionarioCollection> folhas = contexto.BuscaFolhasCalculadasPorDataPagamento(ano, idsFuncionarios.ToArray(), tiposFolha.ToArray());
				foreach (var key in folhas.Keys)
				{
					LancamentoPlanoSaude lctoPlanoSaude;
					// Several keys can belong to one employee. The record built for an earlier key
					// is reused and extended instead of being started again.
					if (!Valores.TryGetValue(key.IdFuncionario, out lctoPlanoSaude))
					{
						lctoPlanoSaude = new LancamentoPlanoSaude();
						lctoPlanoSaude.IdFuncionario = key.IdFuncionario;
						lctoPlanoSaude.Ano = ano;
					}


					FuncionarioFolhaInformacaoAdicional folhaAdicional = Funcionarios[key.IdFuncionario].GetInformacaoAdicional(Modulo.Calculo) as FuncionarioFolhaInformacaoAdicional;
					if (folhaAdicional == null)
					{
						return;
					}

					foreach (FolhaFuncionario folhaFuncionario in folhas[key])
					{
						foreach (Beneficio beneficio in folhaAdicional.GetBeneficios(TipoBeneficio.PlanoSaude, folhaFuncionario.DataPagamento))
						{
							PlanoSaude planoSaude = Editor.TerceiroBiz.Le(beneficio.IdTerceiro) as PlanoSaude;
							if (planoSaude == null)
							{
								continue;
							}

							GrupoEventos grupoEventoPlano = new GrupoEventos();
							{
								foreach (ushort idEvento in planoSaude.GetIdsEventos())
								{
									ItemGrupoEventos itemEventoPlano = new ItemGrupoEventos()
									{
										IdEvento = idEvento,
										TipoOperacao = TipoOperacao.Incluir,
										TipoValorEvento = TipoValorEvento.Empresa
									};

									grupoEventoPlano.AdicionaItemIncluidos(itemEventoPlano);
								}
							}
							decimal valor = contexto.GetValorGrupoEventos(grupoEventoPlano, folhaFuncionario);
							if (valor == 0)
							{
								continue;
							}

							ValoresTerceiroPlanoSaude valoresTerceiroPlano = new ValoresTerceiroPlanoSaude();
							valoresTerceiroPlano.IdTerceiro = beneficio.IdTerceiro;
							valoresTerceiroPlano.SetValoresEmpregado(Mes.AnoBase, valor);
							valoresTerceiroPlano.SetValoresEmpregado((Mes)folhaFuncionario.DataPagamento.Month, valor);

							lctoPlanoSaude.AdicionaValorTerceiro(valoresTerceiroPlano);
						}
					}

					// Written back after each key, so a later key for the same employee finds the
					// record in Valores.
					Valores[key.IdFuncionario] = lctoPlanoSaude;
				}
			}
		}

		/// <summary>
		/// Loads payroll amounts into RegistroEditado under a wait cursor. RegistroEditado must
		/// already be set, as funcionarioTextBox_RegistroChanged does before calling this.
		/// </summary>
		private void CarregarValoresEmpregado(Funcionario funcionario, ushort ano)
		{
			this.Cursor = Cursors.WaitCursor;
			try
			{
				BuscarValoresEmpregado(RegistroEditado, funcionario, ano);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void anoDirfTextBox_TextChanged(object sender, EventArgs e)
		{
			// The cast relies on this handler being wired only to anoDirfTextBox, a WKTextBox.
			WKTextBox campoTexto = (WKTextBox)sender;

			// The employee box is unlocked only for a full four-digit year. MaxLength 4 and the
			// numeric box keep the later ushort.Parse within range, for example 9999, which is
			// below 65535.
			if (string.IsNullOrEmpty(campoTexto.Text) || campoTexto.Text.Length != 4)
			{
				funcionarioTextBox.ReadOnly = true;
				return;
			}

			funcionarioTextBox.ReadOnly = false;
		}

		/// <summary>
		/// Runs when the employee box resolves a record. It builds RegistroEditado for the year and
		/// employee, fills it from payrolls, resets the dependant control and passes the record to
		/// Editor.EditaRegistros.
		/// </summary>
		private void funcionarioTextBox_RegistroChanged(object sender, EventArgs e)
		{
			// No record is loaded until both a year and an employee are present.
			if (string.IsNullOrEmpty(this.anoDirfTextBox.Text) || this.anoDirfTextBox.Text.Length != 4 || funcionarioTextBox.FuncionarioSelecionado == null)
			{
				return;
			}

			// Each newly chosen employee starts in per-year mode.
			lctoEmpregadoRadioButton.Checked = true;

			ushort ano = ushort.Parse(this.anoDirfTextBox.Text);
			// A saved record for the year and employee is reused. Otherwise a new empty one is
			// started.
			LancamentoPlanoSaude lctoPlanoSaude = Editor.LancamentoPlanoSaudeBiz.Le(ano, funcionarioTextBox.IdFuncionario);
			if (lctoPlanoSaude == null)
			{
				lctoPlanoSaude = new LancamentoPlanoSaude();
				lctoPlanoSaude.IdFuncionario = funcionarioTextBox.IdFuncionario;
				lctoPlanoSaude.Ano = ano;
			}
			
			RegistroEditado = lctoPlanoSaude;

			// The payroll amounts are added to the record being edited, on top of what was loaded
			// from storage.
			CarregarValoresEmpregado(funcionarioTextBox.FuncionarioSelecionado, ano);

			// The dependent editor stays disabled until an operator (or a month) is selected.
			valorDependentesUserControl.LimpaValores();
			valorDependentesUserControl.Enabled = false;
			// The control receives the chosen employee before the editor shows the record.
			valorDependentesUserControl.SetFuncionario(funcionarioTextBox.FuncionarioSelecionado);

			Editor.EditaRegistros(RegistroEditado);
		}

		/// <summary>
		/// Fills the Empresa column, which has no mapping name, with the operator's name read by
		/// IdTerceiro. The other columns show their mapped properties.
		/// </summary>
		private void lctoDirfGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			// Styling is skipped while no company is open, since terceiros are read through the
			// editor.
			if (RadarInstance.TemEmpresaAberta)
			{
				ValoresTerceiroPlanoSaude valoresTerceiro = e.DataSource as ValoresTerceiroPlanoSaude;
				if (valoresTerceiro == null)
				{
					return;
				}

				if (e.Column == empresaGridColumn)
				{
					TerceiroBase terceiro = Editor.TerceiroBiz.Le(valoresTerceiro.IdTerceiro);
					if (terceiro != null)
					{
						e.Style.Text = terceiro.Nome;
					}
				}
			}
		}

		private void lctoDirfGrid_RowSelectionChanged(object sender, RowSelectionChangedEventArgs e)
		{
			// Indefinido keeps whatever entry type the selected operator already has.
			AtualizaValoresPlanoSaude(TipoLancamentoPlanoSaude.Indefinido);
		}

		/// <summary>
		/// Applies a mode to the selected operator and reloads the dependant view. PorCompetencia
		/// lists the operator's month rows, and any other mode edits its whole-year bucket. The
		/// radio buttons are then set to match.
		/// </summary>
		private void AtualizaValoresPlanoSaude(TipoLancamentoPlanoSaude tipoLancamento)
		{
			// With no selected operator, nothing is changed. This is also the path taken when the
			// mode radio buttons change on an empty grid.
			if (lctoDirfGrid.GetSelectedRows().Length == 0)
			{
				return;
			}

			ValoresTerceiroPlanoSaude valoresTerceiro = lctoDirfGrid.GetSelectedItem<ValoresTerceiroPlanoSaude>();
			if (valoresTerceiro == null)
			{
				return;
			}

			// Indefinido is never written here. It only means keep the type already stored.
			if (tipoLancamento != TipoLancamentoPlanoSaude.Indefinido)
			{
				valoresTerceiro.TipoLancamento = tipoLancamento;
			}

			// In per-month mode, the whole-year bucket is excluded and the months are listed in
			// order. The dependent editor waits for a month to be picked.
			if (valoresTerceiro.TipoLancamento == TipoLancamentoPlanoSaude.PorCompetencia)
			{
				// Only months that already have a ValoresDependentes entry appear. For example,
				// entries for AnoBase, month 3 and month 1 list month 1 then month 3.
				this.competenciasGrid.DataSource = valoresTerceiro.ValoresDependentes.Values
					.Where(x => x.Mes != Mes.AnoBase)
					.OrderBy(x => x.Mes)
					.ToList();
				this.competenciasGrid.Reload();

				valorDependentesUserControl.LimpaValores();
				valorDependentesUserControl.Enabled = false;

				// Setting the radio button fires its CheckedChanged handler, which calls this
				// method again with the same type. The second pass only repeats the same state.
				this.lctoCompetenciaRadioButton.Checked = true;				
			}
			else
			{
				// Any type other than PorCompetencia, including Indefinido, is stored as
				// PorEmpregado.
				valoresTerceiro.TipoLancamento = TipoLancamentoPlanoSaude.PorEmpregado;

				// An operator with no AnoBase entry yet gets an empty but enabled editor.
				if (valoresTerceiro.ValoresDependentes.ContainsKey(Mes.AnoBase))
				{
					// The whole-year dependent amounts are edited against the operator's employee
					// total.
					valorDependentesUserControl.SetValores(valoresTerceiro.TotalEmpregado, valoresTerceiro.ValoresDependentes[Mes.AnoBase].Valores);
				}
				else
				{
					valorDependentesUserControl.LimpaValores();
				}
				valorDependentesUserControl.Enabled = true;

				// If this changes the selection, lctoEmpregadoRadioButton_CheckedChanged calls
				// back here with PorEmpregado, and the same state is set again.
				lctoEmpregadoRadioButton.Checked = true;
			}
		}

		private void competenciasGrid_RowSelectionChanged(object sender, RowSelectionChangedEventArgs e)
		{
			// Deselection leaves the dependent editor as it was.
			if (e.SelectedRows.Length == 0)
			{
				return;
			}

			ValoresDependentePlanoSaude competenciaSelecionada = competenciasGrid.GetSelectedItem<ValoresDependentePlanoSaude>();
			if (competenciaSelecionada != null)
			{
				// The dependent amounts of the chosen month are edited against that month's
				// employee total.
				valorDependentesUserControl.SetValores(competenciaSelecionada.TotalEmpregado, competenciaSelecionada.Valores);
			}
			else
			{
				valorDependentesUserControl.LimpaValores();
			}
			// The editor is enabled even when the selected row is not a
			// ValoresDependentePlanoSaude, which leaves it empty.
			valorDependentesUserControl.Enabled = true;
		}

		/// <summary>
		/// Shows each month by its enum description instead of the raw Mes value.
		/// </summary>
		private void competenciasGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			if (RadarInstance.TemEmpresaAberta)
			{
				ValoresDependentePlanoSaude competencia = e.DataSource as ValoresDependentePlanoSaude;
				if (competencia == null)
				{
					return;
				}

				if (e.Column == competenciaGridColumn)
				{
					e.Style.Text = EnumHelper.GetDescricao(competencia.Mes);
				}
			}
		}

		/// <summary>
		/// Only the radio button that becomes checked acts. The one being unchecked returns, so
		/// each switch runs the update once.
		/// </summary>
		private void lctoEmpregadoRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			if (!lctoEmpregadoRadioButton.Checked)
			{
				return;
			}

			// The month grid is locked in per-year mode so that a month cannot be selected while
			// whole-year values are edited.
			this.competenciasGrid.Enabled = false;
			AtualizaValoresPlanoSaude(TipoLancamentoPlanoSaude.PorEmpregado);

			AtualizaInformacoesGrid();
		}

		private void lctoCompetenciaRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			if (!lctoCompetenciaRadioButton.Checked)
			{
				return;
			}

			// Unlocking the month grid lets competenciasGrid_RowSelectionChanged drive the
			// dependant editor.
			this.competenciasGrid.Enabled = true;
			AtualizaValoresPlanoSaude(TipoLancamentoPlanoSaude.PorCompetencia);

			AtualizaInformacoesGrid();
		}

		/// <summary>
		/// The import runs only when the dialog closes with OK, which ImportacaoPSForm sets after
		/// checking the year and that the file exists.
		/// </summary>
		private void arquivoImportarCommand_CommandExecute(object sender, EventArgs e)
		{
			ImportacaoPSForm form = new ImportacaoPSForm();
			if (form.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			FazImportacaoPlanoSaude(form.Ano, form.NomeArquivo);
		}

		/// <summary>
		/// Parsed rows are held until every line has been validated, so the payroll lookup can run
		/// once for all employees.
		/// </summary>
		private struct ValoresImportacao
		{
			/// <summary>
			/// Physical line number in the file. The second pass uses it to label its occurrences.
			/// </summary>
			public ushort Linha { get; set; }
			public Funcionario Funcionario { get; set; }
			public TerceiroBase Terceiro { get; set; }
			/// <summary>
			/// Id of the dependant matched by name in the first pass.
			/// </summary>
			public uint IdDependente { get; set; }
			public decimal ValorDependente { get; set; }
		}

		/// <summary>
		/// Imports in two passes. The first parses every line and checks it against stored
		/// employees, dependants and terceiros, adding one occurrence for each rejected line. The
		/// second computes payroll amounts for all accepted employees, merges each row into that
		/// employee's saved record and saves each row on its own. The finally block reports a
		/// summary and the occurrences even when an exception escapes.
		/// </summary>
		private void FazImportacaoPlanoSaude(ushort ano, string nomeArquivo)
		{
			this.Cursor = Cursors.WaitCursor;
			OcorrenciaCollection<OcorrenciaException> ocorrencias = new OcorrenciaCollection<OcorrenciaException>();

			int registrosGravados = 0;
			bool importacaoCompleta = false;
			ushort linha = 0;
			
			List<ValoresImportacao> valoresTemp = new List<ValoresImportacao>();

			try
			{
				// The employee and terceiro lookups are built by code, matching the codes used in
				// the file. Funcionarios is kept by Id for BuscarValoresEmpregado.
				Funcionario[] funcionarios = Editor.FuncionarioBiz.Busca();
				// Employees are keyed by Id here and by Codigo below. Both dictionaries hold the
				// same Funcionario objects.
				Funcionarios = CollectionHelper.MontaDictionary(funcionarios, x => x.Id);
				var terceiros = CollectionHelper.MontaDictionary(Editor.TerceiroBiz.Busca(), x => x.Codigo);
				var funcionariosCodigo = CollectionHelper.MontaDictionary(funcionarios, x => x.Codigo);

				// The whole file is read into memory in one call before any line is handled.
				var linhas = File.ReadAllLines(nomeArquivo);
				foreach (string item in linhas)
				{
					// The counter is bumped before blank lines are skipped, so the numbers
					// reported in the occurrences match the physical line numbers of the file.
					string descricaoLinha = string.Format("Linha {0}", ++linha);

					if (string.IsNullOrEmpty(item))
					{
						continue;
					}

					// For example, "15;7;X;100" yields four fields. Split does not trim, so spaces
					// around a field reach the conversions and the name comparison unchanged.
					string[] dados = item.Split(new char[] { ';' });
					// Each line is expected as employee code; plan operator code; dependent name;
					// dependent amount. Extra fields past the fourth are ignored.
					if (dados.Length < 4)
					{
						ocorrencias.Add(new OcorrenciaException(descricaoLinha, "A linha do arquivo de importação não possui todos os dados necessários."));
						continue;
					}

					// A result of 0 is reported as a conversion failure, so employee code 0 cannot
					// be imported.
					uint codigoFuncionario = Conversao.ParaUint(dados[0]);
					if (codigoFuncionario == 0)
					{
						ocorrencias.Add(new OcorrenciaException(descricaoLinha, string.Format("Não foi possível converter o código do empregado '{0}'.", dados[0])));
						continue;
					}
					Funcionario funcionario = null;
					// Looked up by code, not by Id, because the file carries codes.
					if (!funcionariosCodigo.TryGetValue(codigoFuncionario, out funcionario))
					{
						ocorrencias.Add(new OcorrenciaException(descricaoLinha, string.Format("Não foi possível ler o empregado de código: '{0}'.", codigoFuncionario)));
						continue;
					}

					FuncionarioFolhaInformacaoAdicional folhaAdicional = funcionario.GetInformacaoAdicional(Modulo.Calculo) as FuncionarioFolhaInformacaoAdicional;
					if (folhaAdicional == null)
					{
						ocorrencias.Add(new OcorrenciaException(descricaoLinha, string.Format("Não foi possível ler as informações adicionais do empregado de código '{0}'.", codigoFuncionario)));
						continue;
					}

					string nomeDependente = dados[2];
					// The dependent is matched by name only, ignoring case under the invariant
					// culture. If two dependents share a name, the first one returned wins.
					Dependente dependente = folhaAdicional.GetDependentes().FirstOrDefault(x => string.Equals(x.Nome, nomeDependente, StringComparison.InvariantCultureIgnoreCase));
					if (dependente == null)
					{
						ocorrencias.Add(new OcorrenciaException(descricaoLinha, string.Format("Não foi possível ler o dependente {0} do empregado '{1} - {2}'.", nomeDependente, funcionario.Codigo, funcionario.Nome)));
						continue;
					}

					uint codigoTerceiro = Conversao.ParaUint(dados[1]);
					if (codigoTerceiro == 0)
					{
						ocorrencias.Add(new OcorrenciaException(descricaoLinha, string.Format("Não foi possível converter o código do Terceiro - Plano de Saúde: {0}.", dados[1])));
						continue;
					}
					TerceiroBase terceiro = null;
					// A terceiro found by code but with Id 0 is treated the same as one not found.
					if (!terceiros.TryGetValue(codigoTerceiro, out terceiro) || terceiro.Id == 0)
					{
						ocorrencias.Add(new OcorrenciaException(descricaoLinha, string.Format("Não foi possível ler o terceiro de código: {0}.", codigoTerceiro)));
						continue;
					}

					decimal valorDependente = Conversao.ParaDecimal(dados[3]);
					// A zero amount is reported as a conversion failure, so a dependent cannot be
					// imported with a value of zero.
					if (valorDependente == 0)
					{
						ocorrencias.Add(new OcorrenciaException(descricaoLinha, string.Format("Não foi possível converter o valor do dependente: {0}.", dados[3])));
						continue;
					}

					ValoresImportacao valorTemp = new ValoresImportacao();
					valorTemp.Linha = linha;
					// The Funcionario object is kept, so the second pass has its Id, Codigo and
					// Nome without reading it again.
					valorTemp.Funcionario = funcionario;
					valorTemp.Terceiro = terceiro;
					valorTemp.IdDependente = dependente.Id;
					valorTemp.ValorDependente = valorDependente;

					valoresTemp.Add(valorTemp);
				}

				// Payroll amounts are computed once for every distinct employee in the file before
				// any row is applied. The per-row loop below only reads them from Valores.
				BuscarValoresEmpregado(ano, valoresTemp.Select(x => x.Funcionario.Id).Distinct());

				foreach (var valor in valoresTemp)
				{
					// The record is read again for every row. Rows for the same employee therefore
					// build on what an earlier row has already saved, and a rejected row's
					// in-memory changes are dropped.
					LancamentoPlanoSaude lancamento = Editor.LancamentoPlanoSaudeBiz.Le(ano, valor.Funcionario.Id);
					// An employee with no saved record for the year starts from an empty one,
					// which the payroll merge below fills.
					if (lancamento == null)
					{
						lancamento = new LancamentoPlanoSaude();
						lancamento.IdFuncionario = valor.Funcionario.Id;
						lancamento.Ano = ano;
					}


					// The amounts paid through payroll are merged into the stored record before
					// the plan lookup. Without this, a plan that was never opened on screen would
					// have no ValoresTerceiro entry, and the row would be rejected below.
					if (Valores.ContainsKey(valor.Funcionario.Id))
					{
						foreach (ValoresTerceiroPlanoSaude valorTerceiro in Valores[valor.Funcionario.Id].ValoresTerceiro)
						{
							lancamento.AdicionaValorTerceiro(valorTerceiro);
						}
					}

					// The row's terceiro must appear among the employee's plan values, either from
					// storage or from payroll.
					ValoresTerceiroPlanoSaude valoresTerceiroPlano =  lancamento.GetValoresTerceiro(valor.Terceiro.Id);
					if (valoresTerceiroPlano == null)
					{
						// Neither storage nor payroll holds any amount for this operator, so there
						// is nothing to split among dependants.
						ocorrencias.Add(new OcorrenciaException(string.Format("Linha {0}", valor.Linha),
							string.Format("Não há valores pagos do plano de saúde '{0} - {1}' na folha do empregado '{2} - {3}'.", valor.Terceiro.Codigo, valor.Terceiro.Nome, valor.Funcionario.Codigo, valor.Funcionario.Nome)));
						continue;
					}

					// The import only writes the whole-year (Mes.AnoBase) bucket, so operators
					// already split by month are left untouched.
					if (valoresTerceiroPlano.TipoLancamento == TipoLancamentoPlanoSaude.PorCompetencia)
					{
						ocorrencias.Add(new OcorrenciaException(string.Format("Linha {0}", valor.Linha),
							string.Format("O tipo de lançamento do empregado é por competência e não por ano-base.")));
						continue;
					}

					// An undecided operator becomes per-year, matching the whole-year bucket the
					// import writes.
					if (valoresTerceiroPlano.TipoLancamento == TipoLancamentoPlanoSaude.Indefinido)
					{
						valoresTerceiroPlano.TipoLancamento = TipoLancamentoPlanoSaude.PorEmpregado;
					}

					// The dependant is identified by the Id found in the first pass. The name
					// mattered only for matching.
					var novoValor = new ValorDependentePlanoSaude(valor.IdDependente, valor.ValorDependente);
					ValoresDependentePlanoSaude valoresPlanoCompetencia;
					if (!valoresTerceiroPlano.ValoresDependentes.TryGetValue(Mes.AnoBase, out valoresPlanoCompetencia))
					{
						valoresPlanoCompetencia = new ValoresDependentePlanoSaude(Mes.AnoBase, 0);
					}
					// Any existing entry for the same dependent is replaced, so importing the same
					// file twice overwrites the amounts instead of duplicating them.
					var registroAtual = valoresPlanoCompetencia.Valores.FirstOrDefault(x => x.Id == novoValor.Id);
					if (registroAtual != null)
					{
						valoresPlanoCompetencia.Valores.Remove(registroAtual);
					}
					valoresPlanoCompetencia.Valores.Add(novoValor);
					// Assigned back under AnoBase, so a bucket created just above becomes part of
					// the record.
					valoresTerceiroPlano.ValoresDependentes[Mes.AnoBase] = valoresPlanoCompetencia;

					// The check runs after the new amount has been inserted, so it covers the sum
					// of all dependents, including earlier rows. When it fails, the record is not
					// saved.
					if (valoresTerceiroPlano.TotalDependentes > valoresTerceiroPlano.TotalEmpregado)
					{
						// Equal totals pass. With an employee total of 300, dependants totalling
						// 300 are saved, and 301 is refused.
						ocorrencias.Add(new OcorrenciaException(string.Format("Linha {0}", valor.Linha),
							string.Format("Não foi possível importar o registro porque o valor total dos dependentes é maior que o valor total do empregado '{0} - {1}'.",
							valor.Funcionario.Codigo, valor.Funcionario.Nome)));
						continue;
					}

					// Saved per row, so earlier rows stay saved when a later row is rejected or an
					// exception stops the loop. Grava takes the record by ref.
					Editor.LancamentoPlanoSaudeBiz.Grava(ref lancamento);
					registrosGravados++;
				}
				// Set only when both passes finish without an exception.
				importacaoCompleta = true;
			}
			finally
			{
				string mensagemFinal;
				// "Success" is shown only when there are no occurrences at all. One rejected line
				// makes the result partial, and with nothing saved it is reported as a failure.
				if (ocorrencias.Count == 0 && importacaoCompleta)
				{
					mensagemFinal = "Importação concluída com sucesso.";
				}
				else if (registrosGravados > 0)
				{
					mensagemFinal = "Importação concluída parcialmente.";
				}
				else
				{
					mensagemFinal = "Importação falhou. Não foi importado nenhum registro.";
				}

				// For example, 5 rows saved and 1 rejected give the partial message followed by "
				// 5 registro(s) importado(s).".
				if (registrosGravados > 0)
				{
					mensagemFinal += string.Format(" {0} registro(s) importado(s).", registrosGravados);
				}

				// The summary uses a warning icon whatever the outcome. The occurrence collection
				// is then passed on, whether or not it is empty.
				MessageBox(mensagemFinal, "Radar Folha", MessageBoxIcon.Warning, MessageBoxButtons.OK);
				MostraOcorrencias(ocorrencias);

				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Shows the occurrences in a grid. The Linha column maps to each exception's Message and
		/// Descrição maps to DetalheMessage.
		/// </summary>
		private void MostraOcorrencias(OcorrenciaCollection<OcorrenciaException> ocorrencias)
		{
			WKGridColumnCollection colunas = new WKGridColumnCollection(new WKGridColumn[] {
				new WKGridColumn("Linha", 180, "Message"),
				new WKGridColumn("Descrição", 350, "DetalheMessage"),
			});

			OcorrenciaForm.MostraOcorrencias(ocorrencias, colunas, this);
		}


	}
}
