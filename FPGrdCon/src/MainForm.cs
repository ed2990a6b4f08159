/*
 * Data-entry form for accounting grids: the top grid lists the open company's grids through the
 * editor, and the panel below edits one grid's code, description, classification type and entries.
 * The editor drives the cycle. MostraRegistros fills the controls, and OK calls okButton_Click,
 * which narrows the code bindings, runs Recupera (OnRecuperaRegistros copies fields and entries
 * into the record) and Grava, then returns to inclusion. Opening a company rebuilds the entries
 * filter, reloads the grid and starts a new inclusion. The two code boxes share the Codigo
 * binding, which okButton_Click narrows and OnMostraRegistros restores, so those two methods must
 * stay paired.
 */
namespace FPGrdCon {
  using WK;
  using ELDETEC.Radar;
  using ELDETEC.Radar.Folha.Biz;
  using ELDETEC.Radar.Folha.Objetos;
  using ELDETEC.Radar.Objetos;
  using WK.Windows;
  using WK.Windows.Forms;
  using WK.Windows.Forms.Validators;
  using ELDETEC.Radar.Folha.Windows;
  using ELDETEC.Radar.Windows;
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;

  /// <summary>
  /// EntryPoint runs this form as the application's main window, so closing it through OnSair ends
  /// the program.
  /// </summary>
  internal sealed class MainForm : RadarDataForm {

    #region Campos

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
    private System.Windows.Forms.MenuItem arquivoSairMenuItem;
    private System.Windows.Forms.MenuItem editarMenuItem;
    private System.Windows.Forms.MenuItem editarRecortarMenuItem;
    private System.Windows.Forms.MenuItem editarCopiarMenuItem;
    private System.Windows.Forms.MenuItem editarColarMenuItem;
    private System.Windows.Forms.MenuItem editarIncluirMenuItem;
    private System.Windows.Forms.MenuItem exibirMenuItem;
    private System.Windows.Forms.MenuItem exibirBarraStatusMenuItem;
    private System.Windows.Forms.MenuItem separatorMenuItem;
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
    /// Binds each data control to a GradeContabil property by name; Codigo is bound to both code
    /// boxes, and the Tipo combo is bound in enum format.
    /// </summary>
    private WK.Windows.Forms.FormDataBinder formDataBinder;
    private WK.Windows.Forms.Validators.FormValidator formValidator;
    private System.Windows.Forms.MenuItem editarLimparMenuItem;
    private System.Windows.Forms.MenuItem exibirBarraFerramentasMenuItem;
    private WK.Windows.Forms.WKGridColumn codigoGridColumn;
    private WK.Windows.Forms.WKGridColumn descricaoGridColumn;
    private System.Windows.Forms.Label label3;
    private WK.Windows.Forms.WKTextBox descricaoTextBox;
    private System.Windows.Forms.Label label2;
    private WK.Windows.Forms.WKTextBox novoCodigoTextBox;
    private WK.Windows.Forms.WKTextBox codigoTextBox;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label4;
    private ELDETEC.Radar.Folha.Windows.TipoGradeContabilComboBox tipoGradeComboBox;
    private WK.Windows.Forms.WKGridColumn valorContabilGridColumn;
    private WK.Windows.Forms.WKGridColumn codValorContabilGridColumn;
    private WK.Windows.Forms.WKGridColumn classificarGridColumn;
    private WK.Windows.Forms.WKGridColumn codClassificarGridColumn;
    private WK.Windows.Forms.WKGridColumn filialGridColumn;
    private WK.Windows.Forms.WKGridColumn codFilialGridColumn;
    private WK.Windows.Forms.WKGridColumn debitoGridColumn;
    private WK.Windows.Forms.WKGridColumn codDebitoGridColumn;
    private WK.Windows.Forms.WKGridColumn creditoGridColumn;
    private WK.Windows.Forms.WKGridColumn codCreditoGridColumn;
    private WK.Windows.Forms.WKGridColumn historicoGridColumn;
    private WK.Windows.Forms.WKGridColumn codHistoricoGridColumn;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.MenuItem menuItem1;
    private System.Windows.Forms.MenuItem verificarInconsistenciasMenuItem;
    private System.Windows.Forms.ImageList imageList;
    private System.Windows.Forms.ToolBarButton consistenciasToolBarButton;
    /// <summary>
    /// Shared by the toolbar button and the Editar menu item, so enabling it in CommandUpdate
    /// affects both at once.
    /// </summary>
    private WK.Windows.Forms.Command consistirGradeCommand;
    /// <summary>
    /// Holds the entries of the grid being edited and supplies the filter form; most entry logic
    /// lives here rather than in the form.
    /// </summary>
    private ELDETEC.Radar.Folha.Windows.LancamentosCNUserControl lancamentosCNUserControl;
    private System.Windows.Forms.MenuItem filtrarMenuItem;

    #endregion Campos
    #region Propriedades

    /// <summary>
    /// Retorna o editor tipado com o do form.
    /// </summary>
    internal GradeContabilRegistroEditor Editor {
      // This is null if the base editor is not a GradeContabilRegistroEditor.
      get { return base.Editor as GradeContabilRegistroEditor; }
    }

