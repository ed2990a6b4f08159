/*
 * A Windows Forms window for editing the RH permissions (Folha and Ponto modules) of each user in
 * the currently open empresa. The constructor installs a UsuariosPermissoesEditor as the base
 * Editor, and WKInitializeForm then connects that editor to the grid, the menu commands and the
 * empresa open/close events. When a grid row is shown, OnMostraRegistros loads that user's stored
 * PermissaoRH, or a default one, into permissoesUserControl, which holds the edit until it is
 * saved. OK runs gravaButton_Click, which validates and calls Editor.Grava; OnGravaRegistros
 * writes the permission and reads the all-bases flag back from e.Tag, and OnRegistrosGravados
 * resets the form.
 */
using System;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows;
using ELDETEC.Windows.Forms;
namespace JalreBex
{
    sealed class MainForm : RadarDataForm
    {
        private WKGridColumn nomeGridColumn;
        private WKGrid wkGrid;
        private WKGridColumn apelidoWkGridColumn;
        private WKGridColumn codigowkGridColumn;
        private PermissoesUserControl permissoesUserControl;
        private WKGridColumn supervisorwkGridColumn;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelarButton;
        private System.Windows.Forms.TextBox nomeTextBox;
        private System.Windows.Forms.Label nomeLabel;
        private System.Windows.Forms.Label apelidoLabel;
        private System.Windows.Forms.TextBox apelidoTextBox;
        private RadarStatusBar radarStatusBar;
        private RadarCommandList radarCommandList;
        private RadarToolBar radarToolBar;
        private System.Windows.Forms.Label codigoLabel;
        private System.Windows.Forms.TextBox codigoTextBox;
        private System.Windows.Forms.Label acaoLabel;
        private MainMenu mainMenu;
        private MenuItem arquivoMenuItem;
        private MenuItem arquivoAbrirEmpresaMenuItem;
        private MenuItem arquivoFecharEmpresaMenuItem;
        private MenuItem arquivoSairMenuItem;
        private MenuItem editarMenuItem;
        private MenuItem editarRecortarMenuItem;
        private MenuItem editarCopiarMenuItem;
        private MenuItem editarColarMenuItem;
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
        private ELDETEC.Windows.Forms.Validators.FormValidator formValidator;
        private MenuItem exibirBarraFerramentasMenuItem;

        private System.ComponentModel.IContainer components;

        private FormDataBinder formDataBinder;
        private System.Windows.Forms.Panel permissoesPanel;
        private System.Windows.Forms.GroupBox permissoesGroupBox;
        private WKSplitter horizontalSplitter;
        private MenuItem configurarListaMenuItem;
        private MenuItem exibirConfigurarListaPlaceHolderMenuItem;

        /// <summary>
        /// Casts the base Editor to UsuariosPermissoesEditor. It is only valid after the
        /// constructor has set it, and it throws if base.Editor is ever replaced by another editor
        /// type.
        /// </summary>
        internal UsuariosPermissoesEditor Editor
        {
            get { return (UsuariosPermissoesEditor)base.Editor; }
        }

        /// <summary>
        /// Looks up the personalization of the current empresa again on every access.
        /// gravaButton_Click reads it twice in one condition.
        /// </summary>
        private RadarPersonalizacaoBaseInfo RadarPersonalizacaoBaseInfo
        {
            get { return RadarInstance.LePersonalizacaoEmpresaAtual(RadarInstance.EmpresaAtual); }
        }
        
        public MainForm()
        {
            // This must come before WKInitializeForm, because that method subscribes to this
            // editor's events and hands it to the grid.
            base.Editor = new UsuariosPermissoesEditor();

            InitializeComponent();

            WKInitializeForm();
        }

        private void WKInitializeForm()
        {
            Editor.StatusBar = radarStatusBar;
            // These three handlers carry the whole edit cycle: show a record, persist its
            // permission, then reset the form after the save.
            Editor.MostraRegistros += new RegistroEventHandler(OnMostraRegistros);
            Editor.GravaRegistros += new RegistroEventHandler(OnGravaRegistros);
            Editor.RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);

