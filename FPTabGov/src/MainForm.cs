/*
 * Hosts one government-table editor at a time, either the income tax (IRRF) or the social security
 * (INSS) table, in a single Radar main window, and lets the user switch between them from the
 * Cadastros menu or two toolbar buttons. ExibeIRRF and ExibeINSS build the chosen control and pass
 * it to InicializaEditor, which disposes the previous one and rebinds Editor, DataControlsParent,
 * the accept and cancel buttons and the status bar to the new control. The field controleAtual
 * holds the displayed control and drives the checked state of both commands. Whether editing is
 * enabled comes from PodeIncluirRegistros and is applied again whenever a company is initialized.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar;
using WK.Windows.Forms;
using ELDETEC.Radar.Folha.Biz;
using WK.Windows;

namespace FPTabGov
{
	/// <summary>
	/// Formulário principal da aplicação.
	/// </summary>
    public class MainForm : RadarMainForm
    {
        #region Declarações de designer

        private RadarStatusBar radarStatusBar;
        private RadarCommandList radarCommandList;
        private RadarToolBar radarToolBar;
        private System.Windows.Forms.MainMenu mainMenu;
        private System.Windows.Forms.MenuItem arquivoMenuItem;
        private System.Windows.Forms.MenuItem arquivoAbrirEmpresaMenuItem;
        private System.Windows.Forms.MenuItem arquivoFecharEmpresaMenuItem;
        private System.Windows.Forms.MenuItem arquivoImprimirMenuItem;
        private System.Windows.Forms.MenuItem arquivoSairMenuItem;
        private System.Windows.Forms.MenuItem editarMenuItem;
        private System.Windows.Forms.MenuItem editarIncluirMenuItem;
        private System.Windows.Forms.MenuItem exibirMenuItem;
        private System.Windows.Forms.MenuItem exibirBarraStatusMenuItem;
        private System.Windows.Forms.MenuItem separator1MenuItem;
        private System.Windows.Forms.MenuItem separator2MenuItem;
        private System.Windows.Forms.MenuItem separadorMenuItem4;
        private System.Windows.Forms.MenuItem ajudaMenuItem;
        private System.Windows.Forms.MenuItem ajudaAjudaRadarMenuItem;
        private System.Windows.Forms.MenuItem ajudaConteudoIndiceMenuItem;
        private System.Windows.Forms.MenuItem separator5MenuItem;
        private System.Windows.Forms.MenuItem ajudaSobreMenuItem;
        private System.Windows.Forms.MenuItem exibirAtualizarMenuItem;
        private System.Windows.Forms.MenuItem editarLimparMenuItem;
        private System.Windows.Forms.MenuItem cadastrosMenuItem;
        private System.Windows.Forms.MenuItem cadastroIRRFMenuItem;
        private System.Windows.Forms.MenuItem cadastroINSSMenuItem;

        #region Designer
        
        private WK.Windows.Forms.Command exibirINSSCommand;
        private System.ComponentModel.IContainer components;
        #endregion

        private WK.Windows.Forms.Command exibirIRRFCommand;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ToolBarButton ToolBarButtonIRRF;
        private System.Windows.Forms.ToolBarButton ToolBarButtonINSS;
        private System.Windows.Forms.MenuItem exibirBarraFerramentasMenuItem;
        #endregion

        #region Campos privados
        /// <summary>
        /// The editor control now on screen; it is null only until the constructor's first
        /// ExibeIRRF, and InicializaEditor disposes it before replacing it.
        /// </summary>
        private TabelaGovernoUserControl controleAtual;
        #endregion

        #region Construtor
        public MainForm()
        {
            InitializeComponent();

            WKInitializeForm();

        
            // The count must be read before the two images are appended, because it becomes the
            // index of the first one; with 10 existing images, IRRF gets index 10 and INSS gets
            // 11.
            int qtdImagens = this.radarToolBar.ImageList.Images.Count;


            this.radarToolBar.ImageList.Images.Add(this.imageList.Images[0]);
            this.radarToolBar.ImageList.Images.Add(this.imageList.Images[1]);

            ToolBarButtonIRRF.ImageIndex = qtdImagens;
            ToolBarButtonINSS.ImageIndex = qtdImagens + 1;

            this.SetFocusInPrimeiroControle();
        }
        #endregion

        #region Event handlers
        private void MainForm_Load(object sender, System.EventArgs e)
        {
            // The "T" argument picks the initial table; the constructor has already shown IRRF
            // with editing enabled, so "IRRF" or "INSS" rebuilds the control with the real
            // permission, while any other value leaves the constructor's control as it is.
            String argumento = RadarWinApp.GetArgumento("T");

            // This rebuilds the control with editing items enabled according to
            // PodeIncluirRegistros.
            if (argumento.ToUpper().Equals("IRRF"))
                this.ExibeIRRF(this.PodeIncluirRegistros());
            else if (argumento.ToUpper().Equals("INSS"))
                this.ExibeINSS(this.PodeIncluirRegistros());
        }
        #endregion

        #region Métodos de BaseForm sobrescritos
        /// <summary>
        /// The form is accessible with either the inclusion permission or the plain TabelaGoverno
        /// permission, so a user who can include records can always open it.
        /// </summary>
        public override bool PossuiPermissao()
        {
            return this.PodeIncluirRegistros() || RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, 
                new PermissaoAcesso(Modulo.Folha, TipoPermissaoFolha.TabelaGoverno));
        }

        /// <summary>
        /// Verifica se pode incluir registros.
        /// </summary>
        /// <value><c>true</c> se pode incluir registro; caso contrário <c>false</c>.</value>
        public override bool PodeIncluirRegistros()
        {
            // In a CR environment the tables are read-only whatever permission the user holds.
            if (RadarInstance.EhAmbienteCR())
                return false;
            return RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, 
                new PermissaoAcesso(Modulo.Folha, TipoPermissaoFolha.IncluirTabelaGoverno));
        }
        #endregion

        #region Inicialização da janela
        /// <summary>
        /// Um membro personalizado desse formulário, que segue o padrão 
        /// dos formulários do Radar
        /// </summary>
        private void WKInitializeForm()
        {
            // Associa os componentes visuais com os itens de comando na radarCommandList
            radarCommandList.SetCommand(arquivoAbrirEmpresaMenuItem, radarCommandList.AbreEmpresaCommand);
            radarCommandList.SetCommand(arquivoFecharEmpresaMenuItem, radarCommandList.FechaEmpresaCommand);
            radarCommandList.SetCommand(exibirAtualizarMenuItem, radarCommandList.AtualizarCommand);
            radarCommandList.SetCommand(editarIncluirMenuItem, radarCommandList.IncluirCommand);
            radarCommandList.SetCommand(exibirBarraStatusMenuItem, radarCommandList.ExibirBarraStatusCommand);
            radarCommandList.SetCommand(editarLimparMenuItem, radarCommandList.LimparCommand);
            radarCommandList.SetCommand(ajudaSobreMenuItem, radarCommandList.SobreCommand);
            radarCommandList.SetCommand(ajudaAjudaRadarMenuItem, radarCommandList.AjudaDoRadarCommand);
            radarCommandList.SetCommand(ajudaConteudoIndiceMenuItem, radarCommandList.ConteudoEIndiceCommand);
            radarCommandList.SetCommand(arquivoSairMenuItem, radarCommandList.SairCommand);

            radarCommandList.SetCommand(exibirBarraFerramentasMenuItem, radarCommandList.ExibirBarraFerramentasCommand);

            // These menu items use the form's own commands, whose CommandExecute handlers swap the
            // displayed table.
            radarCommandList.SetCommand(cadastroINSSMenuItem, this.exibirINSSCommand);
            radarCommandList.SetCommand(cadastroIRRFMenuItem, this.exibirIRRFCommand);

            // Toolbar buttons from the shared Radar toolbar that this window doesn't use are
            // hidden.
            radarToolBar.FiltroToolBarButton.Visible = false;
            radarToolBar.ExcluirToolBarButton.Visible = false;
            radarToolBar.LocalizarToolBarButton.Visible = false;
            radarToolBar.ImprimirToolBarButton.Visible = false;
            radarToolBar.SobreToolBarButton.Visible = false;
            arquivoImprimirMenuItem.Visible = false;

            // "Separador" de fim do menu Arquivo
            separator2MenuItem.Visible = false;

            // Inicializa o GerenciadorControlesPermissoes
            this.GerenciadorControlesPermissoes.CommandList = this.radarCommandList;


            // The IRRF control must be shown before Editor.OnInclusao below, because
            // InicializaEditor is what assigns this.Editor.
            if (this.controleAtual == null)
            {
                this.ExibeIRRF(true);
            }

            // Inicialmente, o editor não está em edição, apenas em inclusão
            this.Editor.OnInclusao();

            // Trata os itens que precisam de empresa aberta
            this.exibirINSSCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(RadarCommandList.TemEmpresaAbertaCommandUpdate);
            // This handler is added alongside the designer's CommandUpdate handler, so each
            // command is checked by the displayed table and also depends on an open company.
            this.exibirIRRFCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(RadarCommandList.TemEmpresaAbertaCommandUpdate);

            // Associa o evento de inicialização da empresa a uma rotina de inicialização do form
            RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
        }

        /// <summary>
        /// Inicializa os modos ao chamar o evento OnInicializouEmpresa
        /// </summary>
        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            // Atualiza os valores da tabela do governo
            TabelaGovernoBiz.AtualizarTabelaGoverno();
            // After a company is initialized the table data is refreshed and editing is re-enabled
            // or disabled, since the permission depends on the current company.
            if (controleAtual != null)
                controleAtual.HabilitarItensEditors(this.PodeIncluirRegistros());
        }
        #endregion

        #region Outros
        /// <summary>
        /// controleAtual is created at run time and is not in components, so it is disposed here
        /// explicitly.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Dispose de controles não presentes na inicialização do form manualmente

            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                if (controleAtual != null)
                    controleAtual.Dispose();
            }


            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// The designer binds the toolbar buttons and the Cadastros items to exibirIRRFCommand and
        /// exibirINSSCommand; the remaining menu items get their Radar commands later in
        /// WKInitializeForm.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.radarToolBar = new ELDETEC.Radar.Windows.RadarToolBar();
            this.ToolBarButtonIRRF = new System.Windows.Forms.ToolBarButton();
            this.ToolBarButtonINSS = new System.Windows.Forms.ToolBarButton();
            this.radarCommandList = new ELDETEC.Radar.Windows.RadarCommandList(this.components);
            this.exibirIRRFCommand = new WK.Windows.Forms.Command(this.components);
            this.exibirINSSCommand = new WK.Windows.Forms.Command(this.components);
            this.radarStatusBar = new ELDETEC.Radar.Windows.RadarStatusBar();
            this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.separator1MenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoImprimirMenuItem = new System.Windows.Forms.MenuItem();
            this.separator2MenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoSairMenuItem = new System.Windows.Forms.MenuItem();
            this.editarMenuItem = new System.Windows.Forms.MenuItem();
            this.editarIncluirMenuItem = new System.Windows.Forms.MenuItem();
            this.editarLimparMenuItem = new System.Windows.Forms.MenuItem();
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
            this.cadastrosMenuItem = new System.Windows.Forms.MenuItem();
            this.cadastroINSSMenuItem = new System.Windows.Forms.MenuItem();
            this.cadastroIRRFMenuItem = new System.Windows.Forms.MenuItem();
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.imageList = new System.Windows.Forms.ImageList(this.components);

            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
            this.SuspendLayout();
            // 
            // radarToolBar
            // 
            this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.radarToolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.ToolBarButtonIRRF,
            this.ToolBarButtonINSS});
            this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
            this.radarToolBar.DropDownArrows = true;
            this.radarToolBar.Location = new System.Drawing.Point(0, 0);
            this.radarToolBar.Name = "radarToolBar";
            this.radarToolBar.RadarCommandList = this.radarCommandList;
            this.radarToolBar.ShowToolTips = true;
            this.radarToolBar.Size = new System.Drawing.Size(921, 27);
            this.radarToolBar.TabIndex = 0;
            // 
            // ToolBarButtonIRRF
            // 
            this.radarCommandList.SetCommand(this.ToolBarButtonIRRF, this.exibirIRRFCommand);
            this.ToolBarButtonIRRF.Name = "ToolBarButtonIRRF";
            // 
            // ToolBarButtonINSS
            // 
            this.radarCommandList.SetCommand(this.ToolBarButtonINSS, this.exibirINSSCommand);
            this.ToolBarButtonINSS.Name = "ToolBarButtonINSS";
            // 
            // radarCommandList
            // 
            this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
            this.exibirINSSCommand,
            this.exibirIRRFCommand});
            this.radarCommandList.StatusBar = this.radarStatusBar;
            this.radarCommandList.ToolBar = this.radarToolBar;
            // 
            // exibirIRRFCommand
            // 
            this.exibirIRRFCommand.Description = "Cadastrar imposto de renda";
            this.exibirIRRFCommand.ToolTipText = "Imposto de Renda";
            this.exibirIRRFCommand.UpdateOnly = false;
            this.exibirIRRFCommand.CommandExecute += new System.EventHandler(this.exibirIRRFCommand_CommandExecute);
            this.exibirIRRFCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.exibirIRRFCommand_CommandUpdate);
            // 
            // exibirINSSCommand
            // 
            this.exibirINSSCommand.Description = "Cadastrar previdência social";
            this.exibirINSSCommand.ToolTipText = "Previdência Social";
            this.exibirINSSCommand.UpdateOnly = false;
            this.exibirINSSCommand.CommandExecute += new System.EventHandler(this.exibirINSSCommand_CommandExecute);
            this.exibirINSSCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.exibirINSSCommand_CommandUpdate);
            // 
            // radarStatusBar
            // 
            this.radarCommandList.SetCommand(this.radarStatusBar, null);
            this.radarStatusBar.ExibirFiltro = false;
            this.radarStatusBar.Location = new System.Drawing.Point(0, 901);
            this.radarStatusBar.Name = "radarStatusBar";
            this.radarStatusBar.ShowPanels = true;
            this.radarStatusBar.Size = new System.Drawing.Size(921, 22);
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
            this.arquivoImprimirMenuItem.Visible = false;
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
            this.editarIncluirMenuItem,
            this.editarLimparMenuItem});
            this.editarMenuItem.Text = "&Editar";
            // 
            // editarIncluirMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarIncluirMenuItem, null);
            this.editarIncluirMenuItem.Index = 0;
            this.editarIncluirMenuItem.Text = "&Incluir";
            // 
            // editarLimparMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarLimparMenuItem, null);
            this.editarLimparMenuItem.Index = 1;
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
            this.exibirAtualizarMenuItem});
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
            this.ajudaMenuItem.Index = 4;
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
            // cadastrosMenuItem
            // 
            this.radarCommandList.SetCommand(this.cadastrosMenuItem, null);
            this.cadastrosMenuItem.Index = 3;
            this.cadastrosMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.cadastroINSSMenuItem,
            this.cadastroIRRFMenuItem});
            this.cadastrosMenuItem.Text = "&Cadastros";
            // 
            // cadastroINSSMenuItem
            // 
            this.radarCommandList.SetCommand(this.cadastroINSSMenuItem, this.exibirINSSCommand);
            this.cadastroINSSMenuItem.Index = 0;
            this.cadastroINSSMenuItem.Text = "&Previdência Social";
            // 
            // cadastroIRRFMenuItem
            // 
            this.radarCommandList.SetCommand(this.cadastroIRRFMenuItem, this.exibirIRRFCommand);
            this.cadastroIRRFMenuItem.Index = 1;
            this.cadastroIRRFMenuItem.Text = "&Imposto de Renda";
            // 
            // mainMenu
            // 
            this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoMenuItem,
            this.editarMenuItem,
            this.exibirMenuItem,
            this.cadastrosMenuItem,
            this.ajudaMenuItem});
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "");
            this.imageList.Images.SetKeyName(1, "");
            // 
            // MainForm
            // 
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(921, 923);
            this.radarCommandList.SetCommand(this, null);
            this.Controls.Add(this.radarStatusBar);
            this.Controls.Add(this.radarToolBar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Menu = this.mainMenu;
            this.MinimumSize = new System.Drawing.Size(929, 950);
            this.Name = "MainForm";
            this.Load += new System.EventHandler(this.MainForm_Load);

            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
 
        #region Métodos auxiliares
        /// <summary>
        /// Sair
        /// </summary>
        private void OnSair(object sender, EventArgs e)
        {
            // Ends the whole application instead of only closing this form.
            Application.Exit();
        }

        /// <summary>
        /// Inicializa um TabelaGovernoUserControl introduzindo-o na instância do Form
        /// </summary>
        /// <param name="control">Novo controle que será inicializado</param>
        private void InicializaEditor(TabelaGovernoUserControl control)
        {

                // Swaps in a new editor control; window updates are locked for the whole swap so
                // the half-built layout is never painted.
                Cursor = Cursors.WaitCursor;

                Win32.LockWindowUpdate(this);

                this.CausesValidation = false;
                // Tira o comando do controle anterior, caso exista
                if (this.controleAtual != null)
                {
                    // The previous control's action label is detached from its command before
                    // disposal, so the command list keeps no reference to a disposed label.
                    this.radarCommandList.SetCommand(this.controleAtual.AcaoLabel, null);
                    this.controleAtual.Dispose();
                }
                
                // Exibe o novo controle
                control.AutoScroll = true;
                control.Dock = System.Windows.Forms.DockStyle.Fill;
                this.Controls.Add(control);
                // Child index 0 puts the control at the front of the z-order, so it is docked last
                // and Fill takes only the space left by the toolbar and status bar.
                this.Controls.SetChildIndex(control, 0);
                // The form's Enter and Esc keys follow the new control's buttons;
                // AtualizaGerenciadorControlesPermissoes reads AcceptButton afterwards.
                this.AcceptButton = control.AcceptButton;
                this.CancelButton = control.CancelButton;

                // Reassocia o Editor e o DataControlsParent
                this.Editor = control.Editor;
                // Data-bound controls are now searched for in the new control's data panel.
                this.DataControlsParent = control.DataPanel;

                // Associa o comando de alteração ou consulta com o controle que foi reinstanciado
                this.radarCommandList.SetCommand(control.AcaoLabel, this.radarCommandList.AlteracaoConsultaCommand);
                // Atualiza as variáveis de controle
                ((RadarRegistroEditor)Editor).StatusBar = this.radarStatusBar;
                // controleAtual is updated only after rebinding, so the next swap disposes this
                // control.
                this.controleAtual = control;
                Win32.UnlockWindowUpdate();


            Cursor = Cursors.Default;

            // Focus moves to the first control of the new editor once the cursor is restored.
            this.SetFocusInPrimeiroControle();

        }
        #endregion

        #region Processos de instanciação de controles
        /// <summary>
        /// Instancia — e inicializa — um IRRFUserControl introduzindo na instância do Form
        /// </summary>
        private void ExibeIRRF(bool habilitarItensEditors)
        {
            // InicializaEditor runs before the permission manager is reset because it sets the
            // AcceptButton that the reset registers; editing items are enabled last, after the
            // manager is rebuilt.
            IRRFUserControl control = new IRRFUserControl();
            control.Name = "irrfUserControl";

            this.InicializaEditor(control);

            // Ajuste dos itens de propriedade da janela
            WinApp.Current.Titulo = "Imposto de Renda";

            // Atualiza o texto do item ajudaSobreMenuItem
            WinApp.Current.Nome = "Imposto de Renda";
            // The About item is labeled with the current table's name.
            ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

            // Reset nos controles do gerenciador de permissões
            this.AtualizaGerenciadorControlesPermissoes();

            control.HabilitarItensEditors(habilitarItensEditors);
        }

        /// <summary>
        /// Instancia — e inicializa — um INSSUserControl introduzindo na instância do Form
        /// </summary>
        private void ExibeINSS(bool habilitarItensEditors)
        {
            // Same sequence as ExibeIRRF, with the INSS control and titles.
            INSSUserControl control = new INSSUserControl();
            control.Name = "inssUserControl";

            this.InicializaEditor(control);

            // Ajuste dos itens de propriedade da janela
            WinApp.Current.Titulo = "Previdência Social";

            // Atualiza o texto do item ajudaSobreMenuItem
            WinApp.Current.Nome = "Previdência Social";
            ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

            // Reset nos controles do gerenciador de permissões
            this.AtualizaGerenciadorControlesPermissoes();

            control.HabilitarItensEditors(habilitarItensEditors);

        }

        #endregion

        /// <summary>
        /// The permission manager is emptied and then given only the current accept button, so a
        /// button from a disposed control is never left registered.
        /// </summary>
        private void AtualizaGerenciadorControlesPermissoes()
        {
            this.GerenciadorControlesPermissoes.LimpaControls();
            this.GerenciadorControlesPermissoes.AdicionaControl((Control)this.AcceptButton);
        }

        private void exibirIRRFCommand_CommandExecute(object sender, System.EventArgs e)
        {
            // Switching tables reads the permission at that moment, so a change in the open
            // company is honored.
            ExibeIRRF(this.PodeIncluirRegistros());
        }

        private void exibirINSSCommand_CommandExecute(object sender, System.EventArgs e)
        {
            ExibeINSS(this.PodeIncluirRegistros());
        }

        private void exibirIRRFCommand_CommandUpdate(object sender, WK.Windows.Forms.CommandUpdateEventArgs e)
        {
            // The IRRF command shows as checked exactly while an IRRFUserControl is displayed; the
            // INSS handler below does the same for INSSUserControl.
            IRRFUserControl control = this.controleAtual as IRRFUserControl;
            e.Checked = (control != null);
        }

        private void exibirINSSCommand_CommandUpdate(object sender, WK.Windows.Forms.CommandUpdateEventArgs e)
        {
            INSSUserControl control = this.controleAtual as INSSUserControl;
            e.Checked = (control != null);
        }
    }
}