    #endregion

    public MainForm() {
      // The editor is assigned before InitializeComponent and WKInitializeForm, because
      // WKInitializeForm subscribes to its events through the Editor property.
      base.Editor = new GradeContabilRegistroEditor();

      InitializeComponent();
			WKInitializeForm();

      // Atualuza os indices dos botões
      consistenciasToolBarButton.ImageIndex = radarToolBar.ImageList.Images.Count;
      // The index is read before the image is added, so it points at the new image: with 20 images
      // already in the list the button gets index 20 and the image lands at index 20.
      radarToolBar.ImageList.Images.Add(imageList.Images[0]);
      // This inserts a separator at position 12 of the toolbar's buttons. Shifting the existing
      // buttons changes where it appears.
      radarToolBar.Buttons.Insert(12, new ToolBarButton() { Style = ToolBarButtonStyle.Separator });
      // Called after InitializeComponent, since the user control only exists once the designer
      // code has created it.
      this.lancamentosCNUserControl.InicializaUserControl();
    }

    /// <summary>
    /// Retorna se o usuário possui as permissões necessárias para acessar esse form.
    /// </summary>
    public override bool PossuiPermissao() {
      // The form opens for users who can include or delete grids, or who can only run the
      // consistency check.
      return this.PodeIncluirRegistros() || RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.Folha, TipoPermissaoFolha.Consistir));
    }

    #region Métodos

    /// <summary>
    /// Retorna se o usuário possui permissões para incluir registros.
    /// </summary>
    public override bool PodeIncluirRegistros() {
      // Checked against the company open at the time of the call; OnInicializouEmpresa copies the
      // result to the entries control for each company.
      return RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.Folha, TipoPermissaoFolha.IncluirExcluirGradeContabil));
    }

    /// <summary>
    /// Must run after InitializeComponent, because every line here uses controls the designer code
    /// creates.
    /// </summary>
    private void WKInitializeForm() {
      // The delete button is hidden on this form's toolbar.
      this.radarToolBar.ExcluirToolBarButton.Visible = false;

      //BaseForm Default
      Editor.StatusBar = this.radarStatusBar;

      //Grid Default
      wkGrid.Editor = Editor;

      // Editor do form
      Editor.MostraRegistros += OnMostraRegistros;
      // OnRecuperaRegistros is what moves the entries from the user control into the record, so
      // without this subscription saves would lose entry changes.
      Editor.RecuperaRegistros += OnRecuperaRegistros;
      Editor.RegistrosGravados += OnRegistrosGravados;

      // setando os gerenciadores de comandos do form e da grid aos botões
      // da barra de ferramentas e menus
      radarCommandList.Grid = this.wkGrid;
      // SetCommand ties each menu item or label to a shared command of the command list, so menu,
      // toolbar and keyboard shortcut run the same action and share its enabled state.
      radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, this.radarCommandList.AbreEmpresaCommand);
      radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, this.radarCommandList.FechaEmpresaCommand);
      radarCommandList.SetCommand(exibirAtualizarMenuItem, radarCommandList.AtualizarCommand);
      radarCommandList.SetCommand(acaoLabel, radarCommandList.AlteracaoConsultaCommand);
      radarCommandList.SetCommand(editarIncluirMenuItem, radarCommandList.IncluirCommand);
      radarCommandList.SetCommand(exibirBarraStatusMenuItem, radarCommandList.ExibirBarraStatusCommand);
      radarCommandList.SetCommand(this.editarLimparMenuItem, radarCommandList.LimparCommand);
      radarCommandList.SetCommand(this.ajudaSobreMenuItem, radarCommandList.SobreCommand);
      radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, radarCommandList.AjudaDoRadarCommand);
      radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, radarCommandList.ConteudoEIndiceCommand);
      radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, radarCommandList.ExibirBarraFerramentasCommand);
      radarCommandList.SetCommand(this.arquivoSairMenuItem, radarCommandList.SairCommand);
      radarCommandList.SetCommand(this.filtrarMenuItem, radarCommandList.FiltroCommand);
      radarCommandList.SetCommand(editarCopiarMenuItem, radarCommandList.CopiarCommand);
      radarCommandList.SetCommand(editarColarMenuItem, radarCommandList.ColarCommand);
      radarCommandList.SetCommand(editarRecortarMenuItem, radarCommandList.RecortarCommand);
      
      //manual
      this.ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

      // These toolbar buttons are hidden on this form.
      this.radarToolBar.SobreToolBarButton.Visible = false;
      this.radarToolBar.LocalizarToolBarButton.Visible = false;
      this.radarToolBar.ImprimirToolBarButton.Visible = false;
      this.radarToolBar.AcoesSeparatorToolBarButton.Visible = false;

      // The editor subscribes to this event in its own constructor, which runs before this line,
      // so under the usual multicast order its list is refilled before this form's handler reloads
      // the grid.
      RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
    }
    /// <summary>
    /// Sugere um novo código para o editor atual.
    /// </summary>
    private void SugereNovoCodigo() {
      // Both code boxes receive the same suggested value.
      this.codigoTextBox.Text = novoCodigoTextBox.Text = Editor.GradeContabilBiz.SugereNovoCodigo().ToString();
      // After a suggestion the focus returns to the first data control so the user can type
      // straight away.
      SetFocusInPrimeiroControle();
    }

    /// <summary>
    /// Habilita a escolha do tipo da grade somente quando não há lançamentos.
    /// </summary>
    private void OnListaLancamentosAlterada() {
      // The type sets how accounts are classified. It can change only while the list holds no
      // entries, so existing entries keep a consistent type.
      this.tipoGradeComboBox.Enabled = this.lancamentosCNUserControl.GetLancamentos().Count == 0;
    }

		#endregion Métodos

		#region Dispose

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing) {
        if (components != null) {
          // The command list, the consistency command, the main menu and the image list were
          // created with this container, so they are disposed here together.
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

		#region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
      this.wkGrid = new WK.Windows.Forms.WKGrid();
      this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.descricaoGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
      this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
      this.horzSplitter = new WK.Windows.Forms.WKSplitter();
      this.radarToolBar = new ELDETEC.Radar.Windows.RadarToolBar();
      this.consistenciasToolBarButton = new System.Windows.Forms.ToolBarButton();
      this.radarCommandList = new ELDETEC.Radar.Windows.RadarCommandList(this.components);
      this.consistirGradeCommand = new WK.Windows.Forms.Command(this.components);
      this.radarStatusBar = new ELDETEC.Radar.Windows.RadarStatusBar();
      this.okButton = new System.Windows.Forms.Button();
      this.cancelarButton = new System.Windows.Forms.Button();
      this.acaoLabel = new System.Windows.Forms.Label();
      this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
      this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
      this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
      this.separatorMenuItem = new System.Windows.Forms.MenuItem();
      this.arquivoSairMenuItem = new System.Windows.Forms.MenuItem();
      this.editarMenuItem = new System.Windows.Forms.MenuItem();
      this.editarRecortarMenuItem = new System.Windows.Forms.MenuItem();
      this.editarCopiarMenuItem = new System.Windows.Forms.MenuItem();
      this.editarColarMenuItem = new System.Windows.Forms.MenuItem();
      this.separator3MenuItem = new System.Windows.Forms.MenuItem();
      this.editarIncluirMenuItem = new System.Windows.Forms.MenuItem();
      this.editarLimparMenuItem = new System.Windows.Forms.MenuItem();
      this.menuItem1 = new System.Windows.Forms.MenuItem();
      this.verificarInconsistenciasMenuItem = new System.Windows.Forms.MenuItem();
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
      this.filtrarMenuItem = new System.Windows.Forms.MenuItem();
      this.label3 = new System.Windows.Forms.Label();
      this.descricaoTextBox = new WK.Windows.Forms.WKTextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.novoCodigoTextBox = new WK.Windows.Forms.WKTextBox();
      this.codigoTextBox = new WK.Windows.Forms.WKTextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.tipoGradeComboBox = new ELDETEC.Radar.Folha.Windows.TipoGradeContabilComboBox();
      this.lancamentosCNUserControl = new ELDETEC.Radar.Folha.Windows.LancamentosCNUserControl();
      this.valorContabilGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.codValorContabilGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.classificarGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.codClassificarGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.filialGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.codFilialGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.debitoGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.codDebitoGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.creditoGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.codCreditoGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.historicoGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.codHistoricoGridColumn = new WK.Windows.Forms.WKGridColumn();
      this.dataPanel = new System.Windows.Forms.Panel();
      this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
      this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
      this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
     this.imageList = new System.Windows.Forms.ImageList(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
      this.dataPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // wkGrid
      // 
      this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.AfterDataModified);
      this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.None);
      this.formDataBinder.SetBindProperty(this.wkGrid, null);
      this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoGridColumn,
            this.descricaoGridColumn});
      this.radarCommandList.SetCommand(this.wkGrid, null);
      this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
      this.wkGrid.Location = new System.Drawing.Point(0, 27);
      this.wkGrid.Name = "wkGrid";
      this.wkGrid.Size = new System.Drawing.Size(659, 128);
      this.wkGrid.TabIndex = 1;
      this.wkGrid.TabStop = false;
      // 
      // codigoGridColumn
      // 
      this.codigoGridColumn.MappingName = "Codigo";
      this.codigoGridColumn.Text = "Código";
      // 
      // descricaoGridColumn
      // 
      this.descricaoGridColumn.MappingName = "Descricao";
      this.descricaoGridColumn.Text = "Descrição";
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
      this.formDataBinder.SetBindActions(this.horzSplitter, WK.Windows.Forms.DataBindActions.AfterDataModified);
      this.formDataBinder.SetBindFormat(this.horzSplitter, WK.Windows.Forms.DataBindFormat.None);
      this.formDataBinder.SetBindProperty(this.horzSplitter, null);
      this.radarCommandList.SetCommand(this.horzSplitter, null);
      this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
      this.horzSplitter.Location = new System.Drawing.Point(0, 155);
      this.horzSplitter.Name = "horzSplitter";
      this.horzSplitter.Size = new System.Drawing.Size(659, 3);
      this.horzSplitter.TabIndex = 3;
      this.horzSplitter.TabStop = false;
      // 
      // radarToolBar
      // 
      this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
      this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.AfterDataModified);
      this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.None);
      this.formDataBinder.SetBindProperty(this.radarToolBar, null);
      this.radarToolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.consistenciasToolBarButton});
      this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
      this.radarToolBar.DropDownArrows = true;
      this.radarToolBar.Location = new System.Drawing.Point(0, 0);
      this.radarToolBar.Name = "radarToolBar";
      this.radarToolBar.RadarCommandList = this.radarCommandList;
      this.radarToolBar.ShowToolTips = true;
      this.radarToolBar.Size = new System.Drawing.Size(659, 27);
      this.radarToolBar.TabIndex = 0;
      // 
      // consistenciasToolBarButton
      // 
      this.radarCommandList.SetCommand(this.consistenciasToolBarButton, this.consistirGradeCommand);
      this.consistenciasToolBarButton.Name = "consistenciasToolBarButton";
      this.consistenciasToolBarButton.ToolTipText = "Verificar inconsistências";
      // 
      // radarCommandList
      // 
      this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
            this.consistirGradeCommand});
      this.radarCommandList.StatusBar = this.radarStatusBar;
      this.radarCommandList.ToolBar = this.radarToolBar;
      // 
      // consistirGradeCommand
      // 
      this.consistirGradeCommand.Description = "Verificar inconsistências na grade contábil";
      this.consistirGradeCommand.UpdateOnly = false;
      this.consistirGradeCommand.CommandExecute += new System.EventHandler(this.consistirGradeCommand_CommandExecute);
      this.consistirGradeCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.consistirGradeCommand_CommandUpdate);
      // 
      // radarStatusBar
      // 
      this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.AfterDataModified);
      this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.None);
      this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
      this.radarCommandList.SetCommand(this.radarStatusBar, null);
      this.radarStatusBar.ExibirFiltro = true;
      this.radarStatusBar.Location = new System.Drawing.Point(0, 619);
      this.radarStatusBar.Name = "radarStatusBar";
      this.radarStatusBar.ShowPanels = true;
      this.radarStatusBar.Size = new System.Drawing.Size(659, 22);
      this.radarStatusBar.TabIndex = 3;
      // 
      // okButton
      // 
      this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.AfterDataModified);
      this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.None);
      this.formDataBinder.SetBindProperty(this.okButton, null);
      this.radarCommandList.SetCommand(this.okButton, null);
      this.okButton.Location = new System.Drawing.Point(496, 430);
      this.okButton.Name = "okButton";
      this.okButton.Size = new System.Drawing.Size(75, 23);
      this.okButton.TabIndex = 10;
      this.okButton.Text = "OK";
      this.okButton.Click += new System.EventHandler(this.okButton_Click);
      // 
      // cancelarButton
      // 
      this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.AfterDataModified);
      this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.None);
      this.formDataBinder.SetBindProperty(this.cancelarButton, null);
      this.cancelarButton.CausesValidation = false;
      this.radarCommandList.SetCommand(this.cancelarButton, null);
      this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.cancelarButton.Location = new System.Drawing.Point(577, 430);
      this.cancelarButton.Name = "cancelarButton";
      this.cancelarButton.Size = new System.Drawing.Size(75, 23);
      this.cancelarButton.TabIndex = 11;
      this.cancelarButton.Text = "Cancelar";
      this.cancelarButton.Click += new System.EventHandler(this.OnSair);
      // 
      // acaoLabel
      // 
      this.acaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.AfterDataModified);
      this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.None);
      this.formDataBinder.SetBindProperty(this.acaoLabel, null);
      this.radarCommandList.SetCommand(this.acaoLabel, null);
      this.acaoLabel.Location = new System.Drawing.Point(12, 8);
      this.acaoLabel.Name = "acaoLabel";
      this.acaoLabel.Size = new System.Drawing.Size(633, 16);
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
            this.separatorMenuItem,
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
      // separatorMenuItem
      // 
      this.radarCommandList.SetCommand(this.separatorMenuItem, null);
      this.separatorMenuItem.Index = 2;
      this.separatorMenuItem.Text = "-";
      // 
      // arquivoSairMenuItem
      // 
      this.radarCommandList.SetCommand(this.arquivoSairMenuItem, null);
      this.arquivoSairMenuItem.Index = 3;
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
            this.editarLimparMenuItem,
            this.menuItem1,
            this.verificarInconsistenciasMenuItem});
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
      // menuItem1
      // 
      this.radarCommandList.SetCommand(this.menuItem1, null);
      this.menuItem1.Index = 6;
      this.menuItem1.Text = "-";
      // 
      // verificarInconsistenciasMenuItem
      // 
      this.radarCommandList.SetCommand(this.verificarInconsistenciasMenuItem, this.consistirGradeCommand);
      this.verificarInconsistenciasMenuItem.Index = 7;
      this.verificarInconsistenciasMenuItem.Text = "&Verificar inconsistências";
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
            this.exibirConfigurarListaMenuItem,
            this.filtrarMenuItem});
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
      // filtrarMenuItem
      // 
      this.radarCommandList.SetCommand(this.filtrarMenuItem, null);
      this.filtrarMenuItem.Index = 6;
      this.filtrarMenuItem.Shortcut = System.Windows.Forms.Shortcut.F9;
      this.filtrarMenuItem.Text = "F&iltro...";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.AfterDataModified);
      this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.None);
      this.formDataBinder.SetBindProperty(this.label3, null);
      this.radarCommandList.SetCommand(this.label3, null);
      this.label3.Location = new System.Drawing.Point(12, 62);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(58, 13);
      this.label3.TabIndex = 5;
      this.label3.Text = "Descrição:";
      // 
      // descricaoTextBox
      // 
      this.descricaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.formDataBinder.SetBindActions(this.descricaoTextBox, WK.Windows.Forms.DataBindActions.AfterDataModified);
      this.formDataBinder.SetBindFormat(this.descricaoTextBox, WK.Windows.Forms.DataBindFormat.None);
      this.formDataBinder.SetBindProperty(this.descricaoTextBox, "Descricao");
      this.radarCommandList.SetCommand(this.descricaoTextBox, null);
      this.descricaoTextBox.Location = new System.Drawing.Point(104, 59);
      this.descricaoTextBox.Name = "descricaoTextBox";
      this.descricaoTextBox.Size = new System.Drawing.Size(262, 20);
      this.descricaoTextBox.TabIndex = 6;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.AfterDataModified);
      this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.None);
      this.formDataBinder.SetBindProperty(this.label2, null);
      this.radarCommandList.SetCommand(this.label2, null);
      this.label2.Location = new System.Drawing.Point(188, 39);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(72, 13);
      this.label2.TabIndex = 3;
      this.label2.Text = "Novo Código:";
      // 
      // novoCodigoTextBox
      // 
      this.formDataBinder.SetBindActions(this.novoCodigoTextBox, WK.Windows.Forms.DataBindActions.AfterDataModified);
      this.formDataBinder.SetBindFormat(this.novoCodigoTextBox, WK.Windows.Forms.DataBindFormat.None);
      this.formDataBinder.SetBindProperty(this.novoCodigoTextBox, "Codigo");
      this.radarCommandList.SetCommand(this.novoCodigoTextBox, null);
      this.novoCodigoTextBox.Location = new System.Drawing.Point(285, 32);
      this.novoCodigoTextBox.MaxLength = 4;
      this.novoCodigoTextBox.Name = "novoCodigoTextBox";
      this.novoCodigoTextBox.Numerico = true;
      this.novoCodigoTextBox.Size = new System.Drawing.Size(56, 20);
      this.novoCodigoTextBox.TabIndex = 4;
      // 
      // codigoTextBox
      // 
      this.formDataBinder.SetBindActions(this.codigoTextBox, WK.Windows.Forms.DataBindActions.AfterDataModified);
      this.formDataBinder.SetBindFormat(this.codigoTextBox, WK.Windows.Forms.DataBindFormat.None);
      this.formDataBinder.SetBindProperty(this.codigoTextBox, "Codigo");
      this.radarCommandList.SetCommand(this.codigoTextBox, null);
      this.codigoTextBox.Location = new System.Drawing.Point(104, 32);
      this.codigoTextBox.MaxLength = 4;
      this.codigoTextBox.Name = "codigoTextBox";
      this.codigoTextBox.Numerico = true;
      this.codigoTextBox.Size = new System.Drawing.Size(56, 20);
      this.codigoTextBox.TabIndex = 2;
      this.codigoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.codigoTextBox_Validating);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.AfterDataModified);
      this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.None);
      this.formDataBinder.SetBindProperty(this.label1, null);
      this.radarCommandList.SetCommand(this.label1, null);
      this.label1.Location = new System.Drawing.Point(12, 39);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(43, 13);
      this.label1.TabIndex = 1;
      this.label1.Text = "Código:";
      // 
      // label4
      // 
      this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.label4.AutoSize = true;
      this.formDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.AfterDataModified);
      this.formDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.None);
      this.formDataBinder.SetBindProperty(this.label4, null);
      this.radarCommandList.SetCommand(this.label4, null);
      this.label4.Location = new System.Drawing.Point(392, 62);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(110, 13);
      this.label4.TabIndex = 7;
      this.label4.Text = "Classificar contas por:";
      // 
      // tipoGradeComboBox
      // 
      this.tipoGradeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.tipoGradeComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.tipoGradeComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.formDataBinder.SetBindActions(this.tipoGradeComboBox, WK.Windows.Forms.DataBindActions.AfterDataModified);
      this.formDataBinder.SetBindFormat(this.tipoGradeComboBox, WK.Windows.Forms.DataBindFormat.Enum);
      this.formDataBinder.SetBindProperty(this.tipoGradeComboBox, "Tipo");
      this.radarCommandList.SetCommand(this.tipoGradeComboBox, null);
      this.tipoGradeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.tipoGradeComboBox.Filtro = new string[] {
        "Filial"};
      this.tipoGradeComboBox.FormattingEnabled = true;
      this.tipoGradeComboBox.Location = new System.Drawing.Point(528, 58);
      this.tipoGradeComboBox.Name = "tipoGradeComboBox";
      this.tipoGradeComboBox.Size = new System.Drawing.Size(117, 21);
      this.tipoGradeComboBox.TabIndex = 8;
      this.tipoGradeComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoGradeComboBox_SelectedIndexChanged);
      // 
      // lancamentosCNUserControl
      // 
      this.lancamentosCNUserControl.Anchor = (((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.formDataBinder.SetBindActions(this.lancamentosCNUserControl, WK.Windows.Forms.DataBindActions.AfterDataModified);
      this.formDataBinder.SetBindFormat(this.lancamentosCNUserControl, WK.Windows.Forms.DataBindFormat.None);
      this.formDataBinder.SetBindProperty(this.lancamentosCNUserControl, null);
      this.radarCommandList.SetCommand(this.lancamentosCNUserControl, null);
      this.lancamentosCNUserControl.Location = new System.Drawing.Point(6, 89);
      this.lancamentosCNUserControl.Name = "lancamentosCNUserControl";
      this.lancamentosCNUserControl.PodeIncluirRegistros = true;
      this.lancamentosCNUserControl.Size = new System.Drawing.Size(646, 335);
      this.lancamentosCNUserControl.TabIndex = 13;
      this.lancamentosCNUserControl.TipoGradeContabil = ELDETEC.Radar.Objetos.TipoGradeContabil.Nenhuma;
      this.lancamentosCNUserControl.UtilizarRubricas = false;
      // 
      // valorContabilGridColumn
      // 
      this.valorContabilGridColumn.MappingName = null;
      this.valorContabilGridColumn.Text = "Valor Contábil";
      // 
      // codValorContabilGridColumn
      // 
      this.codValorContabilGridColumn.DefaultVisible = false;
      this.codValorContabilGridColumn.MappingName = null;
      this.codValorContabilGridColumn.Text = "Código Valor Contábil";
      // 
      // classificarGridColumn
      // 
      this.classificarGridColumn.MappingName = null;
      this.classificarGridColumn.Text = "Classificar por";
      // 
      // codClassificarGridColumn
      // 
      this.codClassificarGridColumn.DefaultVisible = false;
      this.codClassificarGridColumn.MappingName = null;
      this.codClassificarGridColumn.Text = "Código classificar por";
      // 
      // filialGridColumn
      // 
      this.filialGridColumn.MappingName = null;
      this.filialGridColumn.Text = "Filial Contábil";
      // 
      // codFilialGridColumn
      // 
      this.codFilialGridColumn.DefaultVisible = false;
      this.codFilialGridColumn.MappingName = null;
      this.codFilialGridColumn.Text = "Código Filial Contábil";
      // 
      // debitoGridColumn
      // 
      this.debitoGridColumn.MappingName = null;
      this.debitoGridColumn.Text = "Débito";
      // 
      // codDebitoGridColumn
      // 
      this.codDebitoGridColumn.DefaultVisible = false;
      this.codDebitoGridColumn.MappingName = null;
      this.codDebitoGridColumn.Text = "Código Débito";
      // 
      // creditoGridColumn
      // 
      this.creditoGridColumn.MappingName = null;
      this.creditoGridColumn.Text = "Crédito";
      // 
      // codCreditoGridColumn
      // 
      this.codCreditoGridColumn.DefaultVisible = false;
      this.codCreditoGridColumn.MappingName = null;
      this.codCreditoGridColumn.Text = "Código Crédito";
      // 
      // historicoGridColumn
      // 
      this.historicoGridColumn.MappingName = null;
      this.historicoGridColumn.Text = "Histórico";
      // 
      // codHistoricoGridColumn
      // 
      this.codHistoricoGridColumn.DefaultVisible = false;
      this.codHistoricoGridColumn.MappingName = null;
      this.codHistoricoGridColumn.Text = "Código Histórico";
      // 
      // dataPanel
      // 
      this.dataPanel.AutoScroll = true;
      this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(480, 190);
      this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.dataPanel.Controls.Add(this.lancamentosCNUserControl);
      this.dataPanel.Controls.Add(this.tipoGradeComboBox);
      this.dataPanel.Controls.Add(this.label4);
      this.dataPanel.Controls.Add(this.label3);
      this.dataPanel.Controls.Add(this.descricaoTextBox);
      this.dataPanel.Controls.Add(this.label2);
      this.dataPanel.Controls.Add(this.novoCodigoTextBox);
      this.dataPanel.Controls.Add(this.codigoTextBox);
      this.dataPanel.Controls.Add(this.label1);
      this.dataPanel.Controls.Add(this.acaoLabel);
      this.dataPanel.Controls.Add(this.okButton);
      this.dataPanel.Controls.Add(this.cancelarButton);
      this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dataPanel.Location = new System.Drawing.Point(0, 158);
      this.dataPanel.Name = "dataPanel";
      this.dataPanel.Size = new System.Drawing.Size(659, 461);
      this.dataPanel.TabIndex = 2;
      // 
      // mainMenu
      // 
      this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoMenuItem,
            this.editarMenuItem,
            this.exibirMenuItem,
            this.ajudaMenuItem});
      // 
      // imageList
      // 
      this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
      this.imageList.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList.Images.SetKeyName(0, "");
      // 
      // MainForm
      // 
      this.AcceptButton = this.okButton;
      this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.AfterDataModified);
      this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.None);
      this.formDataBinder.SetBindProperty(this, null);
      this.CancelButton = this.cancelarButton;
      this.ClientSize = new System.Drawing.Size(659, 641);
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
      this.Text = "MainForm";
      ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
      this.dataPanel.ResumeLayout(false);
      this.dataPanel.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

    #region Eventos do Form

    private void OnSair(object sender, System.EventArgs e) {
      // Cancel and Sair both exit the whole application, not just this form.
      Application.Exit();
    }
    #endregion Eventos do Form

    #region Manipuladores de eventos

    /// <summary>
    /// Sugere um novo código após a gravação dos registros.
    /// </summary>
    private void OnRegistrosGravados(object sender, RegistroEventArgs e) {
      // Runs during Grava; okButton_Click then calls OnInclusao, and the code suggested here is
      // already set when OnMostraRegistros checks the code box.
      SugereNovoCodigo();
    }

    /// <summary>
    /// Recupera os dados do form e os lançamentos para a grade contábil editada.
    /// </summary>
    private void OnRecuperaRegistros(object sender, RegistroEventArgs e) {
      // Copies the values of the bound controls into the records; because okButton_Click unbinds
      // one code box first, Codigo is read from a single control.
      formDataBinder.Recupera(e.Registros);
      // This assumes the event carries at least one record. The first one is the grid being
      // edited.
      GradeContabil grd = (GradeContabil)e.Registros[0].Editado;
      // The entries are cleared before being copied back from the user control, so entries removed
      // in the control are not kept on the record.
      grd.LimpaLancamentos();
      // Entries are added in the order the control returns them.
      foreach (LancamentoGradeContabil lcto in this.lancamentosCNUserControl.GetLancamentos()) { 
        grd.AdicionaLancamento(lcto);
      }
    }

    /// <summary>
    /// Retorna o Form de filtro a ser substituido pelo padrão da radar
    /// </summary>
    public override Form GetFiltroForm() {
      // The filter form comes from the entries control, whose filter is rebuilt by CriaFiltro each
      // time a company is opened.
      return this.lancamentosCNUserControl.FiltroForm;
    }

    /// <summary>
    /// Fills the form whenever the editor shows a record, whether a grid picked in the list or a
    /// fresh inclusion.
    /// </summary>
    private void OnMostraRegistros(object sender, RegistroEventArgs e) {
      // okButton_Click unbinds one of the two code boxes before saving. Both bindings are restored
      // here so Mostra fills both boxes again.
      this.formDataBinder.SetBindProperty(this.codigoTextBox, "Codigo");
      this.formDataBinder.SetBindProperty(this.novoCodigoTextBox, "Codigo");
      // Mostra writes the record's values into every bound control, including both code boxes.
      formDataBinder.Mostra(e.Registros);

      // Only one code box is editable at a time. The code box is used in inclusion, and the
      // new-code box is used when editing an existing grid.
      codigoTextBox.Enabled = Editor.EmInclusao;
      novoCodigoTextBox.Enabled = !Editor.EmInclusao;

      // As in OnRecuperaRegistros, the first record is the grid being shown.
      GradeContabil grd = (GradeContabil)e.Registros[0].Editado;
      // The grid is handed to the entries control before OnListaLancamentosAlterada counts its
      // entries, so the type combo locks as soon as a grid with entries is shown.
      lancamentosCNUserControl.SetGradeContabil(grd);
      OnListaLancamentosAlterada();

      if (Editor.EmInclusao) {
        // A new record matches no row, so any selection left in the list is cleared.
        wkGrid.Selections.Clear();
        // An empty box or "0" counts as no code, so a new code is suggested. Any other value the
        // user typed is kept.
        if (codigoTextBox.Text== "0" || codigoTextBox.Text == "") {
          SugereNovoCodigo();
        }
      }
    }

    private void OnInicializouEmpresa(object sender, EmpresaEventArgs e) {
      // The filter is built for the newly opened company before the grid reloads, and the form
      // then starts in inclusion mode.
      this.lancamentosCNUserControl.CriaFiltro(e);
      // The grid is reloaded after CriaFiltro, so it shows the new company's grids.
      this.wkGrid.Reload();

      Editor.OnInclusao();
      // The history data is refreshed for the newly opened company.
      this.lancamentosCNUserControl.AtualizaHistorico();
      // The include permission is evaluated again for each company that is opened.
      this.lancamentosCNUserControl.PodeIncluirRegistros = this.PodeIncluirRegistros();
    }

    /// <summary>
    /// When the validator reports invalid input nothing is saved, the bindings stay unchanged and
    /// the form keeps its current mode.
    /// </summary>
    private void okButton_Click(object sender, EventArgs e) {
      if (formValidator.IsValid) {
        // The wait cursor covers Recupera, Grava and the switch to inclusion.
        Cursor = Cursors.WaitCursor;
        try {
          if (Editor.EmInclusao) {
            // In inclusion only the code box is enabled, so the disabled new-code box is unbound
            // and Recupera reads the code from one control only.
            this.formDataBinder.SetBindProperty(this.novoCodigoTextBox, "");
          }
          else {
            // In editing the new-code box carries the code to save, so the original code box is
            // unbound instead.
            this.formDataBinder.SetBindProperty(this.codigoTextBox, "");
          }
          // Recupera must run before Grava, or the data from the form and the entries would not
          // reach the record being saved.
          Editor.Recupera();
          Editor.Grava();
          // After every save the form returns to inclusion mode, which fires OnMostraRegistros and
          // can suggest a fresh code.
          Editor.OnInclusao();
        }
        finally {
          // Restored in finally, so an exception thrown by Grava does not leave the wait cursor
          // on.
          Cursor = Cursors.Arrow;
        }
      }
    }
    #endregion

    #region Cabeçalho dos botões da grade

    private void exibirConfigurarListaMenuItem_Select(object sender, System.EventArgs e) {
      // The submenu is rebuilt each time it is selected. Clearing it first stops items from
      // accumulating.
      exibirConfigurarListaMenuItem.MenuItems.Clear();
      // The grid adds its own column configuration items to the emptied submenu.
      wkGrid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);

      // The rebuilt items are handed to the command list so they get their commands.
      radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
    }
    #endregion Cabeçalho dos botões da grade

    #endregion
    #region Eventos dos Controles

    private void tipoGradeComboBox_SelectedIndexChanged(object sender, EventArgs e) {
      // The entries control follows the selected type so its entries use the matching
      // classification.
      this.lancamentosCNUserControl.TipoGradeContabil = this.tipoGradeComboBox.TipoGradeContabilSelecionado;
    }


    /// <summary>
    /// The handler never sets e.Cancel, so focus always leaves the box; its only effect is possibly
    /// switching to editing an existing grid.
    /// </summary>
    private void codigoTextBox_Validating(object sender, CancelEventArgs e) {
      // Only the inclusion code box is checked; while editing, codes are typed in the new-code box
      // and no lookup runs.
      if (this.Editor.EmInclusao && this.codigoTextBox.Enabled) {
        // A code of 0, which an empty or unreadable box gives, skips the lookup.
        ushort codigo = this.codigoTextBox.Text.ParaUshort();
        if (codigo != 0) {
          // Existe returns the stored grid with that code, or null when there is none; for
          // example, typing 12 while grid 12 exists loads grid 12 for editing.
          GradeContabil grdExiste = Editor.GradeContabilBiz.Existe(codigo);
          if (grdExiste != null) {
            // Typing the code of an existing grid during inclusion opens that grid for editing
            // instead of creating a duplicate.
            Editor.EditaRegistros(grdExiste);
          }
        }
      }
    }
    #endregion

    #region Comandos dos Form

    private void consistirGradeCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
      // Checking needs an open company and a grid that already exists, not one being created.
      e.Enabled = RadarInstance.TemEmpresaAberta && !this.Editor.EmInclusao;
    }

		private void consistirGradeCommand_CommandExecute(object sender, EventArgs e) {
      // The command is already disabled in inclusion. This guard also stops an execute that
      // arrives without an update.
      if (this.Editor.EmInclusao) return;
      // The check covers the entries held by the entries control and returns one occurrence per
      // inconsistency found.
      OcorrenciaCollection cnjOcorrencia = this.lancamentosCNUserControl.VerificaInconsistenciasGradeContabil();
      if (cnjOcorrencia.Count > 0) {
        // Four columns 180 pixels wide and a 400-pixel message column, 1120 pixels in all.
        WKGridColumnCollection cnjColunas = new WKGridColumnCollection(new WKGridColumn[]{
          new WKGridColumn("Valor Contábil", 180, "ValorContabil"),
          new WKGridColumn("Conta Débito", 180, "Debito"),
          new WKGridColumn("Conta Crédito", 180, "Credito"),
          new WKGridColumn("Histórico", 180, "Historico"),
          new WKGridColumn("Mensagem", 400, "Message")
        });
        // The occurrence grid shows one column per entry field plus the message for each
        // inconsistency.
        OcorrenciaForm.MostraOcorrencias(cnjOcorrencia, cnjColunas, this.FindForm());
      }
      else {
        // With no inconsistencies, this reads the first selected record, which assumes something
        // is selected outside inclusion.
        GradeContabil grd = (GradeContabil)this.Editor.Selecionados[0].Editado;
        // Confirms success by naming the grid's code and description, for example "5 - Folha
        // mensal".
        this.MessageBox(string.Format("Não foram encontradas inconsistências na grade contábil \n'{0} - {1}'.", grd.Codigo, grd.Descricao));
      }
    }
    #endregion
  
  }
}