            // The grid needs the editor before the command list takes the grid, so that grid-based
            // commands such as Atualizar act on this editor's records.
            wkGrid.Editor = Editor;
            radarCommandList.Grid = wkGrid;
            radarCommandList.SetCommand(arquivoAbrirEmpresaMenuItem, radarCommandList.AbreEmpresaCommand);
            radarCommandList.SetCommand(arquivoFecharEmpresaMenuItem, radarCommandList.FechaEmpresaCommand);
            radarCommandList.SetCommand(exibirAtualizarMenuItem, radarCommandList.AtualizarCommand);
            radarCommandList.SetCommand(acaoLabel, radarCommandList.AlteracaoConsultaCommand);
            radarCommandList.SetCommand(exibirBarraStatusMenuItem, radarCommandList.ExibirBarraStatusCommand);
            radarCommandList.SetCommand(ajudaSobreMenuItem, radarCommandList.SobreCommand);
            radarCommandList.SetCommand(ajudaAjudaRadarMenuItem, radarCommandList.AjudaDoRadarCommand);
            radarCommandList.SetCommand(ajudaConteudoIndiceMenuItem, radarCommandList.ConteudoEIndiceCommand);
            radarCommandList.SetCommand(exibirBarraFerramentasMenuItem, radarCommandList.ExibirBarraFerramentasCommand);
            radarCommandList.SetCommand(arquivoSairMenuItem, radarCommandList.SairCommand);
            radarCommandList.SetCommand(editarCopiarMenuItem, radarCommandList.CopiarCommand);
            radarCommandList.SetCommand(editarColarMenuItem, radarCommandList.ColarCommand);
            radarCommandList.SetCommand(editarRecortarMenuItem, radarCommandList.RecortarCommand);
            // Replaces the designer text "&Sobre" with one that includes the running application's
            // name.
            ajudaSobreMenuItem.Text = @"&Sobre " + WinApp.Current.Nome;

            radarToolBar.SobreToolBarButton.Visible = false;
            radarToolBar.LocalizarToolBarButton.Visible = false;
            radarToolBar.ImprimirToolBarButton.Visible = false;
            radarToolBar.AcoesSeparatorToolBarButton.Visible = false;

            // Inclusion, clearing, filtering and deletion are hidden, so the only record action
            // left on the toolbar is editing the existing users.
            radarToolBar.IncluirToolBarButton.Visible = false;
            radarToolBar.LimparToolBarButton.Visible = false;
            radarToolBar.FiltroToolBarButton.Visible = false;
            radarToolBar.ExcluirToolBarButton.Visible = false;
            
            RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
            RadarInstance.FechouEmpresa += OnFechouEmpresa;

        }

