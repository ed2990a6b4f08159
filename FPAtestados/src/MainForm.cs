/*
 * Main window that shows one of two registers, certificates or exams, each in an
 * AtestadoUserControl kept in controleAtual. The constructor builds the designer components and
 * binds the shared Radar commands to the menu items. It then picks the starting register from the
 * command line and moves the two register buttons and their images into place on the toolbar.
 * InicializaEditor is the single path for swapping registers: it disposes the old control, docks
 * the new one and rebinds the form's Editor, buttons, grid and status bar to it. Permission
 * checks, the Checked state of the commands and the import/export function names all read the
 * RegistroType of the current control's editor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Folha.Objetos;

using WK.Windows;
using WK.Windows.Forms;
using ELDETEC.Radar;

namespace FPAtestados
{
	/// <summary>
	/// Form principal do Cadastros
	/// </summary>
	public class MainForm : ELDETEC.Radar.Windows.RadarDataForm
    {
        #region Construtor

        /// <summary>
        /// When no control is shown yet, the condition falls to MarcacaoExames, so only the exam
        /// permission is checked in that case.
        /// </summary>
        public override bool PodeIncluirRegistros()
        {
            // Inserting needs an open company and the marking permission of the register being
            // shown.
            return (RadarInstance.EmpresaAtual != null) &&
                (RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual,
                new PermissaoAcesso(Modulo.FolhaPagamento,
                    (controleAtual != null && controleAtual.Editor.RegistroType == typeof(ELDETEC.Radar.Folha.Objetos.Atestado))
                    ? TipoPermissaoFolha.MarcacaoAtestados : TipoPermissaoFolha.MarcacaoExames)));
        }

        /// <summary>
		/// Construtor da classe.
		/// </summary>
		public MainForm()
		{
			// Inicializa os componentes do Windows Forms
			InitializeComponent();

			// Inicializa o Form principal
			WKInitializeForm();

            // ATENÇÃO: As 2 sequências abaixo (Images.Add e Insert) NÃO podem ser invertidas (devido a dependência dos
            //          componentes Atestado e Exame de thumbnails contíguos
            #region Ajusta toolbar (images)

            int indexImages = radarToolBar.ImageList.Images.Count;
            // Images are appended at indexImages and indexImages+1 before the buttons are moved,
            // because ImageIndex below points at exactly these two slots. Image 0 of imageList has
            // the key "Exame" and image 1 has "Atest".
            radarToolBar.ImageList.Images.Add(imageList.Images[0]);
            // Add appends, so the first image lands at the old Count. For example, with 20 images
            // already present, Exame goes to 20 and Atest to 21.
            radarToolBar.ImageList.Images.Add(imageList.Images[1]);
            
            #endregion Ajusta toolbar (images)

            #region Ajusta toolbar
            // This is a fixed position in the toolbar's button list. The Atestado button is
            // inserted at 12 and the Exame button at 13, so the list must hold at least 12 buttons
            // after the removals or Insert throws.
            int indexButtons = 11;
            
            // The designer appends both buttons after the bar's own; each is taken out by itself
            // and put back after Limpar.
            radarToolBar.Buttons.Remove(this.ToolBarButtonAtestado); // remover ToolBarButtonAtestado definido no VS
            // Atestado is inserted while Exame is still in the list. Exame is then removed and
            // inserted at 13, directly after Atestado.
            radarToolBar.Buttons.Insert(indexButtons+1, this.ToolBarButtonAtestado);

            radarToolBar.Buttons.Remove(this.ToolBarButtonExame); // remover ToolBarButtonExame definido no VS
            radarToolBar.Buttons.Insert(indexButtons + 2, this.ToolBarButtonExame);
            
            // Image 0 of imageList has the key "Exame" and image 1 "Atest".
            ToolBarButtonAtestado.ImageIndex = indexImages+1;
            // Atestado takes indexImages+1 because its image was the second one appended.
            ToolBarButtonExame.ImageIndex = indexImages;

            #endregion Ajusta toolbar
        }

        /// <summary>
        /// The filter of the register shown.
        /// </summary>
        public override Form GetFiltroForm()
        {
            // Delegates to the shown control, so each register supplies its own filter form. The
            // constructor shows a register before it returns.
            return this.controleAtual.GetFiltroForm();
        }

        /// <summary>
        /// Entry into the form needs only one of the two permissions, exam marking or certificate
        /// marking.
        /// </summary>
        public override bool PossuiPermissao()
        {
            // Caso o usuário possua apenas uma das permissões (mas não as 2)
            // entendemos não valer à pena rejeitá-lo e assim poder fazer uso do sistema
            return RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual,
                new PermissaoAcesso(Modulo.FolhaPagamento, TipoPermissaoFolha.MarcacaoExames)) ||
                RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual,
                new PermissaoAcesso(Modulo.FolhaPagamento, TipoPermissaoFolha.MarcacaoAtestados));
        }

        #endregion

        #region Inicialização

		/// <summary>
		/// Inicializa o Form do Cadastros
		/// </summary>
		private void WKInitializeForm()
		{
            // InitializeComponent binds these menu items to null. The standard commands are
            // attached here instead.
            radarCommandList.SetCommand( arquivoAbrirEmpresaMenuItem  , radarCommandList.AbreEmpresaCommand  );
			radarCommandList.SetCommand( arquivoFecharEmpresaMenuItem , radarCommandList.FechaEmpresaCommand );
            radarCommandList.SetCommand( exibirAtualizarMenuItem      , radarCommandList.AtualizarCommand     );
            radarCommandList.SetCommand( editarIncluirMenuItem        , radarCommandList.IncluirCommand       );
            radarCommandList.SetCommand( exibirBarraStatusMenuItem    , radarCommandList.ExibirBarraStatusCommand );
            radarCommandList.SetCommand( editarLimparMenuItem         , radarCommandList.LimparCommand        );
            radarCommandList.SetCommand( ajudaSobreMenuItem           , radarCommandList.SobreCommand );
            radarCommandList.SetCommand( ajudaAjudaRadarMenuItem      , radarCommandList.AjudaDoRadarCommand );
            radarCommandList.SetCommand( ajudaConteudoIndiceMenuItem  , radarCommandList.ConteudoEIndiceCommand );
            radarCommandList.SetCommand( arquivoSairMenuItem          , radarCommandList.SairCommand );
            radarCommandList.SetCommand( exibirBarraFerramentasMenuItem, radarCommandList.ExibirBarraFerramentasCommand );
            
            // Rebinds the two register menu items to the same commands the designer already gave
            // them.
            radarCommandList.SetCommand(this.cadastroAtestadoMenuItem,    this.exibirAtestadoCommand );
            radarCommandList.SetCommand(this.cadastroExameMenuItem,       this.exibirExameCommand );

            radarCommandList.SetCommand(this.editarCopiarMenuItem,        radarCommandList.CopiarCommand );
            radarCommandList.SetCommand(this.editarColarMenuItem,         radarCommandList.ColarCommand );
            radarCommandList.SetCommand(this.editarRecortarMenuItem,      radarCommandList.RecortarCommand );

            // Filter, delete, find, print and about are not offered on the toolbar of this window.
            this.radarToolBar.FiltroToolBarButton.Visible = false;
			this.radarToolBar.ExcluirToolBarButton.Visible = false;
			this.radarToolBar.LocalizarToolBarButton.Visible = false;
			this.radarToolBar.ImprimirToolBarButton.Visible = false;
			this.radarToolBar.SobreToolBarButton.Visible = false;

			// The print item is also hidden in the designer. Its separator is hidden here as well,
			// so no separator line is left behind.
			this.arquivoImprimirMenuItem.Visible = false;
			this.separator2MenuItem.Visible = false;
			
			// Cria o gerenciador de controles e adiciona o CommandList do form.
			this.GerenciadorControlesPermissoes.CommandList = this.radarCommandList;

            #region Linha de comando

            // The first element is the program's own path. It is checked against the flags like
            // any other argument.
            string[] args = Environment.GetCommandLineArgs();
            foreach (string linha in args)
            {
                if (linha.ToUpper().Equals("-TAT")) // mostrar atestados somente se setado no Command Line
                {
                    this.ExibeAtestado();
                    break;
                }

                if (linha.ToUpper().Equals("-TEX")) // mostrar exames somente se setado no Command Line
                {
                    this.ExibeExame();
                    break;
                }
            }

            // ExibeAtestado and ExibeExame both set controleAtual through InicializaEditor, so
            // null here means neither flag was on the command line. Flag matching is
            // case-insensitive, and only the first of "-TAT" or "-TEX" found takes effect.
            if( this.controleAtual == null ) // não foi informado nada no commandLine, mostrar atestados por default
            {
                // Both flags absent, or neither matched, leads to the certificates register.
                ExibeAtestado();
            }

            #endregion Linha de comando

            // This is a second CommandUpdate handler on top of the designer's Checked handler. It
            // ties enabling of both register commands to an open company.
            this.exibirAtestadoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(RadarCommandList.TemEmpresaAbertaCommandUpdate);
            this.exibirExameCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(RadarCommandList.TemEmpresaAbertaCommandUpdate);

            // On every company initialisation, the current editor is put back into insert mode.
            // The current editor is whichever control controleAtual holds at that moment.
            RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
		}

        /// <summary>
        /// Acts on whichever editor is current at the moment the company event fires.
        /// </summary>
        void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            this.Editor.OnInclusao();
            this.SetFocusInPrimeiroControle();
        }

        /// <summary>
        /// Libera os recursos usados pelo Form.
        /// </summary>
        /// <param name="disposing">Indica se os recursos do objetos e seus controles devem ser liberados</param>
        protected override void Dispose(bool disposing)
        {
            // The runtime-created control is not in components, so it is disposed separately
            // below.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                // The active register control is disposed here because it was created at runtime.
                // Only the designer's components container disposes the designer-created items.
                if (this.controleAtual != null)
                {
                    this.controleAtual.Dispose();
                }
            }
            base.Dispose(disposing);
        }
		#endregion

        #region Designer generated code
		private ELDETEC.Radar.Windows.RadarStatusBar radarStatusBar;
        private ELDETEC.Radar.Windows.RadarCommandList radarCommandList;
        private ELDETEC.Radar.Windows.RadarToolBar radarToolBar;
        private MainMenu mainMenu;
        private MenuItem arquivoMenuItem;
        private MenuItem arquivoAbrirEmpresaMenuItem;
        private MenuItem arquivoFecharEmpresaMenuItem;
        private MenuItem arquivoSairMenuItem;
        private MenuItem editarMenuItem;
        private MenuItem editarRecortarMenuItem;
        private MenuItem editarCopiarMenuItem;
        private MenuItem editarColarMenuItem;
        private MenuItem editarIncluirMenuItem;
        private MenuItem exibirMenuItem;
        private MenuItem exibirBarraStatusMenuItem;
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
        private MenuItem editarLimparMenuItem;
        private MenuItem cadastrosMenuItem;
        private MenuItem cadastroExameMenuItem;
        private MenuItem cadastroAtestadoMenuItem;
        private WK.Windows.Forms.Command exibirAtestadoCommand;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
        #region Métodos privados
        /// <summary>
        /// Wired to the Sair item's Click in InitializeComponent. The same item is also bound to
        /// SairCommand in WKInitializeForm.
        /// </summary>
        private void OnSair(object sender, System.EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// This swaps the register shown on the form. The previous control's label command is
        /// released and the control is disposed before the new one takes its place. The new
        /// control's buttons, editor and data panel then replace the form's own. Window painting
        /// stays locked between LockWindowUpdate and UnlockWindowUpdate, so an exception in between
        /// leaves it locked.
        /// </summary>
        private void InicializaEditor(AtestadoUserControl control)
        {
            this.Cursor = Cursors.WaitCursor;
            WK.Windows.Win32.LockWindowUpdate(this);
            this.CausesValidation = false;


            // On the first call there is no previous control. The label command is released before
            // Dispose so the command list stops pointing at the old label.
            if (this.controleAtual != null)
            {
                this.radarCommandList.SetCommand(this.controleAtual.AcaoLabel, null);
                this.controleAtual.Dispose();
            }

            // Lets the data panel scroll when the window is smaller than the control.
            control.AutoScroll = true;

            control.Dock = DockStyle.Fill;
            this.Controls.Add(control);
            // Child index 0 puts the control first in z-order, so as the Fill-docked control it
            // docks last and takes only the space the toolbar and status bar leave.
            this.Controls.SetChildIndex(control, 0);

            // Propriedades e Métodos que precisam ser re-estabelecidos 
            this.AcceptButton = control.AcceptButton;
            this.CancelButton = control.CancelButton;
            this.Editor = control.Editor;
            this.DataControlsParent = control.DataPanel;
            // Grid-based commands now act on the new control's grid.
            this.radarCommandList.Grid = control.wkGrid;

            radarCommandList.SetCommand(control.AcaoLabel, radarCommandList.AlteracaoConsultaCommand);
            ((RadarRegistroEditor)this.Editor).StatusBar = this.radarStatusBar;
            // Until this assignment, controleAtual still refers to the previous control, which has
            // already been disposed.
            this.controleAtual = control;
            WK.Windows.Win32.UnlockWindowUpdate();
            this.Cursor = Cursors.Default;

            // Somente chama OnInclusão para producirRegitros se for necessário (a IM1548 estava reportando excessão
            // pois tentava colocar os grids em modo de inclusão mesmo sem existir um ougansição empresa - IM1633 Radar-1.20 )
            if (RadarInstance.TemEmpresaAberta)
            {
                this.Editor.OnInclusao();
                this.SetFocusInPrimeiroControle();
            }
        }

        
        /// <summary>
        /// Builds a new control on every call, so choosing Exames while exams are already shown
        /// rebuilds the control and reloads its list.
        /// </summary>
        private void ExibeExame()
        {
            AtestadoUserControl newControl = new AtestadoUserControl(typeof(ELDETEC.Radar.Folha.Objetos.Exame));
            newControl.Name = "exameUserControl";
            InicializaEditor(newControl);

            // Nome is shared application-wide. It feeds the Sobre text and the import/export
            // dialog titles.
            WK.Windows.Forms.WinApp.Current.Titulo = "Exames";
            WK.Windows.Forms.WinApp.Current.Nome = "Exames";
            this.ajudaSobreMenuItem.Text = "&Sobre " + WK.Windows.Forms.WinApp.Current.Nome;
            // The permission manager is rebuilt so it tracks the AcceptButton of the control that
            // was just shown.
            this.AtualizaGerenciadorControlesPermissoes();
        }

        private void ExibeAtestado()
        {
            // Same sequence as ExibeExame with the Atestado type, and the control is again created
            // anew on each call.
            AtestadoUserControl newControl = new AtestadoUserControl(typeof(ELDETEC.Radar.Folha.Objetos.Atestado));
            newControl.Name = "atestadoUserControl";
            InicializaEditor(newControl);

            WK.Windows.Forms.WinApp.Current.Titulo = "Atestados";
            WK.Windows.Forms.WinApp.Current.Nome = "Atestados";
            this.ajudaSobreMenuItem.Text = "&Sobre " + WK.Windows.Forms.WinApp.Current.Nome;
            this.AtualizaGerenciadorControlesPermissoes();
        }

        /// <summary>
        /// The previous control's AcceptButton is cleared from the manager, because that control
        /// has been disposed.
        /// </summary>
        private void AtualizaGerenciadorControlesPermissoes()
        {
            this.GerenciadorControlesPermissoes.LimpaControls();
            this.GerenciadorControlesPermissoes.AdicionaControl((Control)this.AcceptButton);
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// The designer appends both register buttons at the end of the toolbar, and the
        /// constructor moves them afterwards. The commands and the menu are created with
        /// components, so they are released by components.Dispose.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.radarToolBar = new ELDETEC.Radar.Windows.RadarToolBar();
            this.ToolBarButtonExame = new System.Windows.Forms.ToolBarButton();
            this.ToolBarButtonAtestado = new System.Windows.Forms.ToolBarButton();
            this.radarCommandList = new ELDETEC.Radar.Windows.RadarCommandList(this.components);
            this.exibirExameCommand = new WK.Windows.Forms.Command(this.components);
            this.exibirAtestadoCommand = new WK.Windows.Forms.Command(this.components);
            this.importacaoCommand = new WK.Windows.Forms.Command(this.components);
            this.exportacaoCommand = new WK.Windows.Forms.Command(this.components);
            this.radarStatusBar = new ELDETEC.Radar.Windows.RadarStatusBar();
            this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.importarMenuItem = new System.Windows.Forms.MenuItem();
            this.exportarMenuItem = new System.Windows.Forms.MenuItem();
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
            this.cadastroAtestadoMenuItem = new System.Windows.Forms.MenuItem();
            this.cadastroExameMenuItem = new System.Windows.Forms.MenuItem();
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
            this.SuspendLayout();
            // 
            // radarToolBar
            // 
            this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.radarToolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.ToolBarButtonExame,
            this.ToolBarButtonAtestado});
            this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
            this.radarToolBar.DropDownArrows = true;
            this.radarToolBar.Location = new System.Drawing.Point(0, 0);
            this.radarToolBar.Name = "radarToolBar";
            this.radarToolBar.RadarCommandList = this.radarCommandList;
            this.radarToolBar.ShowToolTips = true;
            this.radarToolBar.Size = new System.Drawing.Size(693, 27);
            this.radarToolBar.TabIndex = 0;
            this.radarCommandList.SetCommand(this.ToolBarButtonExame, this.exibirExameCommand);
            this.ToolBarButtonExame.Name = "ToolBarButtonExame";
            this.radarCommandList.SetCommand(this.ToolBarButtonAtestado, this.exibirAtestadoCommand);
            this.ToolBarButtonAtestado.Name = "ToolBarButtonAtestado";
            // 
            // radarCommandList
            // 
            this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
            this.exibirAtestadoCommand,
            this.exibirExameCommand,
            this.importacaoCommand,
            this.exportacaoCommand});
            this.radarCommandList.StatusBar = this.radarStatusBar;
            this.radarCommandList.ToolBar = this.radarToolBar;
            // 
            // exibirExameCommand
            // 
            this.exibirExameCommand.Description = "Cadastrar exames";
            this.exibirExameCommand.ToolTipText = "Exames";
            this.exibirExameCommand.UpdateOnly = false;
            this.exibirExameCommand.CommandExecute += new System.EventHandler(this.exibirExameCommand_CommandExecute);
            this.exibirExameCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.exibirExameCommand_CommandUpdate);
            // 
            // exibirAtestadoCommand
            // 
            this.exibirAtestadoCommand.Description = "Cadastrar atestados";
            this.exibirAtestadoCommand.ToolTipText = "Atestados";
            this.exibirAtestadoCommand.UpdateOnly = false;
            this.exibirAtestadoCommand.CommandExecute += new System.EventHandler(this.exibirAtestadoCommand_CommandExecute);
            this.exibirAtestadoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.exibirAtestadoCommand_CommandUpdate);
            // 
            // importacaoCommand
            // 
            this.importacaoCommand.Description = "Importar atestados/exames";
            this.importacaoCommand.ToolTipText = "Importar atestados/exames";
            this.importacaoCommand.UpdateOnly = false;
            this.importacaoCommand.CommandExecute += new System.EventHandler(this.importacaoCommand_CommandExecute);
            // 
            // exportacaoCommand
            // 
            this.exportacaoCommand.Description = "Exportar atestados/exames";
            this.exportacaoCommand.ToolTipText = "Exportar atestados/exames";
            this.exportacaoCommand.UpdateOnly = false;
            this.exportacaoCommand.CommandExecute += new System.EventHandler(this.exportacaoCommand_CommandExecute);
            // 
            // radarStatusBar
            // 
            this.radarCommandList.SetCommand(this.radarStatusBar, null);
            this.radarStatusBar.ExibirFiltro = false;
            this.radarStatusBar.Location = new System.Drawing.Point(0, 473);
            this.radarStatusBar.Name = "radarStatusBar";
            this.radarStatusBar.ShowPanels = true;
            this.radarStatusBar.Size = new System.Drawing.Size(693, 22);
            this.radarStatusBar.TabIndex = 1;
            // 
            // arquivoMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoMenuItem, null);
            this.arquivoMenuItem.Index = 0;
            this.arquivoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoAbrirEmpresaMenuItem,
            this.arquivoFecharEmpresaMenuItem,
            this.menuItem1,
            this.importarMenuItem,
            this.exportarMenuItem,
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
            // menuItem1
            // 
            this.radarCommandList.SetCommand(this.menuItem1, null);
            this.menuItem1.Index = 2;
            this.menuItem1.Text = "-";
            // 
            // importarMenuItem
            // 
            this.radarCommandList.SetCommand(this.importarMenuItem, this.importacaoCommand);
            this.importarMenuItem.Index = 3;
            this.importarMenuItem.Text = "I&mportar...";
            // 
            // exportarMenuItem
            // 
            this.radarCommandList.SetCommand(this.exportarMenuItem, this.exportacaoCommand);
            this.exportarMenuItem.Index = 4;
            this.exportarMenuItem.Text = "&Exportar...";
            // 
            // separator1MenuItem
            // 
            this.radarCommandList.SetCommand(this.separator1MenuItem, null);
            this.separator1MenuItem.Index = 5;
            this.separator1MenuItem.Text = "-";
            // 
            // arquivoImprimirMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, null);
            this.arquivoImprimirMenuItem.Index = 6;
            this.arquivoImprimirMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            this.arquivoImprimirMenuItem.Text = "&Imprimir...";
            this.arquivoImprimirMenuItem.Visible = false;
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
            this.cadastroAtestadoMenuItem,
            this.cadastroExameMenuItem});
            this.cadastrosMenuItem.Text = "&Cadastros";
            // 
            // cadastroAtestadoMenuItem
            // 
            this.radarCommandList.SetCommand(this.cadastroAtestadoMenuItem, this.exibirAtestadoCommand);
            this.cadastroAtestadoMenuItem.Index = 0;
            this.cadastroAtestadoMenuItem.Text = "&Atestados";
            // 
            // cadastroExameMenuItem
            // 
            this.radarCommandList.SetCommand(this.cadastroExameMenuItem, this.exibirExameCommand);
            this.cadastroExameMenuItem.Index = 1;
            this.cadastroExameMenuItem.Text = "&Exames";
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
            this.imageList.Images.SetKeyName(0, "Exame");
            this.imageList.Images.SetKeyName(1, "Atest");
            // 
            // MainForm
            // 
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(693, 495);
            this.radarCommandList.SetCommand(this, null);
            this.Controls.Add(this.radarStatusBar);
            this.Controls.Add(this.radarToolBar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Menu = this.mainMenu;
            this.Name = "MainForm";
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
        #endregion 

        #region Eventos
        /// <summary>
        /// Reached from the Exame toolbar button and from the Exames item under Cadastros.
        /// </summary>
        private void exibirExameCommand_CommandExecute(object sender, System.EventArgs e)
        {
            ExibeExame();
        }

        /// <summary>
        /// Reached from the Atestado toolbar button and from the Atestados item under Cadastros.
        /// </summary>
        private void exibirAtestadoCommand_CommandExecute(object sender, System.EventArgs e)
        {
            ExibeAtestado();
        }

        /// <summary>
        /// Only the register being shown is marked Checked, so the two register commands behave as
        /// a pair.
        /// </summary>
        private void exibirExameCommand_CommandUpdate(object sender, WK.Windows.Forms.CommandUpdateEventArgs e)
        {
            // This dereferences controleAtual without a null check. It relies on the constructor
            // always having shown a control before commands are updated.
            e.Checked = (controleAtual.Editor.RegistroType == typeof(ELDETEC.Radar.Folha.Objetos.Exame));
        }

        /// <summary>
        /// Mirrors the exam handler. At most one of the two is Checked at a time.
        /// </summary>
        private void exibirAtestadoCommand_CommandUpdate(object sender, WK.Windows.Forms.CommandUpdateEventArgs e)
        {
            e.Checked = (controleAtual.Editor.RegistroType == typeof(ELDETEC.Radar.Folha.Objetos.Atestado));
        }

        /// <summary>
        /// The function name comes from the register type, for example "AtestadoImp" or "ExameImp".
        /// </summary>
        private void importacaoCommand_CommandExecute(object sender, System.EventArgs e)
        {   RadarImportacaoForm form = new RadarImportacaoForm()
            {
                Modulo = Modulo.FolhaPagamento,
                Funcao = this.Editor.RegistroType.Name + "Imp",
                Controle = this,
                Text = "Importação de " + WinApp.Current.Nome
            };
            form.ShowDialog(this.FindForm());
            // The application refreshes only when the import reports that records were added.
            bool importou = form.ImportouRegistros;
            form.Dispose();
            if (importou)
                ELDETEC.Radar.Windows.RadarWinApp.Current.Atualiza();
        }

        /// <summary>
        /// The function name becomes "AtestadoExp" or "ExameExp", while ExportacaoType is
        /// ExportacaoAtestados for both registers.
        /// </summary>
        private void exportacaoCommand_CommandExecute(object sender, System.EventArgs e)
        {   RadarExportacaoForm form = new RadarExportacaoForm()
            {
                Modulo = Modulo.FolhaPagamento,
                Funcao = this.Editor.RegistroType.Name+"Exp",
                Controle = this,
                ExportacaoType = typeof(ExportacaoAtestados),
                Text = "Exportação de " + WinApp.Current.Nome
            };
            // Modal and owned by the containing form. It is disposed as soon as it closes.
            form.ShowDialog(this.FindForm());
            form.Dispose();
        }

        #endregion
        private WK.Windows.Forms.Command exibirExameCommand;
		private System.Windows.Forms.ImageList imageList;
		private System.Windows.Forms.ToolBarButton ToolBarButtonExame;
		private System.Windows.Forms.ToolBarButton ToolBarButtonAtestado;
        private MenuItem exibirBarraFerramentasMenuItem;
        private MenuItem arquivoImprimirMenuItem;

        /// <summary>
        /// Null only until the constructor shows the first register. The form owns this control and
        /// disposes it on each swap and in Dispose.
        /// </summary>
        private AtestadoUserControl controleAtual;
        private MenuItem menuItem1;
        private MenuItem importarMenuItem;
        private MenuItem exportarMenuItem;
        private WK.Windows.Forms.Command importacaoCommand;
        private WK.Windows.Forms.Command exportacaoCommand;
	}
}
