/*
 * Main window for editing AlteracoesEvento records, each a version of the event table with its
 * version fields and a list of AlteracaoEvento changes. The editor created in the constructor
 * shows records through OnMostraRegistros, which fills the bound fields and rebinds the changes
 * grid. OnRecuperaRegistros reads them back before okButton_Click saves. Changes are edited
 * through an ItensEditor: Alteracao_Mostra shows one type-specific panel out of many stacked at
 * the same spot, and Alteracao_Recupera builds the matching subclass from it. Opening a company
 * rebuilds two system-event maps that let the id and code fields fill each other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace ElvoVan
{
	internal sealed class MainForm : RadarDataForm
	{
		private RadarStatusBar radarStatusBar;
		private RadarCommandList radarCommandList;
		private RadarToolBar radarToolBar;
		/// <summary>
		/// Top list of records. The editor, the command list and the Configurar Lista submenu all
		/// work against this grid.
		/// </summary>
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
		private MenuItem exibirBarraFerramentasMenuItem;
		private WKGridColumn idGridColumn;
		private WKGridColumn versaoTabelaEventosGridColumn;
		private WKGridColumn descricaoGridColumn;
		private WKGridColumn responsavelGridColumn;
		private WKGridColumn versaoRadarGridColumn;
		private WKGridColumn comentarioGridColumn;
		private WKGridColumn dataCriacaoGridColumn;
		private Label label1;
		private WKTextBox comentarioTextBox;
		private WKTextBox versaoRadarTextBox;
		private WKTextBox responsavelTextBox;
		private WKTextBox descricaoTextBox;
		private WKTextBox versaoTabEvtosTextBox;
		private Label label6;
		private Label label5;
		private Label label4;
		private Label label3;
		private Label label2;
		private DataTextBox dataCriacaoTextBox;
		private GroupBox alteracoesGroupBox;
		/// <summary>
		/// Its Código and Item columns have no MappingName and are filled cell by cell in
		/// alteracoesGrid_LoadCellStyle.
		/// </summary>
		private WKGrid alteracoesGrid;
		private Button removerButton;
		private Button alterarButton;
		private Button adicionarButton;
		private WKGridColumn idPadraoGridColumn;
		private WKGridColumn alteracaoGridColumn;
		/// <summary>
		/// Owns the Adicionar, Alterar and Remover buttons and alteracoesGrid, and reports each
		/// action through Acao. TipoDadoEdicao tells it which AlteracaoEvento subclass is being
		/// edited.
		/// </summary>
		private ItensEditor alteracoesItensEditor;
		private WKGridColumn itemGridColumn;
		private WKTextBox comentarioAlteracaoTextBox;
		private Label label15;
		private TipoAlteracaoComboBox tipoAlteracaoComboBox;
		/// <summary>
		/// Like comentarioAlteracaoTextBox and codPadraoTextBox, this field gets an empty bind
		/// property and is read and written directly by the change handlers.
		/// </summary>
		private WKTextBox idPadraoTextBox;
		private Label label8;
		private Label label7;
		/// <summary>
		/// This and the other Alteracao...UserControl fields are per-type panels, all placed at the
		/// same location in alteracoesGroupBox. Alteracao_Mostra makes one visible, and
		/// Alteracao_Recupera reads from the one for the chosen type.
		/// </summary>
		private AlteracaoUserControl alteracaoUserControl;
		private AlteracaoCodigoUserControl alteracaoCodigoUserControl;
		private AlteracaoBaseUserControl alteracaoBaseUserControl;
		private AlteracaoAcumuladorUserControl alteracaoAcumuladorUserControl;
		private AlteracaoSalarioUserControl alteracaoSalarioUserControl;
		private AlteracaoRegraUserControl alteracaoRegraUserControl;
		private AlteracaoNovoEventoUserControl alteracaoNovoEventoUserControl;
		private AlteracaoIdVinculoUserControl alteracaoIdVinculoUserControl;
		private AlteracaoIdMediaUserControl alteracaoIdMediaUserControl;
		private AlteracaoFolhaUserControl alteracaoFolhaUserControl;
		private AlteracaoDescricaoUserControl alteracaoDescricaoUserControl;
		private AlteracaoDesconsiderarUserControl alteracaoDesconsiderarUserControl;
		private AlteracaoDataUserControl alteracaoDataUserControl;
		private AlteracaoValorUserControl alteracaoValorUserControl;
		private AlteracaoTipoEventoUserControl alteracaoTipoEventoUserControl;
		private AlteracaoSituacaoUserControl alteracaoSituacaoUserControl;
		private AlteracaoIdsAdicionaisUserControl alteracaoIdsAdicionaisUserControl;
		private RequiredFieldValidator versaoRadarRequiredFieldValidator;
		/// <summary>
		/// Checked with the other validators by formValidator.IsValid in okButton_Click. It takes
		/// UInt16 values with a minimum of 1 and no maximum, so 0 fails.
		/// </summary>
		private NumericValidator versaoTabEvtosNumericValidator;
		private RequiredFieldValidator responsavelRequiredFieldValidator;
		private RequiredFieldValidator descricaoRequiredFieldValidator;
		private CustomValidator alteracoesCustomValidator;
		private RequiredFieldValidator dataCriacaoRequiredFieldValidator;
		/// <summary>
		/// The two custom commands are added to radarCommandList in InitializeComponent and bound
		/// there to the Replicar and Alterações Automáticas menu items. Their CommandExecute
		/// handlers are at the end of the class.
		/// </summary>
		private Command replicarAlteracoesCommand;
		private Command alteracaoAutomaticaCommand;
		private MenuItem arquivoReplicarAlteracoesMenuItem;
		private MenuItem arquivoAlteracaoAutomaticaMenuItem;
		private Label label9;
		private WKTextBox codPadraoTextBox;
		/// <summary>
		/// Maps system event Id to Codigo and is rebuilt in OnInicializouEmpresa. It is null until
		/// a company is initialized, which idPadraoTextBox_Validated checks for.
		/// </summary>
		private Dictionary<ushort, ushort> dictEvetosSistemaPorId;
		/// <summary>
		/// The reverse map, Codigo to Id. It is filled in the same loop and read by
		/// codPadraoTextBox_Validated.
		/// </summary>
		private Dictionary<ushort, ushort> dictEvetosSistemaPorCodigo;
		private AlteracaoProporcionalizacaoUserControl alteracaoProporcionalizacaoUserControl;
		private WKGridColumn codigoGridColumn;
		private AlteracaoInutilizadoUserControl alteracaoInutilizadoUserControl;
		private AlteracaoSituacaoBaseUserControl alteracaoSituacaoBaseUserControl;
		private AlteracaoTipoHorasUserControl alteracaoTipoHorasUserControl;
		private AlteracaoDesconsiderarProvisaoUserControl alteracaoDesconsiderarProvisaoUserControl;
		private AlteracaoDesconsiderarReciboPagamentoUserControl alteracaoDesconsiderarReciboPagamentoUserControl;
		private IContainer components;

		/// <summary>
		/// The as-cast yields null if base.Editor holds any other type. The constructor stores an
		/// AlteracoesEventoRegistroEditor there before anything else.
		/// </summary>
		internal AlteracoesEventoRegistroEditor Editor
		{
			get { return base.Editor as AlteracoesEventoRegistroEditor; }
		}

		public MainForm()
		{
			// The editor must exist before WKInitializeForm runs, because that method wires the
			// status bar, the grid and the record events through this.Editor.
			base.Editor = new AlteracoesEventoRegistroEditor();

			// InitializeComponent has to run before WKInitializeForm, which reads the controls it
			// creates.
			InitializeComponent();
			WKInitializeForm();

			// The designer leaves TipoDadoEdicao null, so the base change type is set here once
			// the controls exist. Alteracao_Recupera and Alteracao_Mostra later switch it per
			// change type.
			this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEvento);
		}

		/// <summary>
		/// Finishes the setup InitializeComponent leaves out. It connects editor, status bar, grid
		/// and command list, binds the standard commands to menu items and subscribes to company
		/// initialization.
		/// </summary>
		private void WKInitializeForm()
		{
			#region Configuracoes radarForm
			// Print, filter and delete are hidden in both the menu and the toolbar. This leaves
			// inclusion, alteration and the automatic and replication commands as the ways to
			// change data.
			this.separator1MenuItem.Visible = false;
			// The Ctrl+P shortcut given in InitializeComponent is removed along with hiding the
			// item.
			this.arquivoImprimirMenuItem.Shortcut = Shortcut.None;
			this.arquivoImprimirMenuItem.Visible = false;
			this.radarToolBar.FiltroToolBarButton.Visible = false;
			this.exibirFiltroMenuItem.Visible = false;

			this.radarToolBar.ExcluirToolBarButton.Visible = false;
			this.editarExcluirMenuItem.Visible = false;

			// The status bar and grid are linked to the editor before the record events are
			// subscribed, so the first MostraRegistros already finds both in place.
			this.Editor.StatusBar = this.radarStatusBar;
			this.wkGrid.Editor = (RegistroEditor)this.Editor;
			((RegistroEditor)this.Editor).MostraRegistros += new RegistroEventHandler(OnMostraRegistros);
			((RegistroEditor)this.Editor).RecuperaRegistros += new RegistroEventHandler(OnRecuperaRegistros);

			// The command list needs the main grid to enable commands such as Atualizar and Copiar
			// against the current selection.
			this.radarCommandList.Grid = this.wkGrid;

			// Of these menu items, only Sair also has a Click handler of its own. The others act
			// only through the command bound here, including the hidden Excluir and Imprimir
			// items.
			this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, this.radarCommandList.AbreEmpresaCommand);
			this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, this.radarCommandList.FechaEmpresaCommand);
			this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, this.radarCommandList.AtualizarCommand);
			this.radarCommandList.SetCommand(this.acaoLabel, this.radarCommandList.AlteracaoConsultaCommand);
			this.radarCommandList.SetCommand(this.editarIncluirMenuItem, this.radarCommandList.IncluirCommand);
			this.radarCommandList.SetCommand(this.editarExcluirMenuItem, this.radarCommandList.ExcluirCommand);
			this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, this.radarCommandList.ExibirBarraStatusCommand);
			this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, this.radarCommandList.ImprimirCommand);
			this.radarCommandList.SetCommand(this.editarLimparMenuItem, this.radarCommandList.LimparCommand);
			this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, this.radarCommandList.SobreCommand);
			this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, this.radarCommandList.AjudaDoRadarCommand);
			this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, this.radarCommandList.ConteudoEIndiceCommand);
			this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, this.radarCommandList.ExibirBarraFerramentasCommand);
			this.radarCommandList.SetCommand(this.arquivoSairMenuItem, this.radarCommandList.SairCommand);
			this.radarCommandList.SetCommand(this.editarCopiarMenuItem, this.radarCommandList.CopiarCommand);
			this.radarCommandList.SetCommand(this.editarColarMenuItem, this.radarCommandList.ColarCommand);
			this.radarCommandList.SetCommand(this.editarRecortarMenuItem, this.radarCommandList.RecortarCommand);

			// The About entry takes the running application's name, so it stays right if the same
			// form is hosted under another WinApp.
			this.ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

			// Besides print, the toolbar also drops Sobre, Localizar and the actions separator,
			// while the Sobre and Localizar menu items stay visible.
			this.radarToolBar.SobreToolBarButton.Visible = false;
			this.radarToolBar.LocalizarToolBarButton.Visible = false;
			this.radarToolBar.ImprimirToolBarButton.Visible = false;
			this.radarToolBar.AcoesSeparatorToolBarButton.Visible = false;
			#endregion

			// FormValidator
			this.formValidator.Modulo = Modulo.Generico;

			// Evento
			RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
		}

		/// <summary>
		/// components holds only what was created with it: radarCommandList, the two custom
		/// commands and mainMenu. Child controls are disposed by base.Dispose through the Controls
		/// collection.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Builds the layout: toolbar, top grid of records, splitter, status bar and a scrolling
		/// dataPanel holding the version fields and the Alterações group. formDataBinder maps six
		/// text boxes to the record properties VersaoTabelaEventos, Descricao, Responsavel,
		/// VersaoRadar, Comentario and DataCriacao, while the change fields get an empty property.
		/// The type panels overlap at one location, and most start disabled. cancelarButton skips
		/// validation and is the CancelButton, and okButton is the AcceptButton. Acao,
		/// LoadCellStyle, the custom validator and the Validated and Leave handlers are wired here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
			this.wkGrid = new WKGrid();
			this.idGridColumn = new WKGridColumn();
			this.versaoTabelaEventosGridColumn = new WKGridColumn();
			this.versaoRadarGridColumn = new WKGridColumn();
			this.descricaoGridColumn = new WKGridColumn();
			this.comentarioGridColumn = new WKGridColumn();
			this.responsavelGridColumn = new WKGridColumn();
			this.dataCriacaoGridColumn = new WKGridColumn();
			this.exibirConfigurarListaMenuItem = new MenuItem();
			this.exibirConfigurarListaPlaceHolderMenuItem = new MenuItem();
			this.horzSplitter = new WKSplitter();
			this.radarToolBar = new RadarToolBar();
			this.radarCommandList = new RadarCommandList(this.components);
			this.replicarAlteracoesCommand = new Command(this.components);
			this.alteracaoAutomaticaCommand = new Command(this.components);
			this.radarStatusBar = new RadarStatusBar();
			this.okButton = new Button();
			this.cancelarButton = new Button();
			this.arquivoMenuItem = new MenuItem();
			this.arquivoAbrirEmpresaMenuItem = new MenuItem();
			this.arquivoFecharEmpresaMenuItem = new MenuItem();
			this.separator1MenuItem = new MenuItem();
			this.arquivoReplicarAlteracoesMenuItem = new MenuItem();
			this.arquivoAlteracaoAutomaticaMenuItem = new MenuItem();
			this.arquivoImprimirMenuItem = new MenuItem();
			this.separator2MenuItem = new MenuItem();
			this.arquivoSairMenuItem = new MenuItem();
			this.editarMenuItem = new MenuItem();
			this.editarRecortarMenuItem = new MenuItem();
			this.editarCopiarMenuItem = new MenuItem();
			this.editarColarMenuItem = new MenuItem();
			this.separator3MenuItem = new MenuItem();
			this.editarIncluirMenuItem = new MenuItem();
			this.editarExcluirMenuItem = new MenuItem();
			this.editarLimparMenuItem = new MenuItem();
			this.exibirMenuItem = new MenuItem();
			this.exibirBarraFerramentasMenuItem = new MenuItem();
			this.exibirBarraStatusMenuItem = new MenuItem();
			this.separadorMenuItem4 = new MenuItem();
			this.exibirLocalizarMenuItem = new MenuItem();
			this.exibirAtualizarMenuItem = new MenuItem();
			this.menuItem2 = new MenuItem();
			this.exibirFiltroMenuItem = new MenuItem();
			this.ajudaMenuItem = new MenuItem();
			this.ajudaAjudaRadarMenuItem = new MenuItem();
			this.ajudaConteudoIndiceMenuItem = new MenuItem();
			this.separator5MenuItem = new MenuItem();
			this.ajudaSobreMenuItem = new MenuItem();
			this.label1 = new Label();
			this.label2 = new Label();
			this.label3 = new Label();
			this.label4 = new Label();
			this.label5 = new Label();
			this.label6 = new Label();
			this.versaoTabEvtosTextBox = new WKTextBox();
			this.descricaoTextBox = new WKTextBox();
			this.responsavelTextBox = new WKTextBox();
			this.versaoRadarTextBox = new WKTextBox();
			this.comentarioTextBox = new WKTextBox();
			this.dataCriacaoTextBox = new DataTextBox();
			this.alteracoesGroupBox = new GroupBox();
			this.alteracaoDesconsiderarProvisaoUserControl = new AlteracaoDesconsiderarProvisaoUserControl();
			this.alteracaoDesconsiderarReciboPagamentoUserControl = new AlteracaoDesconsiderarReciboPagamentoUserControl();
			this.alteracaoTipoHorasUserControl = new AlteracaoTipoHorasUserControl();
			this.alteracaoSituacaoBaseUserControl = new AlteracaoSituacaoBaseUserControl();
			this.alteracaoInutilizadoUserControl = new AlteracaoInutilizadoUserControl();
			this.alteracaoProporcionalizacaoUserControl = new AlteracaoProporcionalizacaoUserControl();
			this.label9 = new Label();
			this.codPadraoTextBox = new WKTextBox();
			this.alteracaoIdsAdicionaisUserControl = new AlteracaoIdsAdicionaisUserControl();
			this.alteracaoValorUserControl = new AlteracaoValorUserControl();
			this.alteracaoTipoEventoUserControl = new AlteracaoTipoEventoUserControl();
			this.alteracaoSituacaoUserControl = new AlteracaoSituacaoUserControl();
			this.alteracaoSalarioUserControl = new AlteracaoSalarioUserControl();
			this.alteracaoRegraUserControl = new AlteracaoRegraUserControl();
			this.alteracaoNovoEventoUserControl = new AlteracaoNovoEventoUserControl();
			this.alteracaoIdVinculoUserControl = new AlteracaoIdVinculoUserControl();
			this.alteracaoIdMediaUserControl = new AlteracaoIdMediaUserControl();
			this.alteracaoFolhaUserControl = new AlteracaoFolhaUserControl();
			this.alteracaoDescricaoUserControl = new AlteracaoDescricaoUserControl();
			this.alteracaoDesconsiderarUserControl = new AlteracaoDesconsiderarUserControl();
			this.alteracaoDataUserControl = new AlteracaoDataUserControl();
			this.alteracaoCodigoUserControl = new AlteracaoCodigoUserControl();
			this.alteracaoBaseUserControl = new AlteracaoBaseUserControl();
			this.alteracaoAcumuladorUserControl = new AlteracaoAcumuladorUserControl();
			this.alteracaoUserControl = new AlteracaoUserControl();
			this.comentarioAlteracaoTextBox = new WKTextBox();
			this.label15 = new Label();
			this.removerButton = new Button();
			this.alterarButton = new Button();
			this.adicionarButton = new Button();
			this.tipoAlteracaoComboBox = new TipoAlteracaoComboBox();
			this.idPadraoTextBox = new WKTextBox();
			this.label8 = new Label();
			this.label7 = new Label();
			this.alteracoesGrid = new WKGrid();
			this.idPadraoGridColumn = new WKGridColumn();
			this.codigoGridColumn = new WKGridColumn();
			this.alteracaoGridColumn = new WKGridColumn();
			this.itemGridColumn = new WKGridColumn();
			this.acaoLabel = new Label();
			this.dataPanel = new Panel();
			this.mainMenu = new MainMenu(this.components);
			this.formDataBinder = new FormDataBinder();
			this.formValidator = new FormValidator();
			this.versaoRadarRequiredFieldValidator = new RequiredFieldValidator();
			this.versaoTabEvtosNumericValidator = new NumericValidator();
			this.dataCriacaoRequiredFieldValidator = new RequiredFieldValidator();
			this.responsavelRequiredFieldValidator = new RequiredFieldValidator();
			this.descricaoRequiredFieldValidator = new RequiredFieldValidator();
			this.alteracoesCustomValidator = new CustomValidator();
			this.alteracoesItensEditor = new ItensEditor();
			((ISupportInitialize)this.wkGrid).BeginInit();
			((ISupportInitialize)this.radarCommandList).BeginInit();
			this.alteracoesGroupBox.SuspendLayout();
			((ISupportInitialize)this.alteracoesGrid).BeginInit();
			this.dataPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// wkGrid
			// 
			this.wkGrid.Columns.AddRange(new WKGridColumn[] {
				this.idGridColumn,
				this.versaoTabelaEventosGridColumn,
				this.versaoRadarGridColumn,
				this.descricaoGridColumn,
				this.comentarioGridColumn,
				this.responsavelGridColumn,
				this.dataCriacaoGridColumn});
			this.wkGrid.Dock = DockStyle.Top;
			this.wkGrid.Location = new Point(0, 27);
			this.wkGrid.Name = "wkGrid";
			this.wkGrid.Size = new Size(710, 128);
			this.wkGrid.TabIndex = 3;
			this.wkGrid.TabStop = false;
			// 
			// idGridColumn
			// 
			this.idGridColumn.DefaultWidth = 40;
			this.idGridColumn.MappingName = "Id";
			this.idGridColumn.Text = "Id";
			// 
			// versaoTabelaEventosGridColumn
			// 
			this.versaoTabelaEventosGridColumn.DefaultWidth = 80;
			this.versaoTabelaEventosGridColumn.HorizontalAlignment = GridHorizontalAlignment.Center;
			this.versaoTabelaEventosGridColumn.MappingName = "VersaoTabelaEventos";
			this.versaoTabelaEventosGridColumn.Text = "Ver.Tab.Evto.";
			// 
			// versaoRadarGridColumn
			// 
			this.versaoRadarGridColumn.DefaultWidth = 85;
			this.versaoRadarGridColumn.HorizontalAlignment = GridHorizontalAlignment.Right;
			this.versaoRadarGridColumn.MappingName = "VersaoRadar";
			this.versaoRadarGridColumn.Text = "Versão Radar";
			// 
			// descricaoGridColumn
			// 
			this.descricaoGridColumn.DefaultWidth = 250;
			this.descricaoGridColumn.MappingName = "Descricao";
			this.descricaoGridColumn.Text = "Descrição";
			// 
			// comentarioGridColumn
			// 
			this.comentarioGridColumn.DefaultWidth = 200;
			this.comentarioGridColumn.MappingName = "Comentario";
			this.comentarioGridColumn.Text = "Comentário (Help)";
			// 
			// responsavelGridColumn
			// 
			this.responsavelGridColumn.DefaultWidth = 150;
			this.responsavelGridColumn.MappingName = "Responsavel";
			this.responsavelGridColumn.Text = "Responsável";
			// 
			// dataCriacaoGridColumn
			// 
			this.dataCriacaoGridColumn.DefaultWidth = 80;
			this.dataCriacaoGridColumn.HorizontalAlignment = GridHorizontalAlignment.Right;
			this.dataCriacaoGridColumn.MappingName = "DataCriacao";
			this.dataCriacaoGridColumn.Text = "Data Criação";
			// 
			// exibirConfigurarListaMenuItem
			// 
			this.exibirConfigurarListaMenuItem.Index = 7;
			this.exibirConfigurarListaMenuItem.MenuItems.AddRange(new MenuItem[] {
				this.exibirConfigurarListaPlaceHolderMenuItem});
			this.exibirConfigurarListaMenuItem.Text = "&Configurar Lista";
			this.exibirConfigurarListaMenuItem.Select += new EventHandler(this.exibirConfigurarListaMenuItem_Select);
			// 
			// exibirConfigurarListaPlaceHolderMenuItem
			// 
			this.exibirConfigurarListaPlaceHolderMenuItem.Index = 0;
			this.exibirConfigurarListaPlaceHolderMenuItem.Text = "";
			// 
			// horzSplitter
			// 
			this.horzSplitter.Dock = DockStyle.Top;
			this.horzSplitter.Location = new Point(0, 155);
			this.horzSplitter.Name = "horzSplitter";
			this.horzSplitter.Size = new Size(710, 3);
			this.horzSplitter.TabIndex = 2;
			this.horzSplitter.TabStop = false;
			// 
			// radarToolBar
			// 
			this.radarToolBar.Appearance = ToolBarAppearance.Flat;
			this.radarToolBar.ButtonSize = new Size(16, 15);
			this.radarToolBar.DropDownArrows = true;
			this.radarToolBar.Location = new Point(0, 0);
			this.radarToolBar.Name = "radarToolBar";
			this.radarToolBar.RadarCommandList = this.radarCommandList;
			this.radarToolBar.ShowToolTips = true;
			this.radarToolBar.Size = new Size(710, 27);
			this.radarToolBar.TabIndex = 4;
			// 
			// radarCommandList
			// 
			this.radarCommandList.Commands.AddRange(new Command[] {
				this.replicarAlteracoesCommand,
				this.alteracaoAutomaticaCommand});
			this.radarCommandList.StatusBar = this.radarStatusBar;
			this.radarCommandList.ToolBar = this.radarToolBar;
			// 
			// replicarAlteracoesCommand
			// 
			this.replicarAlteracoesCommand.Description = "Replicar Alterações";
			this.replicarAlteracoesCommand.ToolTipText = "Replicar alterações na tabela de eventos do sistema";
			this.replicarAlteracoesCommand.UpdateOnly = false;
			this.replicarAlteracoesCommand.CommandExecute += new EventHandler(this.replicarAlteracoesCommand_CommandExecute);
			// 
			// alteracaoAutomaticaCommand
			// 
			this.alteracaoAutomaticaCommand.Description = "Alterações Automáticas";
			this.alteracaoAutomaticaCommand.ToolTipText = "Alterar a Tabela de Eventos Automaticamente";
			this.alteracaoAutomaticaCommand.UpdateOnly = false;
			this.alteracaoAutomaticaCommand.CommandExecute += new EventHandler(this.alteracaoAutomaticaCommand_CommandExecute);
			// 
			// radarStatusBar
			// 
			this.radarStatusBar.Location = new Point(0, 519);
			this.radarStatusBar.Name = "radarStatusBar";
			this.radarStatusBar.ShowPanels = true;
			this.radarStatusBar.Size = new Size(710, 22);
			this.radarStatusBar.TabIndex = 1;
			// 
			// okButton
			// 
			this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.okButton.Location = new Point(541, 329);
			this.okButton.Name = "okButton";
			this.okButton.Size = new Size(75, 23);
			this.okButton.TabIndex = 7;
			this.okButton.Text = "OK";
			this.okButton.Click += new EventHandler(this.okButton_Click);
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.cancelarButton.CausesValidation = false;
			this.cancelarButton.DialogResult = DialogResult.Cancel;
			this.cancelarButton.Location = new Point(621, 329);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Size = new Size(75, 23);
			this.cancelarButton.TabIndex = 8;
			this.cancelarButton.Text = "Cancelar";
			this.cancelarButton.Click += new EventHandler(this.OnSair);
			// 
			// arquivoMenuItem
			// 
			this.arquivoMenuItem.Index = 0;
			this.arquivoMenuItem.MenuItems.AddRange(new MenuItem[] {
				this.arquivoAbrirEmpresaMenuItem,
				this.arquivoFecharEmpresaMenuItem,
				this.separator1MenuItem,
				this.arquivoReplicarAlteracoesMenuItem,
				this.arquivoAlteracaoAutomaticaMenuItem,
				this.arquivoImprimirMenuItem,
				this.separator2MenuItem,
				this.arquivoSairMenuItem});
			this.arquivoMenuItem.Text = "&Arquivo";
			// 
			// arquivoAbrirEmpresaMenuItem
			// 
			this.arquivoAbrirEmpresaMenuItem.Index = 0;
			this.arquivoAbrirEmpresaMenuItem.Text = "&Abrir Empresa...";
			// 
			// arquivoFecharEmpresaMenuItem
			// 
			this.arquivoFecharEmpresaMenuItem.Index = 1;
			this.arquivoFecharEmpresaMenuItem.Text = "&Fechar Empresa";
			// 
			// separator1MenuItem
			// 
			this.separator1MenuItem.Index = 2;
			this.separator1MenuItem.Text = "-";
			// 
			// arquivoReplicarAlteracoesMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoReplicarAlteracoesMenuItem, this.replicarAlteracoesCommand);
			this.arquivoReplicarAlteracoesMenuItem.Index = 3;
			this.arquivoReplicarAlteracoesMenuItem.Text = "&Replicar Alterações Tabela Eventos...";
			// 
			// arquivoAlteracaoAutomaticaMenuItem
			// 
			this.radarCommandList.SetCommand(this.arquivoAlteracaoAutomaticaMenuItem, this.alteracaoAutomaticaCommand);
			this.arquivoAlteracaoAutomaticaMenuItem.Index = 4;
			this.arquivoAlteracaoAutomaticaMenuItem.Text = "&Alterações Automáticas Tabela Eventos...";
			// 
			// arquivoImprimirMenuItem
			// 
			this.arquivoImprimirMenuItem.Index = 5;
			this.arquivoImprimirMenuItem.Shortcut = Shortcut.CtrlP;
			this.arquivoImprimirMenuItem.Text = "&Imprimir...";
			// 
			// separator2MenuItem
			// 
			this.separator2MenuItem.Index = 6;
			this.separator2MenuItem.Text = "-";
			// 
			// arquivoSairMenuItem
			// 
			this.arquivoSairMenuItem.Index = 7;
			this.arquivoSairMenuItem.Text = "&Sair";
			this.arquivoSairMenuItem.Click += new EventHandler(this.OnSair);
			// 
			// editarMenuItem
			// 
			this.editarMenuItem.Index = 1;
			this.editarMenuItem.MenuItems.AddRange(new MenuItem[] {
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
			this.editarRecortarMenuItem.Index = 0;
			this.editarRecortarMenuItem.Shortcut = Shortcut.CtrlX;
			this.editarRecortarMenuItem.Text = "&Recortar";
			// 
			// editarCopiarMenuItem
			// 
			this.editarCopiarMenuItem.Index = 1;
			this.editarCopiarMenuItem.Shortcut = Shortcut.CtrlC;
			this.editarCopiarMenuItem.Text = "&Copiar";
			// 
			// editarColarMenuItem
			// 
			this.editarColarMenuItem.Index = 2;
			this.editarColarMenuItem.Shortcut = Shortcut.CtrlV;
			this.editarColarMenuItem.Text = "Co&lar";
			// 
			// separator3MenuItem
			// 
			this.separator3MenuItem.Index = 3;
			this.separator3MenuItem.Text = "-";
			// 
			// editarIncluirMenuItem
			// 
			this.editarIncluirMenuItem.Index = 4;
			this.editarIncluirMenuItem.Text = "&Incluir";
			// 
			// editarExcluirMenuItem
			// 
			this.editarExcluirMenuItem.Index = 5;
			this.editarExcluirMenuItem.Text = "&Excluir";
			// 
			// editarLimparMenuItem
			// 
			this.editarLimparMenuItem.Index = 6;
			this.editarLimparMenuItem.Text = "&Limpar";
			// 
			// exibirMenuItem
			// 
			this.exibirMenuItem.Index = 2;
			this.exibirMenuItem.MenuItems.AddRange(new MenuItem[] {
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
			this.exibirBarraFerramentasMenuItem.Index = 0;
			this.exibirBarraFerramentasMenuItem.Text = "Barra de &Ferramentas";
			// 
			// exibirBarraStatusMenuItem
			// 
			this.exibirBarraStatusMenuItem.Index = 1;
			this.exibirBarraStatusMenuItem.Text = "Barra de &Status";
			// 
			// separadorMenuItem4
			// 
			this.separadorMenuItem4.Index = 2;
			this.separadorMenuItem4.Text = "-";
			// 
			// exibirLocalizarMenuItem
			// 
			this.exibirLocalizarMenuItem.Index = 3;
			this.exibirLocalizarMenuItem.Text = "&Localizar...";
			// 
			// exibirAtualizarMenuItem
			// 
			this.exibirAtualizarMenuItem.Index = 4;
			this.exibirAtualizarMenuItem.Shortcut = Shortcut.F5;
			this.exibirAtualizarMenuItem.Text = "&Atualizar";
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 5;
			this.menuItem2.Text = "-";
			// 
			// exibirFiltroMenuItem
			// 
			this.exibirFiltroMenuItem.Index = 6;
			this.exibirFiltroMenuItem.Text = "&Filtro...";
			// 
			// ajudaMenuItem
			// 
			this.ajudaMenuItem.Index = 3;
			this.ajudaMenuItem.MenuItems.AddRange(new MenuItem[] {
				this.ajudaAjudaRadarMenuItem,
				this.ajudaConteudoIndiceMenuItem,
				this.separator5MenuItem,
				this.ajudaSobreMenuItem});
			this.ajudaMenuItem.Text = "Aj&uda";
			// 
			// ajudaAjudaRadarMenuItem
			// 
			this.ajudaAjudaRadarMenuItem.Index = 0;
			this.ajudaAjudaRadarMenuItem.Text = "&Ajuda do Radar";
			// 
			// ajudaConteudoIndiceMenuItem
			// 
			this.ajudaConteudoIndiceMenuItem.Index = 1;
			this.ajudaConteudoIndiceMenuItem.Text = "&Conteúdo e Índice";
			// 
			// separator5MenuItem
			// 
			this.separator5MenuItem.Index = 2;
			this.separator5MenuItem.Text = "-";
			// 
			// ajudaSobreMenuItem
			// 
			this.ajudaSobreMenuItem.Index = 3;
			this.ajudaSobreMenuItem.Text = "&Sobre";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(10, 32);
			this.label1.Name = "label1";
			this.label1.Size = new Size(101, 13);
			this.label1.TabIndex = 10;
			this.label1.Text = "Versão Tab. Evtos.:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new Point(12, 58);
			this.label2.Name = "label2";
			this.label2.Size = new Size(58, 13);
			this.label2.TabIndex = 14;
			this.label2.Text = "Descrição:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new Point(542, 32);
			this.label3.Name = "label3";
			this.label3.Size = new Size(72, 13);
			this.label3.TabIndex = 13;
			this.label3.Text = "Responsável:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new Point(192, 32);
			this.label4.Name = "label4";
			this.label4.Size = new Size(75, 13);
			this.label4.TabIndex = 11;
			this.label4.Text = "Versão Radar:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new Point(12, 84);
			this.label5.Name = "label5";
			this.label5.Size = new Size(94, 13);
			this.label5.TabIndex = 15;
			this.label5.Text = "Comentário (Help):";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new Point(369, 32);
			this.label6.Name = "label6";
			this.label6.Size = new Size(72, 13);
			this.label6.TabIndex = 12;
			this.label6.Text = "Data Criação:";
			// 
			// versaoTabEvtosTextBox
			// 
			this.formDataBinder.SetBindProperty(this.versaoTabEvtosTextBox, "VersaoTabelaEventos");
			this.versaoTabEvtosTextBox.Location = new Point(117, 25);
			this.versaoTabEvtosTextBox.Name = "versaoTabEvtosTextBox";
			this.versaoTabEvtosTextBox.Numerico = true;
			this.versaoTabEvtosTextBox.Size = new Size(60, 20);
			this.versaoTabEvtosTextBox.TabIndex = 0;
			// 
			// descricaoTextBox
			// 
			this.descricaoTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.formDataBinder.SetBindProperty(this.descricaoTextBox, "Descricao");
			this.descricaoTextBox.Location = new Point(117, 51);
			this.descricaoTextBox.Name = "descricaoTextBox";
			this.descricaoTextBox.Size = new Size(579, 20);
			this.descricaoTextBox.TabIndex = 4;
			// 
			// responsavelTextBox
			// 
			this.responsavelTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.formDataBinder.SetBindProperty(this.responsavelTextBox, "Responsavel");
			this.responsavelTextBox.Location = new Point(620, 25);
			this.responsavelTextBox.Name = "responsavelTextBox";
			this.responsavelTextBox.Size = new Size(76, 20);
			this.responsavelTextBox.TabIndex = 3;
			// 
			// versaoRadarTextBox
			// 
			this.formDataBinder.SetBindProperty(this.versaoRadarTextBox, "VersaoRadar");
			this.versaoRadarTextBox.Location = new Point(273, 25);
			this.versaoRadarTextBox.Name = "versaoRadarTextBox";
			this.versaoRadarTextBox.Size = new Size(80, 20);
			this.versaoRadarTextBox.TabIndex = 1;
			// 
			// comentarioTextBox
			// 
			this.comentarioTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.formDataBinder.SetBindProperty(this.comentarioTextBox, "Comentario");
			this.comentarioTextBox.Location = new Point(117, 77);
			this.comentarioTextBox.Multiline = true;
			this.comentarioTextBox.Name = "comentarioTextBox";
			this.comentarioTextBox.Size = new Size(579, 51);
			this.comentarioTextBox.TabIndex = 5;
			// 
			// dataCriacaoTextBox
			// 
			this.formDataBinder.SetBindProperty(this.dataCriacaoTextBox, "DataCriacao");
			this.dataCriacaoTextBox.Location = new Point(447, 25);
			this.dataCriacaoTextBox.Name = "dataCriacaoTextBox";
			this.dataCriacaoTextBox.Size = new Size(80, 20);
			this.dataCriacaoTextBox.TabIndex = 2;
			this.dataCriacaoTextBox.Text = "00/00/0000";
			// 
			// alteracoesGroupBox
			// 
			this.alteracoesGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.alteracoesGroupBox.Controls.Add(this.alteracaoDesconsiderarProvisaoUserControl);
			this.alteracoesGroupBox.Controls.Add(this.alteracaoDesconsiderarReciboPagamentoUserControl);
			this.alteracoesGroupBox.Controls.Add(this.alteracaoTipoHorasUserControl);
			this.alteracoesGroupBox.Controls.Add(this.alteracaoSituacaoBaseUserControl);
			this.alteracoesGroupBox.Controls.Add(this.alteracaoInutilizadoUserControl);
			this.alteracoesGroupBox.Controls.Add(this.alteracaoProporcionalizacaoUserControl);
			this.alteracoesGroupBox.Controls.Add(this.label9);
			this.alteracoesGroupBox.Controls.Add(this.codPadraoTextBox);
			this.alteracoesGroupBox.Controls.Add(this.alteracaoIdsAdicionaisUserControl);
			this.alteracoesGroupBox.Controls.Add(this.alteracaoValorUserControl);
			this.alteracoesGroupBox.Controls.Add(this.alteracaoTipoEventoUserControl);
			this.alteracoesGroupBox.Controls.Add(this.alteracaoSituacaoUserControl);
			this.alteracoesGroupBox.Controls.Add(this.alteracaoSalarioUserControl);
			this.alteracoesGroupBox.Controls.Add(this.alteracaoRegraUserControl);
			this.alteracoesGroupBox.Controls.Add(this.alteracaoNovoEventoUserControl);
			this.alteracoesGroupBox.Controls.Add(this.alteracaoIdVinculoUserControl);
			this.alteracoesGroupBox.Controls.Add(this.alteracaoIdMediaUserControl);
			this.alteracoesGroupBox.Controls.Add(this.alteracaoFolhaUserControl);
			this.alteracoesGroupBox.Controls.Add(this.alteracaoDescricaoUserControl);
			this.alteracoesGroupBox.Controls.Add(this.alteracaoDesconsiderarUserControl);
			this.alteracoesGroupBox.Controls.Add(this.alteracaoDataUserControl);
			this.alteracoesGroupBox.Controls.Add(this.alteracaoCodigoUserControl);
			this.alteracoesGroupBox.Controls.Add(this.alteracaoBaseUserControl);
			this.alteracoesGroupBox.Controls.Add(this.alteracaoAcumuladorUserControl);
			this.alteracoesGroupBox.Controls.Add(this.alteracaoUserControl);
			this.alteracoesGroupBox.Controls.Add(this.comentarioAlteracaoTextBox);
			this.alteracoesGroupBox.Controls.Add(this.label15);
			this.alteracoesGroupBox.Controls.Add(this.removerButton);
			this.alteracoesGroupBox.Controls.Add(this.alterarButton);
			this.alteracoesGroupBox.Controls.Add(this.adicionarButton);
			this.alteracoesGroupBox.Controls.Add(this.tipoAlteracaoComboBox);
			this.alteracoesGroupBox.Controls.Add(this.idPadraoTextBox);
			this.alteracoesGroupBox.Controls.Add(this.label8);
			this.alteracoesGroupBox.Controls.Add(this.label7);
			this.alteracoesGroupBox.Controls.Add(this.alteracoesGrid);
			this.alteracoesGroupBox.Location = new Point(15, 134);
			this.alteracoesGroupBox.Name = "alteracoesGroupBox";
			this.alteracoesGroupBox.Size = new Size(681, 189);
			this.alteracoesGroupBox.TabIndex = 6;
			this.alteracoesGroupBox.TabStop = false;
			this.alteracoesGroupBox.Text = "Alterações";
			// 
			// alteracaoDesconsiderarProvisaoUserControl
			// 
			this.alteracaoDesconsiderarProvisaoUserControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.alteracaoDesconsiderarProvisaoUserControl.Location = new Point(6, 99);
			this.alteracaoDesconsiderarProvisaoUserControl.Name = "alteracaoDesconsiderarProvisaoUserControl";
			this.alteracaoDesconsiderarProvisaoUserControl.Size = new Size(669, 55);
			this.alteracaoDesconsiderarProvisaoUserControl.TabIndex = 33;
			// 
			// alteracaoDesconsiderarReciboPagamentoUserControl
			// 
			this.alteracaoDesconsiderarReciboPagamentoUserControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.alteracaoDesconsiderarReciboPagamentoUserControl.Location = new Point(6, 99);
			this.alteracaoDesconsiderarReciboPagamentoUserControl.Name = "alteracaoDesconsiderarReciboPagamentoUserControl";
			this.alteracaoDesconsiderarReciboPagamentoUserControl.Size = new Size(669, 55);
			this.alteracaoDesconsiderarReciboPagamentoUserControl.TabIndex = 33;
			// 
			// alteracaoTipoHorasUserControl
			// 
			this.alteracaoTipoHorasUserControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.alteracaoTipoHorasUserControl.Enabled = false;
			this.alteracaoTipoHorasUserControl.Location = new Point(6, 99);
			this.alteracaoTipoHorasUserControl.Name = "alteracaoTipoHorasUserControl";
			this.alteracaoTipoHorasUserControl.Size = new Size(669, 55);
			this.alteracaoTipoHorasUserControl.TabIndex = 32;
			// 
			// alteracaoSituacaoBaseUserControl
			// 
			this.alteracaoSituacaoBaseUserControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.alteracaoSituacaoBaseUserControl.Enabled = false;
			this.alteracaoSituacaoBaseUserControl.Location = new Point(6, 99);
			this.alteracaoSituacaoBaseUserControl.Name = "alteracaoSituacaoBaseUserControl";
			this.alteracaoSituacaoBaseUserControl.Size = new Size(669, 55);
			this.alteracaoSituacaoBaseUserControl.TabIndex = 31;
			// 
			// alteracaoInutilizadoUserControl
			// 
			this.alteracaoInutilizadoUserControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.alteracaoInutilizadoUserControl.Enabled = false;
			this.alteracaoInutilizadoUserControl.Location = new Point(6, 99);
			this.alteracaoInutilizadoUserControl.Name = "alteracaoInutilizadoUserControl";
			this.alteracaoInutilizadoUserControl.Size = new Size(669, 55);
			this.alteracaoInutilizadoUserControl.TabIndex = 30;
			// 
			// alteracaoProporcionalizacaoUserControl
			// 
			this.alteracaoProporcionalizacaoUserControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.alteracaoProporcionalizacaoUserControl.Enabled = false;
			this.alteracaoProporcionalizacaoUserControl.Location = new Point(6, 99);
			this.alteracaoProporcionalizacaoUserControl.Name = "alteracaoProporcionalizacaoUserControl";
			this.alteracaoProporcionalizacaoUserControl.Size = new Size(669, 55);
			this.alteracaoProporcionalizacaoUserControl.TabIndex = 26;
			// 
			// label9
			// 
			this.label9.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.label9.AutoSize = true;
			this.label9.Location = new Point(117, 78);
			this.label9.Name = "label9";
			this.label9.Size = new Size(69, 13);
			this.label9.TabIndex = 29;
			this.label9.Text = "Cód. Padrão:";
			// 
			// codPadraoTextBox
			// 
			this.codPadraoTextBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.formDataBinder.SetBindProperty(this.codPadraoTextBox, "");
			this.codPadraoTextBox.Location = new Point(188, 71);
			this.codPadraoTextBox.Name = "codPadraoTextBox";
			this.codPadraoTextBox.Numerico = true;
			this.codPadraoTextBox.Size = new Size(47, 20);
			this.codPadraoTextBox.TabIndex = 1;
			this.codPadraoTextBox.Validated += new EventHandler(this.codPadraoTextBox_Validated);
			// 
			// alteracaoIdsAdicionaisUserControl
			// 
			this.alteracaoIdsAdicionaisUserControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.alteracaoIdsAdicionaisUserControl.Enabled = false;
			this.alteracaoIdsAdicionaisUserControl.Location = new Point(6, 99);
			this.alteracaoIdsAdicionaisUserControl.Name = "alteracaoIdsAdicionaisUserControl";
			this.alteracaoIdsAdicionaisUserControl.Size = new Size(669, 55);
			this.alteracaoIdsAdicionaisUserControl.TabIndex = 11;
			// 
			// alteracaoValorUserControl
			// 
			this.alteracaoValorUserControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.alteracaoValorUserControl.Enabled = false;
			this.alteracaoValorUserControl.Location = new Point(6, 99);
			this.alteracaoValorUserControl.Name = "alteracaoValorUserControl";
			this.alteracaoValorUserControl.Size = new Size(669, 55);
			this.alteracaoValorUserControl.TabIndex = 20;
			// 
			// alteracaoTipoEventoUserControl
			// 
			this.alteracaoTipoEventoUserControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.alteracaoTipoEventoUserControl.Enabled = false;
			this.alteracaoTipoEventoUserControl.Location = new Point(6, 99);
			this.alteracaoTipoEventoUserControl.Name = "alteracaoTipoEventoUserControl";
			this.alteracaoTipoEventoUserControl.Size = new Size(669, 55);
			this.alteracaoTipoEventoUserControl.TabIndex = 18;
			// 
			// alteracaoSituacaoUserControl
			// 
			this.alteracaoSituacaoUserControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.alteracaoSituacaoUserControl.Enabled = false;
			this.alteracaoSituacaoUserControl.Location = new Point(6, 99);
			this.alteracaoSituacaoUserControl.Name = "alteracaoSituacaoUserControl";
			this.alteracaoSituacaoUserControl.Size = new Size(669, 55);
			this.alteracaoSituacaoUserControl.TabIndex = 17;
			// 
			// alteracaoSalarioUserControl
			// 
			this.alteracaoSalarioUserControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.alteracaoSalarioUserControl.Enabled = false;
			this.alteracaoSalarioUserControl.Location = new Point(6, 99);
			this.alteracaoSalarioUserControl.Name = "alteracaoSalarioUserControl";
			this.alteracaoSalarioUserControl.Size = new Size(669, 55);
			this.alteracaoSalarioUserControl.TabIndex = 16;
			// 
			// alteracaoRegraUserControl
			// 
			this.alteracaoRegraUserControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.alteracaoRegraUserControl.Enabled = false;
			this.alteracaoRegraUserControl.Location = new Point(6, 99);
			this.alteracaoRegraUserControl.Name = "alteracaoRegraUserControl";
			this.alteracaoRegraUserControl.Size = new Size(669, 55);
			this.alteracaoRegraUserControl.TabIndex = 15;
			// 
			// alteracaoNovoEventoUserControl
			// 
			this.alteracaoNovoEventoUserControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.alteracaoNovoEventoUserControl.Enabled = false;
			this.alteracaoNovoEventoUserControl.Location = new Point(6, 99);
			this.alteracaoNovoEventoUserControl.Name = "alteracaoNovoEventoUserControl";
			this.alteracaoNovoEventoUserControl.Size = new Size(669, 55);
			this.alteracaoNovoEventoUserControl.TabIndex = 13;
			// 
			// alteracaoIdVinculoUserControl
			// 
			this.alteracaoIdVinculoUserControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.alteracaoIdVinculoUserControl.Enabled = false;
			this.alteracaoIdVinculoUserControl.Location = new Point(6, 99);
			this.alteracaoIdVinculoUserControl.Name = "alteracaoIdVinculoUserControl";
			this.alteracaoIdVinculoUserControl.Size = new Size(669, 55);
			this.alteracaoIdVinculoUserControl.TabIndex = 12;
			// 
			// alteracaoIdMediaUserControl
			// 
			this.alteracaoIdMediaUserControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.alteracaoIdMediaUserControl.Enabled = false;
			this.alteracaoIdMediaUserControl.Location = new Point(6, 99);
			this.alteracaoIdMediaUserControl.Name = "alteracaoIdMediaUserControl";
			this.alteracaoIdMediaUserControl.Size = new Size(669, 55);
			this.alteracaoIdMediaUserControl.TabIndex = 10;
			// 
			// alteracaoFolhaUserControl
			// 
			this.alteracaoFolhaUserControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.alteracaoFolhaUserControl.Enabled = false;
			this.alteracaoFolhaUserControl.Location = new Point(6, 99);
			this.alteracaoFolhaUserControl.Name = "alteracaoFolhaUserControl";
			this.alteracaoFolhaUserControl.Size = new Size(669, 55);
			this.alteracaoFolhaUserControl.TabIndex = 9;
			// 
			// alteracaoDescricaoUserControl
			// 
			this.alteracaoDescricaoUserControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.alteracaoDescricaoUserControl.Enabled = false;
			this.alteracaoDescricaoUserControl.Location = new Point(6, 99);
			this.alteracaoDescricaoUserControl.Name = "alteracaoDescricaoUserControl";
			this.alteracaoDescricaoUserControl.Size = new Size(669, 55);
			this.alteracaoDescricaoUserControl.TabIndex = 8;
			// 
			// alteracaoDesconsiderarUserControl
			// 
			this.alteracaoDesconsiderarUserControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.alteracaoDesconsiderarUserControl.Enabled = false;
			this.alteracaoDesconsiderarUserControl.Location = new Point(6, 99);
			this.alteracaoDesconsiderarUserControl.Name = "alteracaoDesconsiderarUserControl";
			this.alteracaoDesconsiderarUserControl.Size = new Size(669, 55);
			this.alteracaoDesconsiderarUserControl.TabIndex = 7;
			// 
			// alteracaoDataUserControl
			// 
			this.alteracaoDataUserControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.alteracaoDataUserControl.Enabled = false;
			this.alteracaoDataUserControl.Location = new Point(6, 99);
			this.alteracaoDataUserControl.Name = "alteracaoDataUserControl";
			this.alteracaoDataUserControl.Size = new Size(669, 55);
			this.alteracaoDataUserControl.TabIndex = 6;
			// 
			// alteracaoCodigoUserControl
			// 
			this.alteracaoCodigoUserControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.alteracaoCodigoUserControl.Enabled = false;
			this.alteracaoCodigoUserControl.Location = new Point(6, 99);
			this.alteracaoCodigoUserControl.Name = "alteracaoCodigoUserControl";
			this.alteracaoCodigoUserControl.Size = new Size(669, 55);
			this.alteracaoCodigoUserControl.TabIndex = 5;
			// 
			// alteracaoBaseUserControl
			// 
			this.alteracaoBaseUserControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.alteracaoBaseUserControl.Enabled = false;
			this.alteracaoBaseUserControl.Location = new Point(6, 99);
			this.alteracaoBaseUserControl.Name = "alteracaoBaseUserControl";
			this.alteracaoBaseUserControl.Size = new Size(669, 55);
			this.alteracaoBaseUserControl.TabIndex = 4;
			// 
			// alteracaoAcumuladorUserControl
			// 
			this.alteracaoAcumuladorUserControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.alteracaoAcumuladorUserControl.Enabled = false;
			this.alteracaoAcumuladorUserControl.Location = new Point(6, 99);
			this.alteracaoAcumuladorUserControl.Name = "alteracaoAcumuladorUserControl";
			this.alteracaoAcumuladorUserControl.Size = new Size(669, 57);
			this.alteracaoAcumuladorUserControl.TabIndex = 3;
			// 
			// alteracaoUserControl
			// 
			this.alteracaoUserControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.alteracaoUserControl.Enabled = false;
			this.alteracaoUserControl.Location = new Point(6, 99);
			this.alteracaoUserControl.Name = "alteracaoUserControl";
			this.alteracaoUserControl.Size = new Size(665, 53);
			this.alteracaoUserControl.TabIndex = 19;
			// 
			// comentarioAlteracaoTextBox
			// 
			this.comentarioAlteracaoTextBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.formDataBinder.SetBindProperty(this.comentarioAlteracaoTextBox, "");
			this.comentarioAlteracaoTextBox.Location = new Point(519, 71);
			this.comentarioAlteracaoTextBox.Name = "comentarioAlteracaoTextBox";
			this.comentarioAlteracaoTextBox.Size = new Size(156, 20);
			this.comentarioAlteracaoTextBox.TabIndex = 3;
			// 
			// label15
			// 
			this.label15.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.label15.AutoSize = true;
			this.label15.Location = new Point(454, 78);
			this.label15.Name = "label15";
			this.label15.Size = new Size(63, 13);
			this.label15.TabIndex = 24;
			this.label15.Text = "Comentário:";
			// 
			// removerButton
			// 
			this.removerButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.removerButton.Location = new Point(600, 160);
			this.removerButton.Name = "removerButton";
			this.removerButton.Size = new Size(75, 23);
			this.removerButton.TabIndex = 29;
			this.removerButton.Text = "&Remover";
			this.removerButton.UseVisualStyleBackColor = true;
			// 
			// alterarButton
			// 
			this.alterarButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.alterarButton.Location = new Point(519, 160);
			this.alterarButton.Name = "alterarButton";
			this.alterarButton.Size = new Size(75, 23);
			this.alterarButton.TabIndex = 28;
			this.alterarButton.Text = "A&lterar";
			this.alterarButton.UseVisualStyleBackColor = true;
			// 
			// adicionarButton
			// 
			this.adicionarButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.adicionarButton.Location = new Point(438, 160);
			this.adicionarButton.Name = "adicionarButton";
			this.adicionarButton.Size = new Size(75, 23);
			this.adicionarButton.TabIndex = 27;
			this.adicionarButton.Text = "Adicionar";
			this.adicionarButton.UseVisualStyleBackColor = true;
			// 
			// tipoAlteracaoComboBox
			// 
			this.tipoAlteracaoComboBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.tipoAlteracaoComboBox.AutoCompleteMode = AutoCompleteMode.Append;
			this.tipoAlteracaoComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.tipoAlteracaoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.tipoAlteracaoComboBox.Filtro = new string[0];
			this.tipoAlteracaoComboBox.FormattingEnabled = true;
			this.tipoAlteracaoComboBox.Location = new Point(293, 72);
			this.tipoAlteracaoComboBox.Name = "tipoAlteracaoComboBox";
			this.tipoAlteracaoComboBox.Size = new Size(155, 21);
			this.tipoAlteracaoComboBox.TabIndex = 2;
			this.tipoAlteracaoComboBox.Leave += new EventHandler(this.tipoAlteracaoComboBox_Leave);
			// 
			// idPadraoTextBox
			// 
			this.idPadraoTextBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.formDataBinder.SetBindProperty(this.idPadraoTextBox, "");
			this.idPadraoTextBox.Location = new Point(66, 71);
			this.idPadraoTextBox.Name = "idPadraoTextBox";
			this.idPadraoTextBox.Numerico = true;
			this.idPadraoTextBox.Size = new Size(47, 20);
			this.idPadraoTextBox.TabIndex = 0;
			this.idPadraoTextBox.Validated += new EventHandler(this.idPadraoTextBox_Validated);
			// 
			// label8
			// 
			this.label8.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.label8.AutoSize = true;
			this.label8.Location = new Point(240, 78);
			this.label8.Name = "label8";
			this.label8.Size = new Size(55, 13);
			this.label8.TabIndex = 23;
			this.label8.Text = "Alteração:";
			// 
			// label7
			// 
			this.label7.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.label7.AutoSize = true;
			this.label7.Location = new Point(9, 78);
			this.label7.Name = "label7";
			this.label7.Size = new Size(56, 13);
			this.label7.TabIndex = 22;
			this.label7.Text = "Id Padrão:";
			// 
			// alteracoesGrid
			// 
			this.alteracoesGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.alteracoesGrid.Columns.AddRange(new WKGridColumn[] {
				this.idPadraoGridColumn,
				this.codigoGridColumn,
				this.alteracaoGridColumn,
				this.itemGridColumn});
			this.alteracoesGrid.Location = new Point(6, 19);
			this.alteracoesGrid.Name = "alteracoesGrid";
			this.alteracoesGrid.Size = new Size(669, 46);
			this.alteracoesGrid.TabIndex = 21;
			this.alteracoesGrid.TabStop = false;
			this.alteracoesGrid.LoadCellStyle += new LoadCellStyleEventHandler(this.alteracoesGrid_LoadCellStyle);
			// 
			// idPadraoGridColumn
			// 
			this.idPadraoGridColumn.DefaultWidth = 80;
			this.idPadraoGridColumn.HorizontalAlignment = GridHorizontalAlignment.Center;
			this.idPadraoGridColumn.MappingName = "IdPadrao";
			this.idPadraoGridColumn.Text = "Id Padrão";
			// 
			// codigoGridColumn
			// 
			this.codigoGridColumn.DefaultWidth = 70;
			this.codigoGridColumn.MappingName = null;
			this.codigoGridColumn.Text = "Código";
			// 
			// alteracaoGridColumn
			// 
			this.alteracaoGridColumn.DefaultWidth = 200;
			this.alteracaoGridColumn.MappingName = "TipoAlteracao";
			this.alteracaoGridColumn.Text = "Alteração";
			// 
			// itemGridColumn
			// 
			this.itemGridColumn.DefaultWidth = 500;
			this.itemGridColumn.MappingName = null;
			this.itemGridColumn.Text = "Item";
			// 
			// acaoLabel
			// 
			this.acaoLabel.Location = new Point(12, 8);
			this.acaoLabel.Name = "acaoLabel";
			this.acaoLabel.Size = new Size(248, 16);
			this.acaoLabel.TabIndex = 9;
			this.acaoLabel.Text = "Inclusão";
			// 
			// dataPanel
			// 
			this.dataPanel.AutoScroll = true;
			this.dataPanel.AutoScrollMinSize = new Size(480, 190);
			this.dataPanel.BorderStyle = BorderStyle.Fixed3D;
			this.dataPanel.Controls.Add(this.alteracoesGroupBox);
			this.dataPanel.Controls.Add(this.dataCriacaoTextBox);
			this.dataPanel.Controls.Add(this.comentarioTextBox);
			this.dataPanel.Controls.Add(this.versaoRadarTextBox);
			this.dataPanel.Controls.Add(this.responsavelTextBox);
			this.dataPanel.Controls.Add(this.descricaoTextBox);
			this.dataPanel.Controls.Add(this.versaoTabEvtosTextBox);
			this.dataPanel.Controls.Add(this.label6);
			this.dataPanel.Controls.Add(this.label5);
			this.dataPanel.Controls.Add(this.label4);
			this.dataPanel.Controls.Add(this.label3);
			this.dataPanel.Controls.Add(this.label2);
			this.dataPanel.Controls.Add(this.label1);
			this.dataPanel.Controls.Add(this.acaoLabel);
			this.dataPanel.Controls.Add(this.cancelarButton);
			this.dataPanel.Controls.Add(this.okButton);
			this.dataPanel.Dock = DockStyle.Fill;
			this.dataPanel.Location = new Point(0, 158);
			this.dataPanel.Name = "dataPanel";
			this.dataPanel.Size = new Size(710, 361);
			this.dataPanel.TabIndex = 0;
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new MenuItem[] {
				this.arquivoMenuItem,
				this.editarMenuItem,
				this.exibirMenuItem,
				this.ajudaMenuItem});
			// 
			// formValidator
			// 
			this.formValidator.Validators.AddRange(new BaseValidator[] {
				this.versaoRadarRequiredFieldValidator,
				this.versaoTabEvtosNumericValidator,
				this.dataCriacaoRequiredFieldValidator,
				this.responsavelRequiredFieldValidator,
				this.descricaoRequiredFieldValidator,
				this.alteracoesCustomValidator});
			// 
			// versaoRadarRequiredFieldValidator
			// 
			this.versaoRadarRequiredFieldValidator.ControlToValidate = this.versaoRadarTextBox;
			this.versaoRadarRequiredFieldValidator.CustomMessage = false;
			this.versaoRadarRequiredFieldValidator.Enabled = true;
			this.versaoRadarRequiredFieldValidator.ErrorMessage = "Campo \"Versão Radar\" deve ser informado.";
			// 
			// versaoTabEvtosNumericValidator
			// 
			this.versaoTabEvtosNumericValidator.ControlToValidate = this.versaoTabEvtosTextBox;
			this.versaoTabEvtosNumericValidator.CustomMessage = false;
			this.versaoTabEvtosNumericValidator.Enabled = true;
			this.versaoTabEvtosNumericValidator.ErrorMessage = "Campo \"Versão Tab. Evtos.\" deve ser informado.";
			this.versaoTabEvtosNumericValidator.MaxValue = null;
			this.versaoTabEvtosNumericValidator.MinValue = "1";
			this.versaoTabEvtosNumericValidator.NumericDataType = NumericDataType.UInt16;
			// 
			// dataCriacaoRequiredFieldValidator
			// 
			this.dataCriacaoRequiredFieldValidator.ControlToValidate = this.dataCriacaoTextBox;
			this.dataCriacaoRequiredFieldValidator.CustomMessage = false;
			this.dataCriacaoRequiredFieldValidator.Enabled = true;
			this.dataCriacaoRequiredFieldValidator.ErrorMessage = "Campo \"Data Criação\" deve ser informado.";
			// 
			// responsavelRequiredFieldValidator
			// 
			this.responsavelRequiredFieldValidator.ControlToValidate = this.responsavelTextBox;
			this.responsavelRequiredFieldValidator.CustomMessage = false;
			this.responsavelRequiredFieldValidator.Enabled = true;
			this.responsavelRequiredFieldValidator.ErrorMessage = "Campo \"Responsável\" deve ser informado.";
			// 
			// descricaoRequiredFieldValidator
			// 
			this.descricaoRequiredFieldValidator.ControlToValidate = this.descricaoTextBox;
			this.descricaoRequiredFieldValidator.CustomMessage = false;
			this.descricaoRequiredFieldValidator.Enabled = true;
			this.descricaoRequiredFieldValidator.ErrorMessage = "Campo \"Descrição\" deve ser informado.";
			// 
			// alteracoesCustomValidator
			// 
			this.alteracoesCustomValidator.ControlToValidate = this.idPadraoTextBox;
			this.alteracoesCustomValidator.CustomMessage = false;
			this.alteracoesCustomValidator.Enabled = true;
			this.alteracoesCustomValidator.ErrorMessage = "Alteração de tabela de evento deve ser informada.";
			this.alteracoesCustomValidator.CustomValidation += new CustomValidationEventHandler(this.alteracoesCustomValidator_CustomValidation);
			// 
			// alteracoesItensEditor
			// 
			this.alteracoesItensEditor.AdicionarButton = this.adicionarButton;
			this.alteracoesItensEditor.AlterarButton = this.alterarButton;
			this.alteracoesItensEditor.Grid = this.alteracoesGrid;
			this.alteracoesItensEditor.RemoverButton = this.removerButton;
			this.alteracoesItensEditor.TipoDadoEdicao = null;
			this.alteracoesItensEditor.Acao += new ItensEditorEventHandler(this.alteracoesItensEditor_Acao);
			// 
			// MainForm
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleBaseSize = new Size(5, 13);
			this.CancelButton = this.cancelarButton;
			this.ClientSize = new Size(710, 541);
			this.Controls.Add(this.dataPanel);
			this.Controls.Add(this.horzSplitter);
			this.Controls.Add(this.wkGrid);
			this.Controls.Add(this.radarStatusBar);
			this.Controls.Add(this.radarToolBar);
			this.DataControlsParent = this.dataPanel;
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.KeyPreview = true;
			this.Menu = this.mainMenu;
			this.Name = "MainForm";
			this.Text = "MainForm";
			((ISupportInitialize)this.wkGrid).EndInit();
			((ISupportInitialize)this.radarCommandList).EndInit();
			this.alteracoesGroupBox.ResumeLayout(false);
			this.alteracoesGroupBox.PerformLayout();
			((ISupportInitialize)this.alteracoesGrid).EndInit();
			this.dataPanel.ResumeLayout(false);
			this.dataPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Wired to cancelarButton's Click, so Esc also reaches it through CancelButton. It is also
		/// wired to the Sair item, which carries SairCommand as well.
		/// </summary>
		private void OnSair(object sender, EventArgs e)
		{
			// Both Cancelar and Sair end the whole application, not just this form.
			Application.Exit();
		}

		// outros
		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			// This copies the bound text boxes back into the records before Grava. okButton_Click
			// depends on it running first.
			this.formDataBinder.Recupera(e.Registros);
		}

		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
            // Mostra fills every bound text box from the records. The changes grid is not bound,
            // so it is rebuilt by hand below.
            formDataBinder.Mostra(e.Registros);

            // Only the first record is shown, and the form edits one table version at a time. If
            // Editado is not an AlteracoesEvento, the next line throws.
            AlteracoesEvento alteracoesEvento = e.Registros[0].Editado as AlteracoesEvento;

            // The grid is bound to the array returned now, so every later change to the list must
            // rebind and Reload to show up.
            this.alteracoesGrid.DataSource = alteracoesEvento.GetAlteracoesEvento();
			this.alteracoesGrid.Reload();

			// Each time a record is shown, the change editor goes back to inclusion, so a change
			// opened from the previous record cannot be applied to this one.
			this.alteracoesItensEditor.OnInclusao();

			// In inclusion mode the top grid selection is cleared, so no existing version looks as
			// if it is being edited.
			if (this.Editor.EmInclusao)
			{
				this.wkGrid.Selections.Clear();
				this.SetFocusInPrimeiroControle();
			}
		}

        /// <summary>
        /// Runs for every company opened, so both maps are replaced rather than extended and hold
        /// the open company's system events.
        /// </summary>
        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            // The form enters inclusion as soon as a company is opened.
            this.Editor.OnInclusao();
            // carrega coleção de evento do sistema
            this.dictEvetosSistemaPorId = new Dictionary<ushort, ushort>();
            this.dictEvetosSistemaPorCodigo = new Dictionary<ushort, ushort>();
            // Dictionary.Add throws on a repeated key. Both event Id and Codigo must therefore be
            // unique across the system events, or company initialization fails here.
            foreach (Evento evento in this.Editor.EventoBiz.Busca(true))
            {
                // For example, an event with Id 12 and Codigo 150 adds 12 to 150 here and 150 to
                // 12 on the next line.
                this.dictEvetosSistemaPorId.Add(evento.Id, evento.Codigo);
                this.dictEvetosSistemaPorCodigo.Add(evento.Codigo, evento.Id);
            }
        }

        /// <summary>
        /// Runs on Click and on Enter, since okButton is the AcceptButton. okButton has no
        /// DialogResult, so the form stays open after saving, ready for the next version.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
		{
			// IsValid runs every validator, including the custom one that requires at least one
			// change in the list.
			if (formValidator.IsValid)
			{
				// The wait cursor covers only the save. A failed validation leaves the cursor as
				// it was.
				this.Cursor = Cursors.WaitCursor;

				// There is no catch here. An exception from Recupera or Grava skips OnInclusao and
				// reaches the caller after the cursor is reset.
				try
				{
					// Recupera must come before Grava so the text box values reach the record.
					// OnInclusao then clears the form for the next version.
					Editor.Recupera();
					Editor.Grava();
					Editor.OnInclusao();
				}
				finally
				{
					// The cursor is restored in finally, so it is reset even when Grava throws.
					this.Cursor = Cursors.Arrow;
				}
			}
		}

        #region Menu de configuração de Grid
        private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
        {
            // The submenu is rebuilt on each Select from the grid's current columns. The designer
            // gives it an empty placeholder item so the submenu arrow appears before the first
            // open.
            this.exibirConfigurarListaMenuItem.MenuItems.Clear();
            this.wkGrid.AdicionaMenuConfiguracao(this.exibirConfigurarListaMenuItem);
            // The rebuilt items are registered again with the command list, because the ones from
            // the previous open were discarded by Clear.
            this.radarCommandList.SetCommandsGrid(this.exibirConfigurarListaMenuItem.MenuItems);
        }
        #endregion

		#region Métodos dos botões de ação do ItensEditor
		/// <summary>
		/// Adicionar, Alterar and Remover update the shown record and rebind the grid. Editar
		/// copies one item into the fields. LimparEdicao asks for the object built from those
		/// fields.
		/// </summary>
		private void alteracoesItensEditor_Acao(object source, ItensEditorEventArgs e)
		{
			switch (e.Acao)
			{
				case TipoAcaoItensEditor.Adicionar:
				case TipoAcaoItensEditor.Alterar:
					try
					{
						// Changes always go to the first selected record, which is the one shown
						// in the form.
						AlteracoesEvento alteracoesEvento = ((RegistroEditor)this.Editor).Selecionados[0].Editado as AlteracoesEvento;
						alteracoesEvento.GetAlteracoesEvento();
						// The editor's item index tells AdicionaAlteracaoEvento which position to
						// fill. A WKConsistenciaException from it is shown to the user, and the
						// form is left as it was.
						alteracoesEvento.AdicionaAlteracaoEvento(e.ItemIndex, (AlteracaoEvento)e.ObjetoEmEdicao);
						
                        // The list is read again and rebound after the change, since the grid
                        // holds the array it was given earlier.
                        this.alteracoesGrid.DataSource = alteracoesEvento.GetAlteracoesEvento();
                        this.alteracoesGrid.Reload();
                        
                        // The grid scrolls to the last row so a newly added change is visible.
                        this.alteracoesGrid.GridControl.ScrollCellInView(this.alteracoesGrid.RowCount, 1);

                        // The panel fields are cleared and the editor goes back to inclusion, so
                        // the next Adicionar starts from an empty change.
                        Alteracao_LimpaCampos();
						this.alteracoesItensEditor.OnInclusao();
					}
					catch (WKConsistenciaException ex)
					{
						((BaseForm)FindForm()).MessageBox(ex.Message);
					}

					break;
				case TipoAcaoItensEditor.Remover:
					try
					{
						AlteracoesEvento alteracoesEvento = ((RegistroEditor)this.Editor).Selecionados[0].Editado as AlteracoesEvento;
						// RemoveAlteracaoEvento is called only when the list has items.
						if (alteracoesEvento.GetAlteracoesEvento().Length > 0)
						{
							alteracoesEvento.RemoveAlteracaoEvento(e.ItemIndex);
						}

                        // Unlike Adicionar, nothing scrolls here. The grid is rebound, and the
                        // editor returns to inclusion as it does after an add.
                        this.alteracoesGrid.DataSource = alteracoesEvento.GetAlteracoesEvento();
                        this.alteracoesGrid.Reload();
                        
                        Alteracao_LimpaCampos();
						this.alteracoesItensEditor.OnInclusao();
					}
					catch (WKConsistenciaException ex)
					{
						((BaseForm)FindForm()).MessageBox(ex.Message);
					}
					break;
                case TipoAcaoItensEditor.Editar:
					// Opening a change first fills the shared fields (id, type, comment), then
					// lets the type-specific panel show its own values.
					this.idPadraoTextBox.Text = ((AlteracaoEvento)e.ObjetoEmEdicao).IdPadrao.ToString();
					// Setting the combo here does not raise tipoAlteracaoComboBox_Leave.
					// Alteracao_Mostra is therefore called below with the stored change rather
					// than a placeholder.
					this.tipoAlteracaoComboBox.TipoAlteracaoSelecionada = ((AlteracaoEvento)e.ObjetoEmEdicao).TipoAlteracao;
					this.comentarioAlteracaoTextBox.Text = ((AlteracaoEvento)e.ObjetoEmEdicao).Comentario;
					this.Alteracao_Mostra((AlteracaoEvento)e.ObjetoEmEdicao);

					// Focus moves to the id field only when the change was opened from a button,
					// not when it was picked in the grid.
					if (e.ControleOrigem is Button)
						((DataForm)FindForm()).SetFocusIn(this.idPadraoTextBox);

					break;
				case TipoAcaoItensEditor.LimparEdicao:
					{
						// The item editor asks for the current object here. It is built from the
						// type chosen in the combo box, not from the type of the item that was
						// opened.
						AlteracaoEvento novaAlteracao = this.Alteracao_Recupera(this.tipoAlteracaoComboBox.TipoAlteracaoSelecionada);
						// Assigning e.ObjetoEmEdicao is how this handler hands the built object
						// back to the item editor.
						e.ObjetoEmEdicao = novaAlteracao;
					}
					break;
			}
		}
		#endregion

		/// <summary>
		/// Called from Editar with a stored change and from the combo's Leave with a placeholder.
		/// Each panel's Mostra receives the change by ref.
		/// </summary>
		private void Alteracao_Mostra(AlteracaoEvento alteracao)
		{
			// All panels share the same location inside the group box, so every one is hidden
			// first and only the panel that matches the type is shown.
			Alteracao_LimpaCampos();

			// Whatever panel is chosen, the item editor is put back on the base type here. Only
			// Alteracao_Recupera narrows it to a subclass.
			this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEvento);
			// Any type without its own case uses the generic panel. Inativo and Reativo share the
			// date panel.
			switch ((TipoAlteracao)alteracao.TipoAlteracao)
			{
				case TipoAlteracao.Codigo:
					// Both Visible and Enabled are set, because Alteracao_LimpaCampos turned both
					// off for every panel.
					this.alteracaoCodigoUserControl.Visible = true;
					this.alteracaoCodigoUserControl.Enabled = true;
					this.alteracaoCodigoUserControl.Mostra(ref alteracao);
					break;
				case TipoAlteracao.Descricao:
					this.alteracaoDescricaoUserControl.Visible = true;
					this.alteracaoDescricaoUserControl.Enabled = true;
					this.alteracaoDescricaoUserControl.Mostra(ref alteracao);
					break;
				// Paired Adicionar and Remover types share one panel here and one subclass in
				// Alteracao_Recupera. Only the TipoAlteracao stored on the change tells them
				// apart.
				case TipoAlteracao.IdsAdicionaisAdicionar:
				case TipoAlteracao.IdsAdicionaisRemover:
					this.alteracaoIdsAdicionaisUserControl.Visible = true;
					this.alteracaoIdsAdicionaisUserControl.Enabled = true;
					this.alteracaoIdsAdicionaisUserControl.Mostra(ref alteracao);
					break;
				case TipoAlteracao.IdMedia:
					this.alteracaoIdMediaUserControl.Visible = true;
					this.alteracaoIdMediaUserControl.Enabled = true;
					this.alteracaoIdMediaUserControl.Mostra(ref alteracao);
					break;
				case TipoAlteracao.Inativo:
					this.alteracaoDataUserControl.Visible = true;
					this.alteracaoDataUserControl.Enabled = true;
					this.alteracaoDataUserControl.Mostra(ref alteracao);
					break;
				// In Alteracao_Recupera, this same date panel is read into AlteracaoEventoReativo
				// here and into AlteracaoEventoInativo for Inativo.
				case TipoAlteracao.Reativo:
					this.alteracaoDataUserControl.Visible = true;
					this.alteracaoDataUserControl.Enabled = true;
					this.alteracaoDataUserControl.Mostra(ref alteracao);
					break;
				case TipoAlteracao.Regra:
					this.alteracaoRegraUserControl.Visible = true;
					this.alteracaoRegraUserControl.Enabled = true;
					this.alteracaoRegraUserControl.Mostra(ref alteracao);
					break;
				case TipoAlteracao.TipoEvento:
					this.alteracaoTipoEventoUserControl.Visible = true;
					this.alteracaoTipoEventoUserControl.Enabled = true;
					this.alteracaoTipoEventoUserControl.Mostra(ref alteracao);
					break;
				case TipoAlteracao.Valor:
					this.alteracaoValorUserControl.Visible = true;
					this.alteracaoValorUserControl.Enabled = true;
					this.alteracaoValorUserControl.Mostra(ref alteracao);
					break;
				case TipoAlteracao.AcumuladorAdicionar:
				case TipoAlteracao.AcumuladorRemover:
					this.alteracaoAcumuladorUserControl.Visible = true;
					this.alteracaoAcumuladorUserControl.Enabled = true;
					this.alteracaoAcumuladorUserControl.Mostra(ref alteracao);
					break;
				case TipoAlteracao.SituacaoBaseAdicionar:
				case TipoAlteracao.SituacaoBaseRemover:
					this.alteracaoSituacaoBaseUserControl.Visible = true;
					this.alteracaoSituacaoBaseUserControl.Enabled = true;
					this.alteracaoSituacaoBaseUserControl.Mostra(ref alteracao);
					break;
				case TipoAlteracao.BaseCalculoAdicionar:
				case TipoAlteracao.BaseCalculoRemover:
					this.alteracaoBaseUserControl.Visible = true;
					this.alteracaoBaseUserControl.Enabled = true;
					this.alteracaoBaseUserControl.Mostra(ref alteracao);
					break;
				case TipoAlteracao.IdVinculoAdicionar:
				case TipoAlteracao.IdVinculoRemover:
					this.alteracaoIdVinculoUserControl.Visible = true;
					this.alteracaoIdVinculoUserControl.Enabled = true;
					this.alteracaoIdVinculoUserControl.Mostra(ref alteracao);
					break;
				// These four types share one panel and the AlteracaoEventoDesconsiderar subclass.
				// DesconsiderarProvisao and DesconsiderarReciboPagamento below each have their
				// own.
				case TipoAlteracao.DesconsiderarDecimoTerceiro:
				case TipoAlteracao.DesconsiderarFerias:
				case TipoAlteracao.DesconsiderarRescisao:
				case TipoAlteracao.DesconsiderarRescisaoProporcionalizacao:
					this.alteracaoDesconsiderarUserControl.Visible = true;
					this.alteracaoDesconsiderarUserControl.Enabled = true;
					this.alteracaoDesconsiderarUserControl.Mostra(ref alteracao);
					break;
				case TipoAlteracao.SituacaoAdicionar:
				case TipoAlteracao.SituacaoRemover:
					this.alteracaoSituacaoUserControl.Visible = true;
					this.alteracaoSituacaoUserControl.Enabled = true;
					this.alteracaoSituacaoUserControl.Mostra(ref alteracao);
					break;
				case TipoAlteracao.ProporcionalizacaoHorasCalculadasAdicionar:
				case TipoAlteracao.ProporcionalizacaoHorasCalculadasRemover:
					this.alteracaoProporcionalizacaoUserControl.Visible = true;
					this.alteracaoProporcionalizacaoUserControl.Enabled = true;
					this.alteracaoProporcionalizacaoUserControl.Mostra(ref alteracao);
					break;
				case TipoAlteracao.FolhaAdicionar:
				case TipoAlteracao.FolhaRemover:
					this.alteracaoFolhaUserControl.Visible = true;
					this.alteracaoFolhaUserControl.Enabled = true;
					this.alteracaoFolhaUserControl.Mostra(ref alteracao);
					break;
				case TipoAlteracao.SalarioAdicionar:
				case TipoAlteracao.SalarioRemover:
					this.alteracaoSalarioUserControl.Visible = true;
					this.alteracaoSalarioUserControl.Enabled = true;
					this.alteracaoSalarioUserControl.Mostra(ref alteracao);
					break;
				case TipoAlteracao.NovoEvento:
					this.alteracaoNovoEventoUserControl.Visible = true;
					this.alteracaoNovoEventoUserControl.Enabled = true;
					this.alteracaoNovoEventoUserControl.Mostra(ref alteracao);
					break;
				case TipoAlteracao.Inutilizado:
					this.alteracaoInutilizadoUserControl.Visible = true;
					this.alteracaoInutilizadoUserControl.Enabled = true;
					this.alteracaoInutilizadoUserControl.Mostra(ref alteracao);
					break;
				case TipoAlteracao.TipoListaHoras:
					this.alteracaoTipoHorasUserControl.Visible = true;
					this.alteracaoTipoHorasUserControl.Enabled = true;
					this.alteracaoTipoHorasUserControl.Mostra(ref alteracao);
					break;
				case TipoAlteracao.DesconsiderarProvisao:
					this.alteracaoDesconsiderarProvisaoUserControl.Visible = true;
					this.alteracaoDesconsiderarProvisaoUserControl.Enabled = true;
					this.alteracaoDesconsiderarProvisaoUserControl.Mostra(ref alteracao);
					break;
				case TipoAlteracao.DesconsiderarReciboPagamento:
					this.alteracaoDesconsiderarReciboPagamentoUserControl.Visible = true;
					this.alteracaoDesconsiderarReciboPagamentoUserControl.Enabled = true;
					this.alteracaoDesconsiderarReciboPagamentoUserControl.Mostra(ref alteracao);
					break;
				// The generic panel also covers change types that have no dedicated control.
				default:
					this.alteracaoUserControl.Visible = true;
					this.alteracaoUserControl.Enabled = true;
					this.alteracaoUserControl.Mostra(ref alteracao);
					break;
			}
		}
		/// <summary>
		/// This builds the concrete change subclass for the given type and lets its panel fill it.
		/// TipoDadoEdicao is set to that subclass so the item editor handles the right type. A type
		/// with no case here returns null, and the shared fields are not set.
		/// </summary>
		private AlteracaoEvento Alteracao_Recupera(TipoAlteracao tipoAlteracao)
		{
			// Since alteracao starts as null, each case's negated is-check passes. A new instance
			// of the subclass is created before the panel's Recupera fills it.
			AlteracaoEvento alteracao = null;

			// The panel read in each case must be the one Alteracao_Mostra shows for the same
			// type. Otherwise the values would come from a hidden, cleared panel.
			switch (tipoAlteracao)
			{
				case TipoAlteracao.Codigo:
					this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEventoCodigo);
					if (!(alteracao is AlteracaoEventoCodigo))
					{
						alteracao = new AlteracaoEventoCodigo();
					}
					// Recupera takes the change by ref, so the panel can fill it or put another
					// instance in its place. The null check below runs on whatever comes back.
					this.alteracaoCodigoUserControl.Recupera(ref alteracao);
					break;
				case TipoAlteracao.Descricao:
					this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEventoDescricao);
					if (!(alteracao is AlteracaoEventoDescricao))
					{
						alteracao = new AlteracaoEventoDescricao();
					}
					this.alteracaoDescricaoUserControl.Recupera(ref alteracao);
					break;
				case TipoAlteracao.IdsAdicionaisAdicionar:
				case TipoAlteracao.IdsAdicionaisRemover:
					this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEventoIdsAdicionais);
					if (!(alteracao is AlteracaoEventoIdsAdicionais))
					{
						alteracao = new AlteracaoEventoIdsAdicionais();
					}
					this.alteracaoIdsAdicionaisUserControl.Recupera(ref alteracao);
					break;
				case TipoAlteracao.IdMedia:
					this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEventoIdMedia);
					if (!(alteracao is AlteracaoEventoIdMedia))
					{
						alteracao = new AlteracaoEventoIdMedia();
					}
					this.alteracaoIdMediaUserControl.Recupera(ref alteracao);
					break;
				case TipoAlteracao.Inativo:
					this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEventoInativo);
					if (!(alteracao is AlteracaoEventoInativo))
					{
						alteracao = new AlteracaoEventoInativo();
					}
					this.alteracaoDataUserControl.Recupera(ref alteracao);
					break;
				case TipoAlteracao.Reativo:
					this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEventoReativo);
					if (!(alteracao is AlteracaoEventoReativo))
					{
						alteracao = new AlteracaoEventoReativo();
					}
					this.alteracaoDataUserControl.Recupera(ref alteracao);
					break;
				case TipoAlteracao.Regra:
					this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEventoRegra);
					if (!(alteracao is AlteracaoEventoRegra))
					{
						alteracao = new AlteracaoEventoRegra();
					}
					this.alteracaoRegraUserControl.Recupera(ref alteracao);
					break;
				case TipoAlteracao.TipoEvento:
					this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEventoTipo);
					if (!(alteracao is AlteracaoEventoTipo))
					{
						alteracao = new AlteracaoEventoTipo();
					}
					this.alteracaoTipoEventoUserControl.Recupera(ref alteracao);
					break;
				case TipoAlteracao.Valor:
					this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEventoValor);
					if (!(alteracao is AlteracaoEventoValor))
					{
						alteracao = new AlteracaoEventoValor();
					}
					this.alteracaoValorUserControl.Recupera(ref alteracao);
					break;
				case TipoAlteracao.AcumuladorAdicionar:
				case TipoAlteracao.AcumuladorRemover:
					this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEventoAcumulador);
					if (!(alteracao is AlteracaoEventoAcumulador))
					{
						alteracao = new AlteracaoEventoAcumulador();
					}
					this.alteracaoAcumuladorUserControl.Recupera(ref alteracao);
					break;
				case TipoAlteracao.SituacaoBaseAdicionar:
				case TipoAlteracao.SituacaoBaseRemover:
					this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEventoSituacaoBase);
					if (!(alteracao is AlteracaoEventoSituacaoBase))
					{
						alteracao = new AlteracaoEventoSituacaoBase();
					}
					this.alteracaoSituacaoBaseUserControl.Recupera(ref alteracao);
					break;
				case TipoAlteracao.BaseCalculoAdicionar:
				case TipoAlteracao.BaseCalculoRemover:
					this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEventoBase);
					if (!(alteracao is AlteracaoEventoBase))
					{
						alteracao = new AlteracaoEventoBase();
					}
					this.alteracaoBaseUserControl.Recupera(ref alteracao);
					break;
				case TipoAlteracao.IdVinculoAdicionar:
				case TipoAlteracao.IdVinculoRemover:
					this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEventoIdVinculo);
					if (!(alteracao is AlteracaoEventoIdVinculo))
					{
						alteracao = new AlteracaoEventoIdVinculo();
					}
					this.alteracaoIdVinculoUserControl.Recupera(ref alteracao);
					break;
				case TipoAlteracao.DesconsiderarDecimoTerceiro:
				case TipoAlteracao.DesconsiderarFerias:
				case TipoAlteracao.DesconsiderarRescisao:
				case TipoAlteracao.DesconsiderarRescisaoProporcionalizacao:
					this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEventoDesconsiderar);
					if (!(alteracao is AlteracaoEventoDesconsiderar))
					{
						alteracao = new AlteracaoEventoDesconsiderar();
					}
					this.alteracaoDesconsiderarUserControl.Recupera(ref alteracao);
					break;
				case TipoAlteracao.SituacaoAdicionar:
				case TipoAlteracao.SituacaoRemover:
					this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEventoSituacao);
					if (!(alteracao is AlteracaoEventoSituacao))
					{
						alteracao = new AlteracaoEventoSituacao();
					}
					this.alteracaoSituacaoUserControl.Recupera(ref alteracao);
					break;
				case TipoAlteracao.ProporcionalizacaoHorasCalculadasAdicionar:
				case TipoAlteracao.ProporcionalizacaoHorasCalculadasRemover:
					this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEventoProporcionalizacao);
					if (!(alteracao is AlteracaoEventoProporcionalizacao))
					{
						alteracao = new AlteracaoEventoProporcionalizacao();
					}
					this.alteracaoProporcionalizacaoUserControl.Recupera(ref alteracao);
					break;
				case TipoAlteracao.FolhaAdicionar:
				case TipoAlteracao.FolhaRemover:
					this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEventoFolha);
					if (!(alteracao is AlteracaoEventoFolha))
					{
						alteracao = new AlteracaoEventoFolha();
					}
					this.alteracaoFolhaUserControl.Recupera(ref alteracao);
					break;
				case TipoAlteracao.SalarioAdicionar:
				case TipoAlteracao.SalarioRemover:
					this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEventoSalario);
					if (!(alteracao is AlteracaoEventoSalario))
					{
						alteracao = new AlteracaoEventoSalario();
					}
					this.alteracaoSalarioUserControl.Recupera(ref alteracao);
					break;
				case TipoAlteracao.NovoEvento:
					this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEventoNovoEvento);
					if (!(alteracao is AlteracaoEventoNovoEvento))
					{
						alteracao = new AlteracaoEventoNovoEvento();
					}
					this.alteracaoNovoEventoUserControl.Recupera(ref alteracao);
					break;
				case TipoAlteracao.Inutilizado:
					this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEventoInutilizado);
					if (!(alteracao is AlteracaoEventoInutilizado))
					{
						alteracao = new AlteracaoEventoInutilizado();
					}
					this.alteracaoInutilizadoUserControl.Recupera(ref alteracao);
					break;
				case TipoAlteracao.TipoListaHoras:
					this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEventoTipoHoras);
					if (!(alteracao is AlteracaoEventoTipoHoras))
					{
						alteracao = new AlteracaoEventoTipoHoras();
					}
					this.alteracaoTipoHorasUserControl.Recupera(ref alteracao);
					break;
				case TipoAlteracao.DesconsiderarProvisao:
					this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEventoDesconsiderarProvisao);
					if (!(alteracao is AlteracaoEventoDesconsiderarProvisao))
					{
						alteracao = new AlteracaoEventoDesconsiderarProvisao();
					}
					this.alteracaoDesconsiderarProvisaoUserControl.Recupera(ref alteracao);
					break;
				case TipoAlteracao.DesconsiderarReciboPagamento:
					this.alteracoesItensEditor.TipoDadoEdicao = typeof(AlteracaoEventoDesconsiderarReciboPagamento);
					if (!(alteracao is AlteracaoEventoDesconsiderarReciboPagamento))
					{
						alteracao = new AlteracaoEventoDesconsiderarReciboPagamento();
					}
					this.alteracaoDesconsiderarReciboPagamentoUserControl.Recupera(ref alteracao);
					break;
			}

			if (alteracao != null)
			{
				// An empty or non-numeric id, or one above 65535, is taken as 0.
				ushort idPadrao;
				ushort.TryParse(this.idPadraoTextBox.Text, out idPadrao);
				alteracao.IdPadrao = idPadrao;
				// Type and comment come from the shared fields, not from the panel, so every
				// subclass gets them the same way.
				alteracao.TipoAlteracao = tipoAlteracao;
				alteracao.Comentario = this.comentarioAlteracaoTextBox.Text;
			}

			return alteracao;
		}
		/// <summary>
		/// Every panel is cleared, hidden and disabled, which keeps hidden panels from holding
		/// values or taking input. The generic panel is only hidden and disabled here, not cleared.
		/// </summary>
		private void Alteracao_LimpaCampos()
		{
			ControlHelper.LimpaCampos(this, this.alteracaoCodigoUserControl);
			ControlHelper.LimpaCampos(this, this.alteracaoCodigoUserControl);
			ControlHelper.LimpaCampos(this, this.alteracaoDescricaoUserControl);
			ControlHelper.LimpaCampos(this, this.alteracaoIdsAdicionaisUserControl);
			ControlHelper.LimpaCampos(this, this.alteracaoIdMediaUserControl);
			ControlHelper.LimpaCampos(this, this.alteracaoDataUserControl);
			ControlHelper.LimpaCampos(this, this.alteracaoRegraUserControl);
			ControlHelper.LimpaCampos(this, this.alteracaoTipoEventoUserControl);
			ControlHelper.LimpaCampos(this, this.alteracaoValorUserControl);
			ControlHelper.LimpaCampos(this, this.alteracaoAcumuladorUserControl);
			ControlHelper.LimpaCampos(this, this.alteracaoBaseUserControl);
			ControlHelper.LimpaCampos(this, this.alteracaoIdVinculoUserControl);
			ControlHelper.LimpaCampos(this, this.alteracaoDesconsiderarUserControl);
			ControlHelper.LimpaCampos(this, this.alteracaoSituacaoUserControl);
			ControlHelper.LimpaCampos(this, this.alteracaoFolhaUserControl);
			ControlHelper.LimpaCampos(this, this.alteracaoSalarioUserControl);
			ControlHelper.LimpaCampos(this, this.alteracaoProporcionalizacaoUserControl);
			ControlHelper.LimpaCampos(this, this.alteracaoNovoEventoUserControl);
			ControlHelper.LimpaCampos(this, this.alteracaoInutilizadoUserControl);
			ControlHelper.LimpaCampos(this, this.alteracaoTipoHorasUserControl);
			ControlHelper.LimpaCampos(this, this.alteracaoSituacaoBaseUserControl);
			ControlHelper.LimpaCampos(this, this.alteracaoDesconsiderarProvisaoUserControl);
			ControlHelper.LimpaCampos(this, this.alteracaoDesconsiderarReciboPagamentoUserControl);

			// Until this method first runs, every panel is still visible as InitializeComponent
			// left it. The DesconsiderarProvisao and DesconsiderarReciboPagamento panels are also
			// still enabled at that point.
			this.alteracaoCodigoUserControl.Visible = false;
			this.alteracaoDescricaoUserControl.Visible = false;
			this.alteracaoIdsAdicionaisUserControl.Visible = false;
			this.alteracaoIdMediaUserControl.Visible = false;
			this.alteracaoDataUserControl.Visible = false;
			this.alteracaoRegraUserControl.Visible = false;
			this.alteracaoTipoEventoUserControl.Visible = false;
			this.alteracaoValorUserControl.Visible = false;
			this.alteracaoAcumuladorUserControl.Visible = false;
			this.alteracaoBaseUserControl.Visible = false;
			this.alteracaoIdVinculoUserControl.Visible = false;
			this.alteracaoDesconsiderarUserControl.Visible = false;
			this.alteracaoSituacaoUserControl.Visible = false;
			this.alteracaoFolhaUserControl.Visible = false;
			this.alteracaoSalarioUserControl.Visible = false;
			this.alteracaoProporcionalizacaoUserControl.Visible = false;
			this.alteracaoNovoEventoUserControl.Visible = false;
			this.alteracaoInutilizadoUserControl.Visible = false;
			this.alteracaoTipoHorasUserControl.Visible = false;
			this.alteracaoSituacaoBaseUserControl.Visible = false;
			this.alteracaoUserControl.Visible = false;
			this.alteracaoDesconsiderarProvisaoUserControl.Visible = false;
			this.alteracaoDesconsiderarReciboPagamentoUserControl.Visible = false;

			this.alteracaoCodigoUserControl.Enabled = false;
			this.alteracaoDescricaoUserControl.Enabled = false;
			this.alteracaoIdsAdicionaisUserControl.Enabled = false;
			this.alteracaoIdMediaUserControl.Enabled = false;
			this.alteracaoDataUserControl.Enabled = false;
			this.alteracaoRegraUserControl.Enabled = false;
			this.alteracaoTipoEventoUserControl.Enabled = false;
			this.alteracaoValorUserControl.Enabled = false;
			this.alteracaoAcumuladorUserControl.Enabled = false;
			this.alteracaoBaseUserControl.Enabled = false;
			this.alteracaoIdVinculoUserControl.Enabled = false;
			this.alteracaoDesconsiderarUserControl.Enabled = false;
			this.alteracaoSituacaoUserControl.Enabled = false;
			this.alteracaoFolhaUserControl.Enabled = false;
			this.alteracaoSalarioUserControl.Enabled = false;
			this.alteracaoProporcionalizacaoUserControl.Enabled = false;
			this.alteracaoNovoEventoUserControl.Enabled = false;
			this.alteracaoInutilizadoUserControl.Enabled = false;
			this.alteracaoTipoHorasUserControl.Enabled = false;
			this.alteracaoSituacaoBaseUserControl.Enabled = false;
			this.alteracaoUserControl.Enabled = false;
			this.alteracaoDesconsiderarProvisaoUserControl.Enabled = false;
			this.alteracaoDesconsiderarReciboPagamentoUserControl.Enabled = false;
		}

		/// <summary>
		/// Runs as the grid styles each cell. Only the Item and Código columns are computed here,
		/// and the other columns come from their MappingName.
		/// </summary>
		private void alteracoesGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			// For the Item column, the text is built from the change's subclass. Each is-check
			// leaves the cell blank when the object's runtime type does not match its
			// TipoAlteracao.
			AlteracaoEvento alteracaoEvento = e.DataSource as AlteracaoEvento;
			if (e.Column == this.itemGridColumn)
			{
				// A TipoAlteracao with no case leaves the Item cell as the grid set it.
				switch (alteracaoEvento.TipoAlteracao)
				{
					case TipoAlteracao.Codigo:
						if (alteracaoEvento is AlteracaoEventoCodigo)
						{
							e.Style.Text = string.Format("Código: {0}", ((AlteracaoEventoCodigo)alteracaoEvento).Codigo);
						}
						break;
					case TipoAlteracao.Descricao:
						if (alteracaoEvento is AlteracaoEventoDescricao)
						{
							e.Style.Text = string.Format("Descrição: {0}", ((AlteracaoEventoDescricao)alteracaoEvento).Descricao);
						}
						break;
					case TipoAlteracao.IdsAdicionaisAdicionar:
					case TipoAlteracao.IdsAdicionaisRemover:
						if (alteracaoEvento is AlteracaoEventoIdsAdicionais)
						{
							// A null or empty id list leaves the cell blank.
							if (((AlteracaoEventoIdsAdicionais)alteracaoEvento).IdsAdicionais != null && ((AlteracaoEventoIdsAdicionais)alteracaoEvento).IdsAdicionais.Length > 0)
							{
								string idsAdicionaisTexto = string.Empty;
								foreach ( ushort idAdicional in ((AlteracaoEventoIdsAdicionais)alteracaoEvento).IdsAdicionais)
								{
									idsAdicionaisTexto += string.Format("{0}, ", idAdicional);
								}
								// This trims the trailing ", ". For example, ids 3 and 7 give "3,
								// 7, ", which becomes "3, 7".
								idsAdicionaisTexto = idsAdicionaisTexto.Substring(0, idsAdicionaisTexto.Length - 2);
								e.Style.Text = string.Format("Ids Adicionais: {0}", idsAdicionaisTexto);
							}
						}
						break;
					case TipoAlteracao.IdMedia:
						if (alteracaoEvento is AlteracaoEventoIdMedia)
						{
							// The media is read at each paint. When it no longer exists, the cell
							// stays blank.
							MediaEvento media = this.Editor.MediaEventoBiz.Le(((AlteracaoEventoIdMedia)alteracaoEvento).IdMedia, false);
							if (media != null)
							{
								e.Style.Text = string.Format("Média: {0} - {1}", media.Codigo, media.Descricao);
							}
						}
						break;
					case TipoAlteracao.Inativo:
						if (alteracaoEvento is AlteracaoEventoInativo)
						{
							// Inativo and Reativo dates both go through
							// StringHelper.FormatDateTimeToString.
							e.Style.Text = string.Format("Inativo Desde: {0}", StringHelper.FormatDateTimeToString(((AlteracaoEventoInativo)alteracaoEvento).DataInativoDesde));
						}
						break;
					case TipoAlteracao.Reativo:
						if (alteracaoEvento is AlteracaoEventoReativo)
						{
							e.Style.Text = string.Format("Reativo Desde: {0}", StringHelper.FormatDateTimeToString(((AlteracaoEventoReativo)alteracaoEvento).DataReativoDesde));
						}
						break;
					case TipoAlteracao.Regra:
						if (alteracaoEvento is AlteracaoEventoRegra)
						{
							e.Style.Text = string.Format("Regra: {0}", ((AlteracaoEventoRegra)alteracaoEvento).Regra);
						}
						break;
					case TipoAlteracao.TipoEvento:
						if (alteracaoEvento is AlteracaoEventoTipo)
						{
							// Enum values here and below are shown through
							// EnumHelper.GetDescricao, by their descriptions rather than their
							// names.
							e.Style.Text = string.Format("Tipo Evento: {0}", EnumHelper.GetDescricao(((AlteracaoEventoTipo)alteracaoEvento).TipoEvento));
						}
						break;
					case TipoAlteracao.Valor:
						if (alteracaoEvento is AlteracaoEventoValor)
						{
							e.Style.Text = string.Format("Valor: {0}", StringHelper.FormatDecimalToString(((AlteracaoEventoValor)alteracaoEvento).Valor));
						}
						break;
					case TipoAlteracao.AcumuladorAdicionar:
					case TipoAlteracao.AcumuladorRemover:
						if (alteracaoEvento is AlteracaoEventoAcumulador)
						{
							// A change without an Acumulador leaves the cell blank, as does a
							// missing SituacaoBase or BaseCalculo below.
							Acumulador acumulador = ((AlteracaoEventoAcumulador)alteracaoEvento).Acumulador;
							if (acumulador != null)
							{
								e.Style.Text = string.Format("Acumulador: {0} - Operação: {1}", EnumHelper.GetDescricao(acumulador.Tipo), EnumHelper.GetDescricao(acumulador.Operacao));
							}
						}
						break;
					case TipoAlteracao.SituacaoBaseAdicionar:
					case TipoAlteracao.SituacaoBaseRemover:
						if (alteracaoEvento is AlteracaoEventoSituacaoBase)
						{
							SituacaoBaseEvento situacaoBase = ((AlteracaoEventoSituacaoBase)alteracaoEvento).SituacaoBase;
							if (situacaoBase != null)
							{
								e.Style.Text = string.Format("Situação Id: {0} - Operação: {1}", situacaoBase.IdSituacao, EnumHelper.GetDescricao(situacaoBase.Operacao));
							}
						}
						break;
					case TipoAlteracao.BaseCalculoAdicionar:
					case TipoAlteracao.BaseCalculoRemover:
						if (alteracaoEvento is AlteracaoEventoBase)
						{
							BaseCalculoEvento baseCalculo = ((AlteracaoEventoBase)alteracaoEvento).BaseCalculo;
							if (baseCalculo != null)
							{
								string descricaoBase = string.Empty;
								// When EhEventoBase is not true, the base is shown by the
								// description of its TipoBaseEvento instead.
								if (((AlteracaoEventoBase)alteracaoEvento).BaseCalculo.EhEventoBase == true)
								{
									// A base that is itself an event shows its id, code and
									// description. When the event is not found, it shows code 0
									// and "-".
									Evento eventoBase = (Evento)this.Editor.EventoBiz.Le(((AlteracaoEventoBase)alteracaoEvento).BaseCalculo.IdEvento, true);
									// For IdEvento 40 with no event found, this gives "Evento Id
									// 40 (0 - -)".
									descricaoBase = string.Format("Evento Id {0} ({1} - {2})", ((AlteracaoEventoBase)alteracaoEvento).BaseCalculo.IdEvento, ((eventoBase != null) ? eventoBase.Codigo : 0), ((eventoBase != null) ? eventoBase.Descricao : "-"));
								}
								else
								{
									descricaoBase = EnumHelper.GetDescricao(baseCalculo.TipoBaseEvento);
								}
								// The text joins the base with the descriptions of the value type
								// and the operation, so every BaseCalculo row has three parts.
								e.Style.Text = string.Format("Base: {0} - Tipo Valor: {1} - Operação: {2}", descricaoBase, EnumHelper.GetDescricao(baseCalculo.TipoValorEvento), EnumHelper.GetDescricao(baseCalculo.TipoOperacao));
							}
						}
						break;
					case TipoAlteracao.IdVinculoAdicionar:
					case TipoAlteracao.IdVinculoRemover:
						if (alteracaoEvento is AlteracaoEventoIdVinculo)
						{
							string vinculosTexto = string.Empty;
							foreach ( ushort idVinculo in ((AlteracaoEventoIdVinculo)alteracaoEvento).IdsVinculo)
							{
								// Vínculos that can no longer be read are left out of the list.
								Vinculo vinculo = this.Editor.VinculoBiz.Le(idVinculo);
								if (vinculo != null)
								{
									vinculosTexto = vinculosTexto + vinculo.Codigo.ToString() + ", ";
								}
							}
							// The trailing ", " is cut only when at least one vínculo was written,
							// so an empty list shows "Vínculos: " with nothing after it.
							if (vinculosTexto.Length > 2)
								vinculosTexto = vinculosTexto.Substring(0, (vinculosTexto.Length - 2));
							// For vínculos with codes 5 and 9, the text is built as "5, 9, " and
							// shown as "Vínculos: 5, 9".
							e.Style.Text = string.Format("Vínculos: {0}", vinculosTexto);
						}
						break;
					case TipoAlteracao.DesconsiderarDecimoTerceiro:
					case TipoAlteracao.DesconsiderarFerias:
					case TipoAlteracao.DesconsiderarRescisao:
					case TipoAlteracao.DesconsiderarRescisaoProporcionalizacao:
						if (alteracaoEvento is AlteracaoEventoDesconsiderar)
						{
							// Boolean flags here and in the later Inutilizado and Desconsiderar
							// cases show as "Sim" or "Não".
							e.Style.Text = string.Format("Desconsiderar: {0}", ((AlteracaoEventoDesconsiderar)alteracaoEvento).Desconsiderar ? "Sim" : "Não");
						}
						break;
					case TipoAlteracao.SituacaoAdicionar:
					case TipoAlteracao.SituacaoRemover:
						if (alteracaoEvento is AlteracaoEventoSituacao)
						{
							string situacoesTexto = string.Empty;
							foreach ( TipoSituacao tipoSituacao in ((AlteracaoEventoSituacao)alteracaoEvento).TiposSituacao)
							{
								situacoesTexto += string.Format("{0}, ", EnumHelper.GetDescricao(tipoSituacao));
							}
							// This trim assumes at least one situação, since the loop appends ", "
							// once per item.
							situacoesTexto = situacoesTexto.Substring(0, (situacoesTexto.Length - 2));
							e.Style.Text = string.Format("Situações: {0}", situacoesTexto);
						}
						break;
					case TipoAlteracao.FolhaAdicionar:
					case TipoAlteracao.FolhaRemover:
						if (alteracaoEvento is AlteracaoEventoFolha)
						{
							string folhasTexto = string.Empty;
							// Folhas and Salários are built the same way as Situações, with one
							// description per item joined by ", ".
							foreach (TipoFolha tipoFolha in ((AlteracaoEventoFolha)alteracaoEvento).TiposFolha)
							{
								folhasTexto += string.Format("{0}, ", EnumHelper.GetDescricao(tipoFolha));
							}
							// This trim assumes at least one folha in the list.
							folhasTexto = folhasTexto.Substring(0, (folhasTexto.Length - 2));
							e.Style.Text = string.Format("Folhas: {0}", folhasTexto);
						}
						break;
					case TipoAlteracao.SalarioAdicionar:
					case TipoAlteracao.SalarioRemover:
						if (alteracaoEvento is AlteracaoEventoSalario)
						{
							string salariosTexto = string.Empty;
							foreach (TipoSalario tipoSalario in ((AlteracaoEventoSalario)alteracaoEvento).TiposSalario)
							{
								salariosTexto += string.Format("{0}, ", EnumHelper.GetDescricao(tipoSalario));
							}
							// This trim assumes at least one salário in the list.
							salariosTexto = salariosTexto.Substring(0, (salariosTexto.Length - 2));
							e.Style.Text = string.Format("Salários: {0}", salariosTexto);
						}
						break;
					case TipoAlteracao.Inutilizado:
						if (alteracaoEvento is AlteracaoEventoInutilizado)
						{
							e.Style.Text = string.Format("Inutilizado: {0}", ((AlteracaoEventoInutilizado)alteracaoEvento).Inutilizado ? "Sim" : "Não");
						}
						break;
					case TipoAlteracao.TipoListaHoras:
						if (alteracaoEvento is AlteracaoEventoTipoHoras)
						{
							e.Style.Text = string.Format("Horas: {0}", EnumHelper.GetDescricao(((AlteracaoEventoTipoHoras)alteracaoEvento).TipoHoras));
						}
						break;
					case TipoAlteracao.NovoEvento:
						if (alteracaoEvento is AlteracaoEventoNovoEvento)
						{
							// Evento is read directly here, so a new-event change is expected to
							// always carry its event.
							e.Style.Text = string.Format("Novo Evento: Id {0} ({1} - {2})",
							                             ((AlteracaoEventoNovoEvento)alteracaoEvento).Evento.Id,
							                             ((AlteracaoEventoNovoEvento)alteracaoEvento).Evento.Codigo,
							                             ((AlteracaoEventoNovoEvento)alteracaoEvento).Evento.Descricao);
						}
						break;
					case TipoAlteracao.DesconsiderarProvisao:
						if (alteracaoEvento is AlteracaoEventoDesconsiderarProvisao)
						{
							e.Style.Text = string.Format("Desconsiderar na provisão: {0}", ((AlteracaoEventoDesconsiderarProvisao)alteracaoEvento).DesconsiderarProvisao ? "Sim" : "Não");
						}
						break;
					case TipoAlteracao.DesconsiderarReciboPagamento:
						if (alteracaoEvento is AlteracaoEventoDesconsiderarReciboPagamento)
						{
							e.Style.Text = string.Format("Desconsiderar no rec. pagamento: {0}", ((AlteracaoEventoDesconsiderarReciboPagamento)alteracaoEvento).DesconsiderarRubricaReciboPagamento ? "Sim" : "Não");
						}
						break;
				}
			}
			else if (e.Column == this.codigoGridColumn)
			{
				// The Código column has no mapping name, so each row's code is found by reading
				// the standard event by IdPadrao. When the event is not found, the cell is empty.
				Evento evento = (Evento)this.Editor.EventoBiz.Le(alteracaoEvento.IdPadrao, true);
				// Only IdPadrao is stored on a change, since Alteracao_Recupera never reads
				// codPadraoTextBox. This lookup is therefore the only source of the code shown.
				e.Style.Text = (evento != null ? evento.Codigo.ToString() : string.Empty);
			}
		}

		/// <summary>
		/// Alteracao_Mostra clears every panel first. So each time focus leaves the combo, the
		/// chosen type's panel starts again from the placeholder, even if the type did not change.
		/// </summary>
		private void tipoAlteracaoComboBox_Leave(object sender, EventArgs e)
		{
			// Leaving the combo box shows the panel for the chosen type, built from a placeholder
			// change with id 0, so the user can fill in a new change of that type.
			this.Alteracao_Mostra(new AlteracaoEvento(0, this.tipoAlteracaoComboBox.TipoAlteracaoSelecionada));
		}

		private void alteracoesCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// A version is valid only when it has at least one change. The validator is attached
			// to the id field only so it has a control to report on.
			AlteracoesEvento alteracoesEvento = ((RegistroEditor)this.Editor).Selecionados[0].Editado as AlteracoesEvento;
			// Selecionados[0] is the same record the change handlers edit, so this sees every
			// change added before OK was pressed.
			e.IsValid = alteracoesEvento.GetAlteracoesEvento().Length > 0;
		}

		private void replicarAlteracoesCommand_CommandExecute(object sender, EventArgs e)
		{
			// Unlike the automatic form, this one is given no editor here.
			ReplicadorAlteracaoEventosForm alteracaoEventosForm = new ReplicadorAlteracaoEventosForm();
			// The replication form opens non-modal, and it is owned by this form.
			alteracaoEventosForm.Show(this);
		}

		private void alteracaoAutomaticaCommand_CommandExecute(object sender, EventArgs e)
		{
			AlteracaoAutomaticaForm alteracaoAutomaticaForm = new AlteracaoAutomaticaForm();
			// The automatic form shares this editor, so the changes it makes go through the same
			// business objects.
			alteracaoAutomaticaForm.Editor = this.Editor;
			// ShowDialog blocks until the automatic form closes, so AtualizouTabela is read only
			// after it finishes.
			alteracaoAutomaticaForm.ShowDialog(this.FindForm());

			// The table is refreshed only when the automatic form reports that it changed the
			// table.
			if (alteracaoAutomaticaForm.AtualizouTabela)
			{
				this.Editor.MostraAtualizacoes();
				this.wkGrid.Reload();
			}
			// A form shown with ShowDialog is not disposed when it closes, so it is disposed here
			// after its result has been read.
			alteracaoAutomaticaForm.Dispose();
		}

		/// <summary>
		/// This fills the code from the id using the map built at company initialization. An id of
		/// 0 or an empty field leaves the code as it is.
		/// </summary>
		private void idPadraoTextBox_Validated(object sender, EventArgs e)
		{
			// Runs after the field validates and loses focus. An empty field skips the lookup
			// entirely.
			if (this.idPadraoTextBox.Text != string.Empty)
			{
				ushort idEvento;
				// Text that is not a number from 0 to 65535 parses to 0, which the check below
				// ignores.
				ushort.TryParse(this.idPadraoTextBox.Text, out idEvento);
				// The map is null until the first company is initialized, so before that the code
				// is never filled.
				if (idEvento != 0 && this.dictEvetosSistemaPorId != null)
				{
					// An id not among the system events loaded for the open company leaves the
					// code as it is.
					ushort codigoEvento;
					// With Id 12 mapped to Codigo 150, typing 12 writes "150" into
					// codPadraoTextBox.
					if (this.dictEvetosSistemaPorId.TryGetValue(idEvento, out codigoEvento))
						this.codPadraoTextBox.Text = codigoEvento.ToString();
				}
			}
		}

		/// <summary>
		/// This is the reverse of idPadraoTextBox_Validated. It fills the id from the code, and a
		/// code of 0 or an empty field is ignored.
		/// </summary>
		private void codPadraoTextBox_Validated(object sender, EventArgs e)
		{
			if (this.codPadraoTextBox.Text != string.Empty)
			{
				ushort codigoEvento = ushort.Parse(this.codPadraoTextBox.Text);
				if (codigoEvento != 0)
				{
					// A code not among the system events loaded for the open company leaves the
					// id as it is.
					ushort idEvento;
					// With Codigo 150 mapped to Id 12, typing 150 writes "12" into
					// idPadraoTextBox. That assignment does not raise the id field's own Validated
					// handler.
					if (this.dictEvetosSistemaPorCodigo.TryGetValue(codigoEvento, out idEvento))
						this.idPadraoTextBox.Text = idEvento.ToString();
				}
			}
		}
	}
}
