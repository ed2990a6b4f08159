/*
 * Main window for salary-adjustment records. It hosts one editor control at a time, either the
 * individual or the collective one, and can swap between them. The constructor builds the designer
 * components, binds menus to the shared Radar commands and picks the first editor from the command
 * line. Every swap goes through InicializaEditor, which disposes the previous control and rewires
 * Editor, DataControlsParent, the grid's column menu and the visibility of Excluir. controleAtual
 * is the state read by the command update handlers, the column menu and the filter forwarding.
 * When a company is initialized, CriaFiltro rebuilds FiltroHelper and its filter form, and
 * GetFiltroForm offers that form only while the collective control is shown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Windows;
using System.Resources;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Objetos;
using System.Linq;
using WK.Windows;
using WK.Windows.Filtro;
using WK.Windows.Filtro.Enums;
using WK.Windows.Filtro.Objetos;
using WK.Windows.Forms;

namespace FPReaSal
{
    public class MainForm : RadarDataForm
    {
        private ELDETEC.Radar.Windows.RadarStatusBar radarStatusBar;
        private ELDETEC.Radar.Windows.RadarCommandList radarCommandList;
        private ELDETEC.Radar.Windows.RadarToolBar radarToolBar;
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
        private System.Windows.Forms.MenuItem exibirBarraFerramentasMenuItem;
        private System.Windows.Forms.MenuItem exibirFiltroMenuItem;
        private System.Windows.Forms.MenuItem arquivoSeparator1MenuItem;
        private System.Windows.Forms.MenuItem arquivoSeparator2MenuItem;
        private System.Windows.Forms.MenuItem separator3MenuItem;
        private System.Windows.Forms.MenuItem separadorMenuItem4;
        private System.Windows.Forms.MenuItem ajudaMenuItem;
        private System.Windows.Forms.MenuItem ajudaAjudaRadarMenuItem;
        private System.Windows.Forms.MenuItem ajudaConteudoIndiceMenuItem;
        private System.Windows.Forms.MenuItem separator5MenuItem;
        private System.Windows.Forms.MenuItem ajudaSobreMenuItem;
        private System.Windows.Forms.MenuItem exibirAtualizarMenuItem;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem editarExcluirMenuItem;
        private System.Windows.Forms.MenuItem editarLimparMenuItem;
        private System.Windows.Forms.ToolBarButton ToolBarButtonIndividual;
        private System.Windows.Forms.ToolBarButton ToolBarButtonColetivo;
        private System.Windows.Forms.ImageList imageList;
        private System.ComponentModel.IContainer components;
        private WK.Windows.Forms.Command exibirReaIndCommand;
        private WK.Windows.Forms.Command exibirReaColCommand;
        private System.Windows.Forms.MenuItem cadastrosMenuItem;
        private System.Windows.Forms.MenuItem cadastroIndividualMenuItem;
        private System.Windows.Forms.MenuItem cadastroColetivoMenuItem;
        private System.Windows.Forms.MenuItem exibirConfigurarListaMenuItem;
        private System.Windows.Forms.MenuItem arquivoExportacaoMenuItem;
        private System.Windows.Forms.MenuItem arquivoImportacaoMenuItem;
        private System.Windows.Forms.MenuItem arquivoSeparator3MenuItem;
        private WK.Windows.Forms.Command importacaoCommand;
        private WK.Windows.Forms.Command exportacaoCommand;
		private WK.Windows.Forms.Validators.FormValidator formValidator;

        /// <summary>
        /// Null until CriaFiltro runs for a company, so an ExibeReaSalCol call before that passes
        /// null to AtualizaGridReajustes.
        /// </summary>
        public FiltroHelper<ReajusteSalarial> FiltroHelper { get; set; }

        /// <summary>
        /// Backing field read directly by GetFiltroForm and CriaFiltro, so those see null until a
        /// filter form has been built, unlike the FiltroForm property.
        /// </summary>
        private Form filtroForm;
        /// <summary>
        /// Editor control currently docked in the form; it is assigned only in InicializaEditor and
        /// read by the Checked handlers, the column menu rebuild, GetFiltroForm and filter
        /// forwarding.
        /// </summary>
        private ReajusteSalarialUserControl controleAtual;

        public Form FiltroForm
        {
            // Reading the property when nothing was assigned creates and keeps an empty Form, so
            // the getter never returns null.
            get { return filtroForm ?? (filtroForm = new Form()); }
            set { filtroForm = value; }
        }

        public MainForm()
        {
            // inicializa os componentes principais do formulário
            InitializeComponent();
            // inicializa eventos e comportamentos especiais do formulário
            WKInitializeForm();

            // adiciona imagens referentes às opções de coletivo/individual na barra de ferramentas
            int imageIndex = this.radarToolBar.ImageList.Images.Count;
            // The two local images are appended after the toolbar's existing ones, so they land at
            // imageIndex and imageIndex+1; for example, with 20 images already present they get
            // indices 20 and 21.
            this.radarToolBar.ImageList.Images.Add(this.imageList.Images[0]);
            this.radarToolBar.ImageList.Images.Add(this.imageList.Images[1]);

            //adiciona um separador na toolbar
            ToolBarButton toolBarButton = new ToolBarButton {Style = ToolBarButtonStyle.Separator};
            // The separator is inserted at position 13 of the button collection, which shifts that
            // button and the ones after it one place to the right.
            radarToolBar.Buttons.Insert(13, toolBarButton);

            // These indices point at the images appended above; assigning them before the append
            // would reference the wrong images.
            this.ToolBarButtonIndividual.ImageIndex = imageIndex;
            this.ToolBarButtonColetivo.ImageIndex = imageIndex+1;
            this.SetFocusInPrimeiroControle();
        }

        /// <summary>
        /// Verifica se o usuário corrente tem permissão de acesso a outros cadastros que não apareçam diretamente
        /// nesta tela.
        /// </summary>
        /// <returns>true se o usuário tem permissão, false caso contrário.</returns>
        public override bool PossuiPermissao()
        {
            // Access is checked against the currently open company for the Folha permission on the
            // salary-adjustment percentage tables.
            return RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.Folha, TipoPermissaoFolha.TabelasDePercentuaisDeReajusteSalarial));
        }

        /// <summary>
        /// Inicializa os eventos dos componentes visuais e estruturais do form.
        /// </summary>
        private void WKInitializeForm()
        {
            // Inicializa os eventos dos menus..
            // Arquivo.
            this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, this.radarCommandList.AbreEmpresaCommand);
            this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, this.radarCommandList.FechaEmpresaCommand);
            this.radarCommandList.SetCommand(this.arquivoSairMenuItem, this.radarCommandList.SairCommand);
            this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, this.radarCommandList.ImprimirCommand);
            // Exibir.
            this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, this.radarCommandList.AtualizarCommand);
            // Editar.
            this.radarCommandList.SetCommand(this.editarIncluirMenuItem, this.radarCommandList.IncluirCommand);
            this.radarCommandList.SetCommand(this.editarExcluirMenuItem, this.radarCommandList.ExcluirCommand);
            this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, this.radarCommandList.ExibirBarraStatusCommand);
            this.radarCommandList.SetCommand(this.editarLimparMenuItem, this.radarCommandList.LimparCommand);
            // Ajuda.
            this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, this.radarCommandList.SobreCommand);
            this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, this.radarCommandList.AjudaDoRadarCommand);
            this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, this.radarCommandList.ConteudoEIndiceCommand);
            // Toolbar.
            this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, this.radarCommandList.ExibirBarraFerramentasCommand);
            // Exportar e Importar
            this.radarCommandList.SetCommand(this.arquivoExportacaoMenuItem, exportacaoCommand);
            // Import and export work is done by the Click handlers attached to these menu items in
            // InitializeComponent, since these two commands get only a description there.
            this.radarCommandList.SetCommand(this.arquivoImportacaoMenuItem, importacaoCommand);
            // EmptyCommand leaves this item without a shared action; its submenu is filled from
            // the current grid by InicializaEditor and by its Select handler.
            this.radarCommandList.SetCommand(this.exibirConfigurarListaMenuItem, this.radarCommandList.EmptyCommand);
            // Filtro
            this.radarCommandList.SetCommand(this.exibirFiltroMenuItem, radarCommandList.FiltroCommand);
            this.radarCommandList.SetCommand(this.editarCopiarMenuItem, this.radarCommandList.CopiarCommand);
            this.radarCommandList.SetCommand(this.editarColarMenuItem, this.radarCommandList.ColarCommand);
            this.radarCommandList.SetCommand(this.editarRecortarMenuItem, this.radarCommandList.RecortarCommand);

            // Subscribed before an editor is chosen so that a company initialized later triggers
            // CriaFiltro.
            RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
            // Provisional text; ExibeReaSalInd and ExibeReaSalCol set it again after they change
            // WinApp.Current.Nome.
            ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome; // seta o nome correto para a mesma
            radarToolBar.LocalizarToolBarButton.Visible = false;
            radarToolBar.SobreToolBarButton.Visible = false;

            // The executable path comes first in the array, and it goes through the same
            // comparison harmlessly.
            string[] args = Environment.GetCommandLineArgs();
            bool argumControleInd = false;
            foreach(string arg in args)
            {
                // The comparison ignores case through ToUpper, so "-c" and "-C" anywhere in the
                // arguments select the collective editor.
                if (arg.ToUpper().Equals("-C"))
                {
                    argumControleInd = true;
                    break;
                }
            }
            if (argumControleInd)
            {
                ExibeReaSalCol();
            }
            else
            {
                ExibeReaSalInd();
            }
            
            // caso o usuário não inicialize uma empresa no início.
            if (controleAtual == null)
            {
                IndividualUserControl control = new IndividualUserControl();
                control.Name = "individualUserControl";
                this.InicializaEditor(control);
                WinApp.Current.Nome = "Reajuste Salarial Individual";
            }
            // Editor was assigned by InicializaEditor above, so the form starts in inclusion mode
            // on whichever control was chosen.
            base.Editor.OnInclusao();

            // This adds the shared RadarCommandList handler next to the Checked handlers wired in
            // InitializeComponent, so both run on each update of these commands.
            exibirReaIndCommand.CommandUpdate += new CommandUpdateEventHandler(RadarCommandList.TemEmpresaAbertaCommandUpdate);
            exibirReaColCommand.CommandUpdate += new CommandUpdateEventHandler(RadarCommandList.TemEmpresaAbertaCommandUpdate);
        }

        /// <summary>
        /// Destrói este formulário.
        /// </summary>
        /// <param name="disposing">verdadeiro se finaliza todos os componentes.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the command list, the commands, the menu and the image list created
            // in InitializeComponent, so disposing it releases them with the form.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Inicializa os componentes do form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.radarToolBar = new ELDETEC.Radar.Windows.RadarToolBar();
            this.ToolBarButtonIndividual = new System.Windows.Forms.ToolBarButton();
            this.ToolBarButtonColetivo = new System.Windows.Forms.ToolBarButton();
            this.radarCommandList = new ELDETEC.Radar.Windows.RadarCommandList(this.components);
            this.exibirReaIndCommand = new WK.Windows.Forms.Command(this.components);
            this.exibirReaColCommand = new WK.Windows.Forms.Command(this.components);
            this.radarStatusBar = new ELDETEC.Radar.Windows.RadarStatusBar();
            this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoSeparator1MenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoImprimirMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoSeparator3MenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoImportacaoMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoExportacaoMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoSeparator2MenuItem = new System.Windows.Forms.MenuItem();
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
            this.exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
            this.separadorMenuItem4 = new System.Windows.Forms.MenuItem();
            this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.exibirFiltroMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
            this.separator5MenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
            this.cadastrosMenuItem = new System.Windows.Forms.MenuItem();
            this.cadastroIndividualMenuItem = new System.Windows.Forms.MenuItem();
            this.cadastroColetivoMenuItem = new System.Windows.Forms.MenuItem();
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.exportacaoCommand = new WK.Windows.Forms.Command(this.components);
            this.importacaoCommand = new WK.Windows.Forms.Command(this.components);
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
            this.SuspendLayout();
            // 
            // radarToolBar
            // 
            this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.radarToolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.ToolBarButtonIndividual,
            this.ToolBarButtonColetivo});
            this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
            this.radarToolBar.DropDownArrows = true;
            this.radarToolBar.Location = new System.Drawing.Point(0, 0);
            this.radarToolBar.Name = "radarToolBar";
            this.radarToolBar.RadarCommandList = this.radarCommandList;
            this.radarToolBar.ShowToolTips = true;
            this.radarToolBar.Size = new System.Drawing.Size(782, 27);
            this.radarToolBar.TabIndex = 0;
            // 
            // ToolBarButtonIndividual
            // 
            this.radarCommandList.SetCommand(this.ToolBarButtonIndividual, this.exibirReaIndCommand);
            this.ToolBarButtonIndividual.Name = "ToolBarButtonIndividual";
            this.ToolBarButtonIndividual.ToolTipText = "Reajustes Salariais Individuais";
            // 
            // ToolBarButtonColetivo
            // 
            this.radarCommandList.SetCommand(this.ToolBarButtonColetivo, this.exibirReaColCommand);
            this.ToolBarButtonColetivo.Name = "ToolBarButtonColetivo";
            this.ToolBarButtonColetivo.ToolTipText = "Reajustes Salariais Coletivos";
            // 
            // radarCommandList
            // 
            this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
            this.exibirReaIndCommand,
            this.exibirReaColCommand});
            this.radarCommandList.StatusBar = this.radarStatusBar;
            this.radarCommandList.ToolBar = this.radarToolBar;
            // 
            // exibirReaIndCommand
            // 
            this.exibirReaIndCommand.Description = "Cadastrar reajustes salariais individuais";
            this.exibirReaIndCommand.ToolTipText = "Reajustes Salariais Individuais";
            this.exibirReaIndCommand.UpdateOnly = false;
            this.exibirReaIndCommand.CommandExecute += new System.EventHandler(this.exibirReaIndCommand_CommandExecute);
            this.exibirReaIndCommand.CommandUpdate += new CommandUpdateEventHandler(this.exibirReaIndCommand_CommandUpdate);
            // 
            // exibirReaColCommand
            // 
            this.exibirReaColCommand.Description = "Cadastrar reajustes salariais coletivos";
            this.exibirReaColCommand.ToolTipText = "Reajustes Salariais Coletivos";
            this.exibirReaColCommand.UpdateOnly = false;
            this.exibirReaColCommand.CommandExecute += new System.EventHandler(this.exibirReaColCommand_CommandExecute);
            this.exibirReaColCommand.CommandUpdate += new CommandUpdateEventHandler(this.exibirReaColCommand_CommandUpdate);
            // 
            // radarStatusBar
            // 
            this.radarCommandList.SetCommand(this.radarStatusBar, null);
            this.radarStatusBar.ExibirFiltro = false;
            this.radarStatusBar.Location = new System.Drawing.Point(0, 514);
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
            this.arquivoSeparator1MenuItem,
            this.arquivoImprimirMenuItem,
            this.arquivoSeparator3MenuItem,
            this.arquivoImportacaoMenuItem,
            this.arquivoExportacaoMenuItem,
            this.arquivoSeparator2MenuItem,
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
            // arquivoSeparator1MenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoSeparator1MenuItem, null);
            this.arquivoSeparator1MenuItem.Index = 2;
            this.arquivoSeparator1MenuItem.Text = "-";
            // 
            // arquivoImprimirMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, null);
            this.arquivoImprimirMenuItem.Index = 3;
            this.arquivoImprimirMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            this.arquivoImprimirMenuItem.Text = "I&mprimir...";
            // 
            // arquivoSeparator3MenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoSeparator3MenuItem, null);
            this.arquivoSeparator3MenuItem.Index = 4;
            this.arquivoSeparator3MenuItem.Text = "-";
            // 
            // arquivoImportacaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoImportacaoMenuItem, null);
            this.arquivoImportacaoMenuItem.Index = 5;
            this.arquivoImportacaoMenuItem.Text = "&Importar...";
            this.arquivoImportacaoMenuItem.Click += new System.EventHandler(this.arquivoImportacaoMenuItem_Click);
            // 
            // arquivoExportacaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoExportacaoMenuItem, null);
            this.arquivoExportacaoMenuItem.Index = 6;
            this.arquivoExportacaoMenuItem.Text = "&Exportar...";
            this.arquivoExportacaoMenuItem.Click += new System.EventHandler(this.arquivoExportacaoMenuItem_Click);
            // 
            // arquivoSeparator2MenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoSeparator2MenuItem, null);
            this.arquivoSeparator2MenuItem.Index = 7;
            this.arquivoSeparator2MenuItem.Text = "-";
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
            this.exibirBarraFerramentasMenuItem,
            this.separadorMenuItem4,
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
            // exibirBarraFerramentasMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, null);
            this.exibirBarraFerramentasMenuItem.Index = 1;
            this.exibirBarraFerramentasMenuItem.Text = "Barra de &Ferramentas";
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
            this.exibirFiltroMenuItem.Text = "F&iltro...";
            this.exibirFiltroMenuItem.Shortcut = System.Windows.Forms.Shortcut.F9;
            // 
            // exibirConfigurarListaMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirConfigurarListaMenuItem, null);
            this.exibirConfigurarListaMenuItem.Index = 6;
            this.exibirConfigurarListaMenuItem.Text = "&Configurar Lista";
            this.exibirConfigurarListaMenuItem.Select += new System.EventHandler(this.exibirConfigurarListaMenuItem_Select);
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
            this.cadastroIndividualMenuItem,
            this.cadastroColetivoMenuItem});
            this.cadastrosMenuItem.Text = "&Cadastros";
            // 
            // cadastroIndividualMenuItem
            // 
            this.radarCommandList.SetCommand(this.cadastroIndividualMenuItem, this.exibirReaIndCommand);
            this.cadastroIndividualMenuItem.Index = 0;
            this.cadastroIndividualMenuItem.Text = "Reajustes Salariais &Individuais";
            // 
            // cadastroColetivoMenuItem
            // 
            this.radarCommandList.SetCommand(this.cadastroColetivoMenuItem, this.exibirReaColCommand);
            this.cadastroColetivoMenuItem.Index = 1;
            this.cadastroColetivoMenuItem.Text = "Reajustes Salariais &Coletivos";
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
            // exportacaoCommand
            //
            this.exportacaoCommand.Description = "Exportar reajustes salariais";
            this.exportacaoCommand.UpdateOnly = false;
            //
            // importacaoCommand
            //
            this.importacaoCommand.Description = "Importar reajustes salariais";
            this.importacaoCommand.UpdateOnly = false;
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(782, 536);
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

        /// <summary>
        /// Chamado quando o item 'Sair' do menu 'Arquivo' é chamado. Este menu encerra a aplicação.
        /// </summary>
        /// <param name="sender">a origem da chamada.</param>
        /// <param name="e">os parâmetros adicionais.</param>
        private void OnSair(object sender, EventArgs e)
        {
            // This ends the message loop of the whole application, not just this form.
            Application.Exit(); // encerra a aplicação.
        }

        /// <summary>
        /// Chamado quando o RadarInstance inicializou a empresa desejada com sucesso.
        /// </summary>
        /// <param name="sender">a origem da chamada.</param>
        /// <param name="e">os parâmetros adicionais.</param>
        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            // Runs on every company initialization; CriaFiltro itself skips the rebuild when the
            // company is unchanged.
            CriaFiltro(e);
        }

        /// <summary>
        /// Inicializa o editor conforme o tipo do dado a ser visualizado e editado.
        /// </summary>
        /// <param name="control">o tipo do dado contido na combo de seleção de tipos de dados</param>
        public void InicializaEditor(ReajusteSalarialUserControl control)
        {
            // Redraw is locked while the old control is removed and the new one is docked; the
            // cursor and the lock are restored at the end of this method.
            this.Cursor = Cursors.WaitCursor;
            Win32.LockWindowUpdate(this);
            
            if (controleAtual != null)
            {
                // The previous control's AcaoLabel is detached from the shared command before
                // disposal; disposing a WinForms control also removes it from the form's Controls.
                this.radarCommandList.SetCommand(controleAtual.AcaoLabel, null);
                controleAtual.Dispose();
            }
            
            control.AutoScroll = true;
            control.Dock = DockStyle.Fill;
            control.Location = new System.Drawing.Point(0, 24);
            Controls.Add(control);
            // Moving the control to child index 0 makes it the last one laid out, so
            // DockStyle.Fill takes only the space left by the toolbar and status bar.
            Controls.SetChildIndex(control, 0);
            AcceptButton = control.AcceptButton;
            CancelButton = control.CancelButton;
            // From here on, shared commands such as Incluir, Excluir and Limpar act on the new
            // control's editor; the cast below requires that editor to be a RadarRegistroEditor.
            Editor = control.Editor;
            // The new control's AcaoLabel is bound to AlteracaoConsultaCommand in place of the
            // binding removed from the previous control above.
            this.radarCommandList.SetCommand(control.AcaoLabel, this.radarCommandList.AlteracaoConsultaCommand);
            ((RadarRegistroEditor)Editor).StatusBar = radarStatusBar;
            
            // Assigned before the check below, so controleAtual already references the new control
            // even when that check throws.
            controleAtual = control;

            // Each editor control must expose a DataParentControl, because DataControlsParent is
            // taken from it.
            if (controleAtual.DataParentControl == null)
                throw new InvalidOperationException();

            DataControlsParent = controleAtual.DataParentControl;

            // desenha o menu de exibir das colunas do grid
            exibirConfigurarListaMenuItem.MenuItems.Clear();
            // The column-configuration submenu is rebuilt from the new grid, and its items are
            // then registered as grid commands.
            controleAtual.Grid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
            radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);

            // The menu item and the toolbar button for Excluir both follow the control's
            // PodeExcluir, so a control that forbids deletion hides both.
            editarExcluirMenuItem.Visible = controleAtual.PodeExcluir;
            radarToolBar.ExcluirToolBarButton.Visible = controleAtual.PodeExcluir;
            this.Cursor = Cursors.Default;
            Win32.UnlockWindowUpdate();
            SetFocusInPrimeiroControle();
        }

        /// <summary>
        /// Order matters: InicializaEditor must run first so that Grid exists before it is handed
        /// to the command list and loaded. Unlike the collective path, this one calls
        /// SetarValidador and loads the grid without a filter.
        /// </summary>
        private void ExibeReaSalInd()
        {
            IndividualUserControl control = new IndividualUserControl();
            control.Name = "individualUserControl";
            this.InicializaEditor(control);
            WinApp.Current.Titulo = "Reajustes Salariais Individuais";
            WinApp.Current.Nome = "Reajustes Salariais Individuais";
            control.SetarValidador();
            this.radarCommandList.Grid = control.Grid;
            control.AtualizaGridReajustes();
            ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome; // seta o nome correto para a mesma
        }

        /// <summary>
        /// The grid is loaded through FiltroHelper, which is null before any company has been
        /// initialized.
        /// </summary>
        private void ExibeReaSalCol()
        {
            ColetivoUserControl control = new ColetivoUserControl();
            control.Name = "coletivoUserControl";
            InicializaEditor(control);
            WinApp.Current.Titulo = "Reajustes Salariais Coletivos";
            WinApp.Current.Nome = "Reajustes Salariais Coletivos";
            this.radarCommandList.Grid = control.Grid;
            control.AtualizaGridReajustes(FiltroHelper);
            ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome; // seta o nome correto para a mesma
        }

        /// <summary>
        /// Shared by the toolbar button and the Cadastros menu item; a new control replaces the
        /// current one even when individual mode is already active.
        /// </summary>
        private void exibirReaIndCommand_CommandExecute(object sender, EventArgs e)
        {
            ExibeReaSalInd();
        }

        /// <summary>
        /// Like the individual command, this builds and docks a fresh collective control on every
        /// execution.
        /// </summary>
        private void exibirReaColCommand_CommandExecute(object sender, EventArgs e)
        {
            ExibeReaSalCol();
        }

        private void exibirReaIndCommand_CommandUpdate(object sender, WK.Windows.Forms.CommandUpdateEventArgs e)
        {
            IndividualUserControl control = this.controleAtual as IndividualUserControl;
            // The toolbar button and menu item show as checked exactly while the individual
            // control is the active one.
            e.Checked = control != null;
        }

        private void exibirReaColCommand_CommandUpdate(object sender, WK.Windows.Forms.CommandUpdateEventArgs e)
        {
            ColetivoUserControl control = this.controleAtual as ColetivoUserControl;
            // The button and menu item show as checked only while the collective control is
            // active.
            e.Checked = control != null;
        }

        /// <summary>
        /// The submenu is rebuilt on each selection so it matches the current grid's columns.
        /// </summary>
        private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
        {
            exibirConfigurarListaMenuItem.MenuItems.Clear();
            controleAtual.Grid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
            radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
        }

        /// <summary>
        /// Limpa um controle da tela em questão.
        /// </summary>
        /// <param name="controle">o controle que será limpo.</param>
        protected override void LimpaCampoControle(Control controle)
        {
            // codigoTextBox keeps its value when fields are cleared; all other controls go through
            // the base clearing.
            if (controle.Name != "codigoTextBox")
                base.LimpaCampoControle(controle);
        }
        
        private void arquivoImportacaoMenuItem_Click(object sender, EventArgs e)
        {
            // Funcao and ImportacaoType tell the Radar dialog which routine and which type to
            // import, and Controle passes this form.
            RadarImportacaoForm importacaoForm = new RadarImportacaoForm {Modulo = Modulo.Folha, Funcao = "ReaSalImp", ImportacaoType = typeof(ImportacaoReajusteSalarial), Controle = this, Text = "Importação de Reajustes Salariais"};
            importacaoForm.ShowDialog(this.FindForm());
            // The application refresh happens only when the dialog reports imported records.
            if (importacaoForm.ImportouRegistros)
                RadarWinApp.Current.Atualiza();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed
            // explicitly here.
            importacaoForm.Dispose();
        }

        private void arquivoExportacaoMenuItem_Click(object sender, EventArgs e)
        {
            // Built the same way as the import dialog, but nothing is refreshed after it closes.
            RadarExportacaoForm exportacaoForm = new RadarExportacaoForm
                                                     {
                                                         Modulo =  Modulo.Folha,
                                                         Funcao = "ReaSalExp",
                                                         ExportacaoType = typeof(ExportacaoReajusteSalarial),
                                                         Controle = this,
                                                         Text = "Exportação de Reajustes Salariais"
                                                     };
            // The modal dialog is owned by the form containing this one and is disposed right
            // after it closes.
            exportacaoForm.ShowDialog(this.FindForm());
            exportacaoForm.Dispose();
        }

        public override Form GetFiltroForm()
        {
            // Individual mode has no filter. Collective mode returns the field rather than the
            // property, so it gets null until CriaFiltro has built a form.
            return this.controleAtual is IndividualUserControl ? null : this.filtroForm;
        }

        /// <summary>
        /// If FiltroHelper is not null, its EmpresaAtual is cast to AbreEmpresaResult, so an
        /// incompatible value there throws InvalidCastException.
        /// </summary>
        private void CriaFiltro(EmpresaEventArgs e)
        {
            // evita que um filtro já seja criado
            if (FiltroHelper != null && ((AbreEmpresaResult)FiltroHelper.EmpresaAtual).Empresa == e.Empresa.Empresa)
                return;

            // The old helper is unsubscribed and the old form disposed before they are replaced,
            // so a stale helper no longer reaches filtroHelper_OnFiltrar.
            if (FiltroHelper != null)
                FiltroHelper.OnFiltrar -= filtroHelper_OnFiltrar;
            if (filtroForm != null)
                filtroForm.Dispose();

            // The new helper is bound to the company that was just initialized and is identified
            // by the name FiltroReajusteSalarial.
            FiltroHelper = new FiltroHelper<ReajusteSalarial>("FiltroReajusteSalarial", e.Empresa);

            FiltroHelper.OnFiltrar += filtroHelper_OnFiltrar;

            // The names of the enum members offered in the two combo boxes below; the adjustment
            // type offers only Percentual.
            var opcoesTipoSalario = new[] { TipoSalario.Salarial.ToString(), TipoSalario.Piso.ToString(), TipoSalario.Diaria.ToString(), TipoSalario.Mensalista.ToString(), TipoSalario.Tabelado.ToString() };
            var opcoesTipoReajuste = new[] { TipoValor.Percentual.ToString() };

            // Codigo is added twice. This first entry filters by code through a masked box.
            FiltroHelper.AdicionaCampo(x => x.Codigo).ComDescricao("Código: ").ComControl("reaSal_cod").MaskedTextBox("####-######");
            // The second Codigo entry carries the employee filter: FiltroCustom routes it to
            // OnFiltrarFuncs, and the multiple-selection box supplies FuncionarioSimplificado
            // values keyed by Id.
            FiltroHelper.AdicionaCampo(x => x.Codigo).ComDescricao(Funcionario.DescricaoTelaUpper + ": ")
                .FiltroCustom(OnFiltrarFuncs)
                .ComControl("reaSal_func").F4TextBoxSelecaoMultipla<FuncionarioSimplificado, FuncionarioTextBoxSelecaoMultipla>(x => x.Id);
            FiltroHelper.AdicionaCampo(x => x.Alteracao).ComDescricao("Data Alteração: ").ParaFiltragem(TipoFiltro.Simples).ComControl("reaSal_alt").DataTextBox(TipoDataTextBox.DataComboIdeal);
            FiltroHelper.AdicionaCampo(x => x.ValorReajuste).ComDescricao("Valor Reajuste: ").ParaFiltragem(TipoFiltro.Simples).ComControl("reaSal_VlrRea").NumericTextBox<decimal>();
            // Both enum combo boxes are limited to the option arrays built above.
            FiltroHelper.AdicionaCampo(x => x.TipoSalario).ComDescricao("Tipo Salário: ").ComControl("reaSal_tpSal").BaseEnumComboBox<TipoSalario>(false, opcoesTipoSalario, true);
            FiltroHelper.AdicionaCampo(x => x.TipoReajuste).ComDescricao("Tipo Reajuste: ").ComControl("reaSal_tpRea").BaseEnumComboBox<TipoValor>(true, opcoesTipoReajuste, true);
            FiltroHelper.AdicionaCampo(x => x.AplicarArredondamento).ComDescricao("Arredondamento: ").ComControl("reaSal_Arre").TipoDecisaoComboBox();
            FiltroHelper.AdicionaCampo(x => x.ManterPisoSalarial).ComDescricao("Manter Piso Salarial: ").ComControl("reaSal_MantPiso").TipoDecisaoComboBox();

            // The form is built only after every field has been added, and it is assigned through
            // the property, replacing the form disposed above.
            FiltroForm = FiltroHelper.MontarForm("Filtro de Reajustes Salariais", RadarInstalacao.DiretorioAjuda, RadarInstance.Modulo + ".ContextHelp", TamanhoTelaFiltro.Medio);
        }

        private static IEnumerable<ReajusteSalarial> OnFiltrarFuncs(object sender, OnFiltrarCustomEventArgs<ReajusteSalarial> args)
        {
            // OfType skips any selected value that is not a FuncionarioSimplificado. The query is
            // lazy, so the ids are read again for each adjustment tested below.
            IEnumerable<uint> ids = args.CampoFiltro.Valores.OfType<FuncionarioSimplificado>().Select(x => x.Id);
            // An adjustment stays in the list when ContemGeneric returns true for the selected ids
            // against the employees returned by GetFuncionarios.
            return args.ListaFiltrada.Where(reajuste => ids.ContemGeneric(reajuste.GetFuncionarios()));
        }

        private void filtroHelper_OnFiltrar(object sender, OnFiltrarEventArgs<ReajusteSalarial> args)
        {
            // Filtering is delegated to whichever control is active, so controleAtual must be set
            // when the filter fires.
            this.controleAtual.filtroHelper_OnFiltrar(sender, args);
        }
    }
}