        /// <summary>
        /// Rebuilds the Configurar Lista submenu each time it is selected. Clear also removes the
        /// empty placeholder item, which exists so the item opens as a submenu before any real
        /// entries are added.
        /// </summary>
        private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
        {
            configurarListaMenuItem.MenuItems.Clear();

            wkGrid.AdicionaMenuConfiguracao(configurarListaMenuItem);
            radarCommandList.SetCommandsGrid(configurarListaMenuItem.MenuItems);
        }

        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            AtualizaMainForm();
        }

        private  void OnSair(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Only a supervisor of the Folha module in the current empresa has access to this form.
        /// </summary>
        public override bool PossuiPermissao()
        {
            return RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual,
                                                  new PermissaoAcesso(Modulo.Folha, TipoPermissaoEmpresarial.Supervisor));
        }

        public override bool PodeIncluirRegistros()
        {
            return PossuiPermissao();
        }

        /// <summary>
        /// Enables the Pessoal permissions only when the empresa has the Folha module, and Ponto
        /// only when it has Ponto. The form is then reset.
        /// </summary>
        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            permissoesUserControl.HabilitarPermissao(TipoPermissaoRH.Pessoal, RadarInstance.EmpresaAtual.PossuiModulo(Modulo.Folha));
            permissoesUserControl.HabilitarPermissao(TipoPermissaoRH.Ponto, RadarInstance.EmpresaAtual.PossuiModulo(Modulo.Ponto));
            AtualizaMainForm();
        }

        private void OnFechouEmpresa(object sender, EmpresaEventArgs empresaEventArgs)
        {
            permissoesUserControl.AtualizaListBoxes();
        }

        /// <summary>
        /// Builds the default for a user with no stored permission: supervisor in each module the
        /// empresa has. If it has neither module, the result is an empty PermissaoRH.
        /// </summary>
        private PermissaoRH MontaPermissaoNovoUsuario()
        {
            PermissaoRH permissaoRH = new PermissaoRH();

            if (RadarInstance.EmpresaAtual.PossuiModulo(Modulo.Folha))
            {
                permissaoRH.SetPermissao(new PermissaoFuncionarioFolha() { Supervisor = true });
            }
            if (RadarInstance.EmpresaAtual.PossuiModulo(Modulo.Ponto))
            {
                permissaoRH.SetPermissao(new PermissaoFuncionarioPonto() { Supervisor = true });
            }
            return permissaoRH;

        }

        private void OnMostraRegistros(object sender, RegistroEventArgs e)
        {
            // Only the first record of the event is shown. A Codigo of 0 returns early and leaves
            // the previous contents of the controls in place.
            UsuarioPermissoes usuario = (UsuarioPermissoes)e.Registros[0].Editado;
            if (usuario.Codigo == 0)
                return;
            PermissaoRH permissaoRH = Editor.PermissaoRHBiz.Le((int)usuario.Codigo);
            // When Le returns null (no stored permission), the control is given the supervisor
            // default instead.
            permissoesUserControl.SetPermissaoUsuario(permissaoRH ?? MontaPermissaoNovoUsuario());
            permissoesUserControl.TrocouUsuario();
            nomeTextBox.Text = usuario.Nome;
            apelidoTextBox.Text = usuario.Apelido;
            codigoTextBox.Text = usuario.Codigo.ToString();
        }

        /// <summary>
        /// Reads the permission as it is currently edited in the control and stamps it with the
        /// user's Codigo. Both validation and saving use this method.
        /// </summary>
        private PermissaoRH MontaPermissaoFolha(UsuarioPermissoes usuario)
        {
            PermissaoRH permissaoFolha = permissoesUserControl.RecuperaPermissaoUsuario();
            permissaoFolha.IdUsuario = (int)usuario.Codigo;
            return permissaoFolha;
        }

        /// <summary>
        /// Puts the editor back into inclusion mode, reloads the grid with no selection and empties
        /// the read-only user fields.
        /// </summary>
        private void AtualizaMainForm()
        {
            Editor.OnInclusao();
            SetFocusInPrimeiroControle();
            wkGrid.GridControl.Selections.Clear();
            wkGrid.GridControl.Reload();
            permissoesUserControl.AtualizaUserControl();
            nomeTextBox.Clear();
            apelidoTextBox.Clear();
            codigoTextBox.Clear();
        }

        private void gravaButton_Click(object sender, EventArgs e)
        {
            // The finally block restores the cursor even if the save throws.
            Cursor = Cursors.WaitCursor;

            try
            {
                 UsuarioPermissoes usuario = (UsuarioPermissoes)Editor.Selecionados[0].Editado;
                // Codigo 0 or negative means no real user is selected.
                if (usuario.Codigo > 0)
                {
                    // The permission built here is used only for validation. OnGravaRegistros
                    // builds it again from the control when the editor saves.
                    if (MontaPermissaoFolha(usuario).TemPermissaoRH())
                    {
                        bool gravarSaoPaulo = false;

                        // The prompt appears only when the empresa has Folha, a personalization
                        // exists and its CopiaEscritorio is set. In every other case the flag
                        // stays false and only the current base is written.
                        if (RadarInstance.EmpresaAtual.PossuiModulo(Modulo.Folha) && RadarPersonalizacaoBaseInfo != null && RadarPersonalizacaoBaseInfo.CopiaEscritorio)
                        {
                            gravarSaoPaulo = MessageBox("Confirma a alteração das permissões do usuário em todas as bases de dados registradas?", "Radar Folha", MessageBoxIcon.Question, MessageBoxButtons.YesNo) == DialogResult.Yes;
                        }

                        // The chosen flag reaches OnGravaRegistros through e.Tag.
                        this.Editor.Grava(gravarSaoPaulo);
                    }
                    else
                        MessageBox("As permissões do usuário devem ser informadas.");
                }
                else
                    MessageBox("Usuário não selecionado", "Permissões");
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Saves the permission of the first record. A Codigo of 0 skips every write.
        /// </summary>
        private void OnGravaRegistros(object sender, RegistroEventArgs e)
        {
            UsuarioPermissoes usuario = (UsuarioPermissoes)e.Registros[0].Editado;
            if (usuario.Codigo != 0)
            {
                PermissaoRH permissaoRH = MontaPermissaoFolha(usuario);
                // Grava takes the permission by ref and may replace it, so the returned instance
                // is what goes back into the control and to the other bases.
                Editor.PermissaoRHBiz.Grava(ref permissaoRH);
                permissoesUserControl.SetPermissaoUsuario(permissaoRH);
                // NOTA: Estamos passando o 'tag' que diz se é para gravar o Escritorio ou não.
                bool gravarSaoPaulo = Convert.ToBoolean(e.Tag.ToString());
                if (gravarSaoPaulo)
                {
                    // para gravar usuario em todas as bases
                    Editor.PermissaoRHBiz.GravaUsuarioEmBiros(usuario.Apelido, permissaoRH);
                }
            }
        }

        /// <summary>
        /// The components container owns radarCommandList and mainMenu, so disposing it releases
        /// them as well.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid columns map to Codigo, Nome, Apelido and Supervisor. OK is the
        /// AcceptButton, so Enter also runs gravaButton_Click. Cancelar and Sair both call OnSair,
        /// which exits the whole application instead of only closing this form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.wkGrid = new ELDETEC.Windows.Forms.WKGrid();
            this.codigowkGridColumn = new ELDETEC.Windows.Forms.WKGridColumn();
            this.nomeGridColumn = new ELDETEC.Windows.Forms.WKGridColumn();
            this.apelidoWkGridColumn = new ELDETEC.Windows.Forms.WKGridColumn();
            this.supervisorwkGridColumn = new ELDETEC.Windows.Forms.WKGridColumn();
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
            this.editarMenuItem = new System.Windows.Forms.MenuItem();
            this.editarRecortarMenuItem = new System.Windows.Forms.MenuItem();
            this.editarCopiarMenuItem = new System.Windows.Forms.MenuItem();
            this.editarColarMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirBarraStatusMenuItem = new System.Windows.Forms.MenuItem();
            this.separadorMenuItem4 = new System.Windows.Forms.MenuItem();
            this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
            this.separator5MenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
            this.codigoLabel = new System.Windows.Forms.Label();
            this.codigoTextBox = new System.Windows.Forms.TextBox();
            this.permissoesGroupBox = new System.Windows.Forms.GroupBox();
            this.permissoesUserControl = new JalreBex.PermissoesUserControl();
            this.horizontalSplitter = new ELDETEC.Windows.Forms.WKSplitter();
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.formValidator = new ELDETEC.Windows.Forms.Validators.FormValidator();
            this.formDataBinder = new ELDETEC.Windows.Forms.FormDataBinder();
            this.permissoesPanel = new System.Windows.Forms.Panel();
            this.configurarListaMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
            this.permissoesGroupBox.SuspendLayout();
            this.permissoesPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // wkGrid
            // 
            this.formDataBinder.SetBindActions(this.wkGrid, ELDETEC.Windows.Forms.DataBindActions.Form);
            this.formDataBinder.SetBindFormat(this.wkGrid, ELDETEC.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.wkGrid, null);
            this.wkGrid.Columns.AddRange(new ELDETEC.Windows.Forms.WKGridColumn[] {
                                                                                 this.codigowkGridColumn,
                                                                                 this.nomeGridColumn,
                                                                                 this.apelidoWkGridColumn,
                                                                                 this.supervisorwkGridColumn});
            this.radarCommandList.SetCommand(this.wkGrid, null);
            this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkGrid.Location = new System.Drawing.Point(0, 27);
            this.wkGrid.Name = "wkGrid";
            this.wkGrid.Size = new System.Drawing.Size(659, 162);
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
            this.formDataBinder.SetBindActions(this.okButton, ELDETEC.Windows.Forms.DataBindActions.Form);
            this.formDataBinder.SetBindFormat(this.okButton, ELDETEC.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.okButton, null);
            this.radarCommandList.SetCommand(this.okButton, null);
            this.okButton.Location = new System.Drawing.Point(487, 312);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 8;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.gravaButton_Click);
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.cancelarButton, ELDETEC.Windows.Forms.DataBindActions.Form);
            this.formDataBinder.SetBindFormat(this.cancelarButton, ELDETEC.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.cancelarButton, null);
            this.radarCommandList.SetCommand(this.cancelarButton, null);
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(568, 312);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 9;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.UseVisualStyleBackColor = true;
            this.cancelarButton.Click += new System.EventHandler(this.OnSair);
            // 
            // nomeTextBox
            // 
            this.nomeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.nomeTextBox, ELDETEC.Windows.Forms.DataBindActions.Form);
            this.formDataBinder.SetBindFormat(this.nomeTextBox, ELDETEC.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.nomeTextBox, null);
            this.radarCommandList.SetCommand(this.nomeTextBox, null);
            this.nomeTextBox.Location = new System.Drawing.Point(66, 38);
            this.nomeTextBox.Name = "nomeTextBox";
            this.nomeTextBox.ReadOnly = true;
            this.nomeTextBox.Size = new System.Drawing.Size(579, 20);
            this.nomeTextBox.TabIndex = 4;
            // 
            // nomeLabel
            // 
            this.nomeLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.nomeLabel, ELDETEC.Windows.Forms.DataBindActions.Form);
            this.formDataBinder.SetBindFormat(this.nomeLabel, ELDETEC.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.nomeLabel, null);
            this.radarCommandList.SetCommand(this.nomeLabel, null);
            this.nomeLabel.Location = new System.Drawing.Point(10, 41);
            this.nomeLabel.Name = "nomeLabel";
            this.nomeLabel.Size = new System.Drawing.Size(38, 13);
            this.nomeLabel.TabIndex = 3;
            this.nomeLabel.Text = "Nome:";
            // 
            // apelidoLabel
            // 
            this.apelidoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.apelidoLabel, ELDETEC.Windows.Forms.DataBindActions.Form);
            this.formDataBinder.SetBindFormat(this.apelidoLabel, ELDETEC.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.apelidoLabel, null);
            this.radarCommandList.SetCommand(this.apelidoLabel, null);
            this.apelidoLabel.Location = new System.Drawing.Point(10, 67);
            this.apelidoLabel.Name = "apelidoLabel";
            this.apelidoLabel.Size = new System.Drawing.Size(45, 13);
            this.apelidoLabel.TabIndex = 5;
            this.apelidoLabel.Text = "Apelido:";
            // 
            // apelidoTextBox
            // 
            this.apelidoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.apelidoTextBox, ELDETEC.Windows.Forms.DataBindActions.Form);
            this.formDataBinder.SetBindFormat(this.apelidoTextBox, ELDETEC.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.apelidoTextBox, null);
            this.radarCommandList.SetCommand(this.apelidoTextBox, null);
            this.apelidoTextBox.Location = new System.Drawing.Point(66, 64);
            this.apelidoTextBox.Name = "apelidoTextBox";
            this.apelidoTextBox.ReadOnly = true;
            this.apelidoTextBox.Size = new System.Drawing.Size(579, 20);
            this.apelidoTextBox.TabIndex = 6;
            // 
            // radarStatusBar
            // 
            this.formDataBinder.SetBindActions(this.radarStatusBar, ELDETEC.Windows.Forms.DataBindActions.Form);
            this.formDataBinder.SetBindFormat(this.radarStatusBar, ELDETEC.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
            this.radarCommandList.SetCommand(this.radarStatusBar, null);
            this.radarStatusBar.ExibirFiltro = false;
            this.radarStatusBar.Location = new System.Drawing.Point(0, 534);
            this.radarStatusBar.Name = "radarStatusBar";
            this.radarStatusBar.ShowPanels = true;
            this.radarStatusBar.Size = new System.Drawing.Size(659, 22);
            this.radarStatusBar.TabIndex = 3;
            // 
            // radarCommandList
            // 
            this.radarCommandList.StatusBar = this.radarStatusBar;
            this.radarCommandList.ToolBar = this.radarToolBar;
            // 
            // radarToolBar
            // 
            this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.formDataBinder.SetBindActions(this.radarToolBar, ELDETEC.Windows.Forms.DataBindActions.Form);
            this.formDataBinder.SetBindFormat(this.radarToolBar, ELDETEC.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.radarToolBar, null);
            this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
            this.radarToolBar.DropDownArrows = true;
            this.radarToolBar.Location = new System.Drawing.Point(0, 0);
            this.radarToolBar.Name = "radarToolBar";
            this.radarToolBar.RadarCommandList = this.radarCommandList;
            this.radarToolBar.ShowToolTips = true;
            this.radarToolBar.Size = new System.Drawing.Size(659, 27);
            this.radarToolBar.TabIndex = 0;
            // 
            // acaoLabel
            // 
            this.formDataBinder.SetBindActions(this.acaoLabel, ELDETEC.Windows.Forms.DataBindActions.Form);
            this.formDataBinder.SetBindFormat(this.acaoLabel, ELDETEC.Windows.Forms.DataBindFormat.Nenhum);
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
            // editarMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarMenuItem, null);
            this.editarMenuItem.Index = 1;
            this.editarMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                           this.editarRecortarMenuItem,
                                                                                           this.editarCopiarMenuItem,
                                                                                           this.editarColarMenuItem});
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
            // exibirMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirMenuItem, null);
            this.exibirMenuItem.Index = 2;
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
            this.codigoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.codigoLabel, ELDETEC.Windows.Forms.DataBindActions.Form);
            this.formDataBinder.SetBindFormat(this.codigoLabel, ELDETEC.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.codigoLabel, null);
            this.radarCommandList.SetCommand(this.codigoLabel, null);
            this.codigoLabel.Location = new System.Drawing.Point(10, 15);
            this.codigoLabel.Name = "codigoLabel";
            this.codigoLabel.Size = new System.Drawing.Size(43, 13);
            this.codigoLabel.TabIndex = 1;
            this.codigoLabel.Text = "Código:";
            // 
            // codigoTextBox
            // 
            this.formDataBinder.SetBindActions(this.codigoTextBox, ELDETEC.Windows.Forms.DataBindActions.Form);
            this.formDataBinder.SetBindFormat(this.codigoTextBox, ELDETEC.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.codigoTextBox, null);
            this.radarCommandList.SetCommand(this.codigoTextBox, null);
            this.codigoTextBox.Location = new System.Drawing.Point(66, 12);
            this.codigoTextBox.Name = "codigoTextBox";
            this.codigoTextBox.ReadOnly = true;
            this.codigoTextBox.Size = new System.Drawing.Size(52, 20);
            this.codigoTextBox.TabIndex = 2;
            // 
            // permissoesGroupBox
            // 
            this.permissoesGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinder.SetBindActions(this.permissoesGroupBox, ELDETEC.Windows.Forms.DataBindActions.Form);
            this.formDataBinder.SetBindFormat(this.permissoesGroupBox, ELDETEC.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.permissoesGroupBox, null);
            this.radarCommandList.SetCommand(this.permissoesGroupBox, null);
            this.permissoesGroupBox.Controls.Add(this.permissoesUserControl);
            this.permissoesGroupBox.Location = new System.Drawing.Point(8, 90);
            this.permissoesGroupBox.Name = "permissoesGroupBox";
            this.permissoesGroupBox.Size = new System.Drawing.Size(465, 244);
            this.permissoesGroupBox.TabIndex = 7;
            this.permissoesGroupBox.TabStop = false;
            this.permissoesGroupBox.Text = "Permissões";
            // 
            // permissoesUserControl
            // 
            this.permissoesUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.permissoesUserControl, ELDETEC.Windows.Forms.DataBindActions.Form);
            this.formDataBinder.SetBindFormat(this.permissoesUserControl, ELDETEC.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.permissoesUserControl, null);
            this.radarCommandList.SetCommand(this.permissoesUserControl, null);
            this.permissoesUserControl.Location = new System.Drawing.Point(5, 15);
            this.permissoesUserControl.MinimumSize = new System.Drawing.Size(453, 223);
            this.permissoesUserControl.Name = "permissoesUserControl";
            this.permissoesUserControl.Size = new System.Drawing.Size(453, 223);
            this.permissoesUserControl.TabIndex = 7;
            // 
            // horizontalSplitter
            // 
            this.formDataBinder.SetBindActions(this.horizontalSplitter, ELDETEC.Windows.Forms.DataBindActions.Form);
            this.formDataBinder.SetBindFormat(this.horizontalSplitter, ELDETEC.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.horizontalSplitter, null);
            this.radarCommandList.SetCommand(this.horizontalSplitter, null);
            this.horizontalSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.horizontalSplitter.Location = new System.Drawing.Point(0, 189);
            this.horizontalSplitter.Name = "horizontalSplitter";
            this.horizontalSplitter.Size = new System.Drawing.Size(659, 3);
            this.horizontalSplitter.TabIndex = 2;
            this.horizontalSplitter.TabStop = false;
            // 
            // mainMenu
            // 
            this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                     this.arquivoMenuItem,
                                                                                     this.editarMenuItem,
                                                                                     this.exibirMenuItem,
                                                                                     this.ajudaMenuItem});
            // 
            // permissoesPanel
            // 
            this.permissoesPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.permissoesPanel.Controls.Add(this.permissoesGroupBox);
            this.permissoesPanel.Controls.Add(this.okButton);
            this.permissoesPanel.Controls.Add(this.cancelarButton);
            this.permissoesPanel.Controls.Add(this.codigoTextBox);
            this.permissoesPanel.Controls.Add(this.codigoLabel);
            this.permissoesPanel.Controls.Add(this.nomeTextBox);
            this.permissoesPanel.Controls.Add(this.apelidoTextBox);
            this.permissoesPanel.Controls.Add(this.nomeLabel);
            this.permissoesPanel.Controls.Add(this.apelidoLabel);
            this.permissoesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.permissoesPanel.Location = new System.Drawing.Point(0, 189);
            this.permissoesPanel.Name = "permissoesPanel";
            this.permissoesPanel.Size = new System.Drawing.Size(659, 345);
            this.permissoesPanel.TabIndex = 0;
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
            // MainForm
            // 
            this.AcceptButton = this.okButton;
            this.formDataBinder.SetBindActions(this, ELDETEC.Windows.Forms.DataBindActions.Form);
            this.formDataBinder.SetBindFormat(this, ELDETEC.Windows.Forms.DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this, null);
            this.CancelButton = this.cancelarButton;
            this.ClientSize = new System.Drawing.Size(659, 556);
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
            this.permissoesPanel.ResumeLayout(false);
            this.permissoesPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
