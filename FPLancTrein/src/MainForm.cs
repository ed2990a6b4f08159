/*
 * Hosts one training-and-development editor control at a time, individual or collective, and
 * rebuilds the window around it when the user switches mode through the Cadastros menu or the two
 * toolbar buttons. ControleAtual is the state that nearly every handler shares: InicializaEditor
 * replaces it and rebinds Editor, the command list's grid, the filter and the configure-list
 * submenu. Selections in the date tree or the employee tree reload that control's grid for a
 * period or for one employee. Employee codes from ParametroRelatorio are queued and handed to the
 * editor one at a time, once at load and again after each save. Command update handlers enable
 * import, export, eSocial pending generation and eSocial event viewing only in individual mode.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using Syncfusion.Windows.Forms.Grid;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows;
using WK.Windows.Forms;

namespace FPLancTrein
{
    /// <summary>
    /// Main window of the training screen. It hosts one editor control at a time, individual or
    /// collective, and swaps it when the user changes mode.
    /// </summary>
    internal sealed class MainForm : RadarMainForm
    {
        /// <summary>
        /// Backing field for CodigosEdicao; it stays null until that property is first read.
        /// </summary>
        private List<uint> codigosEdicao;

        /// <summary>
        /// Owns the commands, the command list, the main menu and the image list created with it in
        /// InitializeComponent, and is disposed in Dispose.
        /// </summary>
        private IContainer components;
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
        private MenuItem editarIncluirMenuItem;
        private MenuItem exibirMenuItem;
        private MenuItem exibirBarraFerramentasMenuItem;
        private MenuItem exibirBarraStatusMenuItem;
        private MenuItem exibirFiltroMenuItem;
        private MenuItem separator1MenuItem;
        private MenuItem separator2MenuItem;
        private MenuItem separadorMenuItem4;
        private MenuItem ajudaMenuItem;
        private MenuItem ajudaAjudaRadarMenuItem;
        private MenuItem ajudaConteudoIndiceMenuItem;
        private MenuItem separator5MenuItem;
        private MenuItem ajudaSobreMenuItem;
        private MenuItem exibirAtualizarMenuItem;
        private MenuItem menuItem2;
        private MenuItem editarExcluirMenuItem;
        private WKSplitter vertSplitter;
        private Panel treePanel;
        private WKTabControl treeTabControl;
        private TabPage dataTabPage;
        private RadarDataTreeView dataTreeView;
        private TabPage funcionarioTabPage;
        /// <summary>
        /// The two mode commands. Their Checked state follows the type of ControleAtual, and
        /// running one of them swaps the editor.
        /// </summary>
        private Command exibirTreinamentoIndividualCommand;
        private Command exibirTreinamentoColetivoCommand;
        private FuncionarioTreeView funcionarioTreeView;
        private ToolBarButton ToolBarButtonIndividual;
        private ToolBarButton ToolBarButtonColetivo;
        private MenuItem cadastrosMenuItem;
        private MenuItem cadastrosIndividuaisMenuItem;
        private MenuItem cadastrosColetivosMenuItem;
        private MenuItem editarLimparMenuItem;
        private MenuItem menuItem1;
        private MenuItem exibirEventoseSocialMenuItem;
        private Command gerarPendenciaeSocialCommand;
        private MenuItem menuItem3;
        private MenuItem menuItem4;
        private MenuItem menuItem5;
        private MenuItem menuItem6;
        private MenuItem menuItem7;
        private Command importarCommand;
        private Command exportarCommand;
        /// <summary>
        /// Holds only the two mode icons. Index 0 becomes the individual button's image and index 1
        /// the collective one, after the constructor copies both into the toolbar's list.
        /// </summary>
        private ImageList imageList;

        public MainForm()
        {
            // Must run first, because every field used below is created there.
            InitializeComponent();
            // Builds the individual editor through InicializaEditor, so Editor and ControleAtual
            // are already set when the next lines run.
            WKInitializeForm();

            // Each time records are saved, the next queued employee code is loaded into the
            // editor, so the codes passed in at startup are edited one after another.
            Editor.RegistrosGravados -= OnRegistrosGravados;
            // InicializaEditor has already subscribed this handler to the same Editor. The removal
            // just above keeps it to one subscription, so each save triggers one SetFuncionario
            // call instead of two.
            Editor.RegistrosGravados += OnRegistrosGravados;

            // The two mode icons are appended to the toolbar's own image list. The count taken
            // before the first Add is therefore the index of the individual icon, and the
            // collective icon sits at that index plus one.
            var iconeIndividualIndex = radarToolBar.ImageList.Images.Count;
            // Example: if the toolbar list already holds 20 images, the individual icon lands at
            // 20 and the collective icon at 21.
            radarToolBar.ImageList.Images.Add(imageList.Images[0]);
            radarToolBar.ImageList.Images.Add(imageList.Images[1]);

            // The separator is inserted at position 17 of the toolbar's button list. That position
            // depends on how many buttons the base toolbar holds before this point.
            radarToolBar.Buttons.Insert(17, new ToolBarButton {Style = ToolBarButtonStyle.Separator});

            // Binds the button to the command, replacing the null command InitializeComponent gave
            // it.
            radarCommandList.SetCommand(ToolBarButtonIndividual, exibirTreinamentoIndividualCommand);
            ToolBarButtonIndividual.Name = "ToolBarButtonIndividual";
            // In a tooltip a single ampersand is consumed as a mnemonic marker, so "&&&" is used
            // to make "T&D" show correctly. The menu captions below use "&&" for the same reason.
            ToolBarButtonIndividual.ToolTipText = "Treinamento e Desenvolvimento - T&&&D - Individual";
            // Uses the index captured before the Add calls, so it points at the first of the two
            // appended icons.
            ToolBarButtonIndividual.ImageIndex = iconeIndividualIndex;

            radarCommandList.SetCommand(ToolBarButtonColetivo, exibirTreinamentoColetivoCommand);
            ToolBarButtonColetivo.Name = "ToolBarButtonColetivo";
            ToolBarButtonColetivo.ToolTipText = "Treinamento e Desenvolvimento - T&&&D - Coletivo";
            ToolBarButtonColetivo.ImageIndex = iconeIndividualIndex + 1;

            // Called before the base toolbar's eSocial button is bound below. That button shares
            // gerarPendenciaeSocialCommand with the Editar menu item, so both follow the same
            // update handler.
            radarToolBar.HabilitarGeracaoPendenciaseSocial();
            radarCommandList.SetCommand(radarToolBar.GerarPendenciaeSocialButton, gerarPendenciaeSocialCommand);

            // Replaces the fixed caption and empty root name set in InitializeComponent with the
            // employee descriptions, with the first letter uppercased.
            funcionarioTabPage.Text = StringHelper.FirstCharToUpper(Funcionario.DescricaoTela);
            funcionarioTreeView.RootName = StringHelper.FirstCharToUpper(Funcionario.DescricaoTelaPlural);
        }

        public override bool PossuiPermissao()
        {
            // Seeing the screen requires the same payroll-entries permission that
            // PodeIncluirRegistros checks, so both methods currently give the same answer.
            return this.PodeIncluirRegistros() || RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual,
                                                                                 new PermissaoAcesso(
                                                                                     Modulo.FolhaPagamento,
                                                                                     TipoPermissaoFolha.LancamentosDePagamento));
        }

        /// <summary>
        /// Checks the payroll payment-entries permission for the company open in RadarInstance.
        /// PossuiPermissao builds on this result.
        /// </summary>
        public override bool PodeIncluirRegistros()
        {
            return RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual,
                                                  new PermissaoAcesso(Modulo.FolhaPagamento,
                                                                      TipoPermissaoFolha.LancamentosDePagamento));
        }

        /// <summary>
        /// Propriedade que acessa o objeto contendo o conjunto de informações de personalizações passíveis de alterações pelo usuário
        /// </summary>
        private RadarPersonalizacaoFolhaInfo RadarPersonalizacaoBaseInfo
        {
            // Read anew on each access for the current company. The as cast yields null when the
            // stored object isn't a RadarPersonalizacaoFolhaInfo.
            get { return RadarInstance.LePersonalizacaoEmpresaAtual(RadarInstance.EmpresaAtual) as RadarPersonalizacaoFolhaInfo; }
        }

        #region WKInitializeForm

        private List<uint> CodigosEdicao
        {
            // Lazily created, so callers never see null. It holds the employee codes still waiting
            // to be opened for editing.
            get { return codigosEdicao ?? (codigosEdicao = new List<uint>()); }
        }

        /// <summary>
        /// Binds the framework's standard commands to the menu, hides three base toolbar buttons,
        /// subscribes to company and event-view updates, and only then builds the first editor.
        /// </summary>
        private void WKInitializeForm()
        {
            // Each of these calls replaces the null command that InitializeComponent assigned to
            // the same item.
            radarCommandList.SetCommand(arquivoAbrirEmpresaMenuItem, radarCommandList.AbreEmpresaCommand);
            radarCommandList.SetCommand(arquivoFecharEmpresaMenuItem, radarCommandList.FechaEmpresaCommand);
            radarCommandList.SetCommand(exibirAtualizarMenuItem, radarCommandList.AtualizarCommand);
            radarCommandList.SetCommand(editarIncluirMenuItem, radarCommandList.IncluirCommand);
            radarCommandList.SetCommand(editarExcluirMenuItem, radarCommandList.ExcluirCommand);
            radarCommandList.SetCommand(editarLimparMenuItem, radarCommandList.LimparCommand);
            radarCommandList.SetCommand(exibirBarraStatusMenuItem, radarCommandList.ExibirBarraStatusCommand);
            radarCommandList.SetCommand(arquivoImprimirMenuItem, radarCommandList.ImprimirCommand);
            radarCommandList.SetCommand(ajudaSobreMenuItem, radarCommandList.SobreCommand);
            radarCommandList.SetCommand(ajudaAjudaRadarMenuItem, radarCommandList.AjudaDoRadarCommand);
            radarCommandList.SetCommand(ajudaConteudoIndiceMenuItem, radarCommandList.ConteudoEIndiceCommand);
            radarCommandList.SetCommand(exibirBarraFerramentasMenuItem, radarCommandList.ExibirBarraFerramentasCommand);
            radarCommandList.SetCommand(arquivoSairMenuItem, radarCommandList.SairCommand);
            radarCommandList.SetCommand(exibirFiltroMenuItem, radarCommandList.FiltroCommand);

            // The caption uses the application name current at this point. Each mode switch sets
            // it again after changing WinApp.Current.Nome.
            ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

            // These three base toolbar buttons are hidden on this screen. Their commands remain
            // reachable through the menu items bound above.
            radarToolBar.SobreToolBarButton.Visible = false;
            radarToolBar.LocalizarToolBarButton.Visible = false;
            radarToolBar.ImprimirToolBarButton.Visible = false;

            // Adds a second update handler to the shared VisualizarEventosCommand. That handler
            // can only turn Enabled off, never on.
            radarCommandList.VisualizarEventosCommand.CommandUpdate += VisualizarEventosCommand_CommandUpdate;

            // OnInicializouEmpresa reads ControleAtual, which is set a few lines below, before any
            // company can be opened from this window.
            RadarInstance.InicializouEmpresa += OnInicializouEmpresa;

            // This must run before the mode commands get their enabling handlers, and before any
            // handler that reads ControleAtual. Many handlers use ControleAtual without a null
            // check.
            ExibeTreinamentoIndividual();

            // A second CommandUpdate handler for each mode command, beside the one from
            // InitializeComponent that sets Checked.
            exibirTreinamentoIndividualCommand.CommandUpdate += RadarCommandList.TemEmpresaAbertaCommandUpdate;
            exibirTreinamentoColetivoCommand.CommandUpdate += RadarCommandList.TemEmpresaAbertaCommandUpdate;
        }

        /// <summary>
        /// The hosted editor control. Only InicializaEditor assigns it, and it is null only until
        /// the first call from WKInitializeForm.
        /// </summary>
        private TreinamentoMovimentoUserControl ControleAtual { get; set; }

        private void OnSair(object sender, EventArgs e)
        {
            // Ends the whole application message loop, not just this form.
            Application.Exit();
        }

        public override void LimpaCampos()
        {
            // The hosted control's fields are cleared before the base form clears its own.
            ControleAtual.LimpaCampos();
            base.LimpaCampos();
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            // Shown fires after the form is first displayed, so the first input control can take
            // focus at that point.
            ControleAtual.SetFocusInPrimeiroControle();
        }

        /// <summary>
        /// Takes the next queued employee code off the list. It returns 0 when the list is empty,
        /// so 0 also means "nothing left" to callers. Remove deletes the first occurrence only, so
        /// duplicate codes are handed out once each.
        /// </summary>
        private uint GetCodigo()
        {
            if (CodigosEdicao.Count == 0)
            {
                return 0;
            }

            // Example: with the queue [12, 7, 12], this returns 12 and leaves [7, 12].
            uint ret = CodigosEdicao.FirstOrDefault();

            CodigosEdicao.Remove(ret);

            return ret;
        }

        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            // On opening a company, the date tree is aligned to the editor's viewing period and
            // its business periods, and the editor fields are cleared.
            dataTreeView.SetPeriodo(ControleAtual.Editor.InicioVisualizacao, ControleAtual.Editor.TerminoVisualizacao);

            // Focus goes to the date tree first. It then moves to the editor's first control at
            // the end of this handler.
            SetFocusIn(dataTreeView);

            // The business periods come from the current editor's business object. The date tree
            // uses them for the company just opened.
            PeriodosEmpresarial periodosEmpresarial = ControleAtual.Editor.TreinamentoMovimentoBiz.GetPeriodosEmpresarial();
            dataTreeView.PeriodosEmpresarial = periodosEmpresarial;

            // Goes through the override, so both the editor control and the base form are cleared.
            LimpaCampos();
            ControleAtual.SetFocusInPrimeiroControle();
        }

        #endregion

        #region Treinamento e Desenvolvimento

        /// <summary>
        /// Builds the individual editor, binds it to the window and loads its grid. The guard below
        /// prevents rebuilding when individual mode is already active.
        /// </summary>
        private void ExibeTreinamentoIndividual()
        {
            // Selecting the mode that is already shown does nothing. Without this check the editor
            // would be rebuilt and its unsaved input lost.
            if (ControleAtual is TreinamentoMovimentoIndividualUserControl)
            {
                return;
            }

            TreinamentoMovimentoIndividualUserControl individualUserControl = new TreinamentoMovimentoIndividualUserControl {Name = "individualUserControl"};
            // InicializaEditor assigns ControleAtual, so every later use of ControleAtual in this
            // method refers to this new control.
            InicializaEditor(individualUserControl);

            // Nome is read again at the end of this method to rebuild the About caption.
            WinApp.Current.Titulo = "Treinamento e Desenvolvimento - T&D - Individual";
            WinApp.Current.Nome = "Treinamento e Desenvolvimento - T&D - Individual";
            // Commands that act on the list now target the new control's grid.
            radarCommandList.Grid = individualUserControl.Grid;
            // Loads the grid rows before the filter data source is set below.
            individualUserControl.AtualizaGridTreinamentos();

            // The employee tab only applies to individual records. Collective mode disables it and
            // moves selection back to the date tab.
            treeTabControl.EnableTab(funcionarioTabPage, true);

            // These four tabs are removed from the control every time the individual mode is
            // built. Removing them from the tab control's collection hides them without disposing
            // them.
            individualUserControl.IndividualTabControl.Controls.Remove(individualUserControl.FacilitadorTabPage);
            individualUserControl.IndividualTabControl.Controls.Remove(individualUserControl.RequisicaoTabPage);
            individualUserControl.IndividualTabControl.Controls.Remove(individualUserControl.InvestimentoTabPage);
            individualUserControl.IndividualTabControl.Controls.Remove(individualUserControl.AproveitamentoTabPage);

            // The filter data source is set only after the grid has been reloaded, so the filter
            // works on the current rows.
            ControleAtual.SetDataSourceFiltro();

            // Focus moves to the new editor, which replaces the disposed one.
            ControleAtual.SetFocusInPrimeiroControle();

            ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;
        }

        /// <summary>
        /// Mirrors ExibeTreinamentoIndividual for the collective control. It also disables the
        /// employee tab and returns the tree to its first tab.
        /// </summary>
        private void ExibeTreinamentoColetivo()
        {
            if (ControleAtual is TreinamentoMovimentoColetivoUserControl)
            {
                return;
            }

            TreinamentoMovimentoColetivoUserControl coletivoUserControl = new TreinamentoMovimentoColetivoUserControl {Name = "coletivoUserControl"};
            // Disposes the current individual control, if any, and makes this collective control
            // ControleAtual.
            InicializaEditor(coletivoUserControl);

            WinApp.Current.Titulo = "Treinamento e Desenvolvimento - T&D - Coletivo";
            WinApp.Current.Nome = "Treinamento e Desenvolvimento - T&D - Coletivo";
            // The command list now points at the collective grid, which the reload below fills.
            radarCommandList.Grid = coletivoUserControl.Grid;
            coletivoUserControl.AtualizaGridTreinamentos();

            treeTabControl.EnableTab(funcionarioTabPage, false);
            // The employee tab is now disabled, so the first tab page becomes the active tree.
            treeTabControl.SelectFirstTabPage();

            coletivoUserControl.ColetivoTabControl.Controls.Remove(coletivoUserControl.FacilitadorTabPage);
            coletivoUserControl.ColetivoTabControl.Controls.Remove(coletivoUserControl.RequisicaoTabPage);
            coletivoUserControl.ColetivoTabControl.Controls.Remove(coletivoUserControl.InvestimentoTabPage);
            coletivoUserControl.ColetivoTabControl.Controls.Remove(coletivoUserControl.AproveitamentoTabPage);

            // Runs after the grid reload, as in individual mode.
            ControleAtual.SetDataSourceFiltro();

            ControleAtual.SetFocusInPrimeiroControle();

            ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;
        }

        /// <summary>
        /// Each mode command is checked only while its own control type is hosted. As a result,
        /// exactly one of the two bound menu items and buttons shows as checked.
        /// </summary>
        private void exibirTreinamentoIndividualCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
        {
            e.Checked = ControleAtual is TreinamentoMovimentoIndividualUserControl;
        }

        private void exibirTreinamentoColetivoCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
        {
            e.Checked = ControleAtual is TreinamentoMovimentoColetivoUserControl;
        }

        /// <summary>
        /// Re-selecting the active mode does nothing, because of the type guard in
        /// ExibeTreinamentoIndividual.
        /// </summary>
        private void exibirTreinamentoIndividualCommand_CommandExecute(object sender, EventArgs e)
        {
            ExibeTreinamentoIndividual();
        }

        private void exibirTreinamentoColetivoCommand_CommandExecute(object sender, EventArgs e)
        {
            ExibeTreinamentoColetivo();
        }

        /// <summary>
        /// Replaces the hosted editor control. The old control is unbound from the action label
        /// before it is disposed, so the command list keeps no reference to a disposed label.
        /// Window redraw is locked while the swap runs and released at the end, on the normal path
        /// only.
        /// </summary>
        public void InicializaEditor(TreinamentoMovimentoUserControl control)
        {
            // The wait cursor, suspended layout and locked window updates are released together at
            // the end of this method.
            Cursor = Cursors.WaitCursor;
            SuspendLayout();
            Win32.LockWindowUpdate(this);

            if (ControleAtual != null)
            {
                radarCommandList.SetCommand(ControleAtual.AcaoLabel, null);
                // The old control is disposed only after it has been unbound from the action
                // label, as the summary describes.
                ControleAtual.Dispose();
            }

            control.AutoScroll = true;
            control.Dock = DockStyle.Fill;
            control.Location = new Point(0, 24);
            Controls.Add(control);
            // Child index 0 places the control at the front of the z-order. With Dock.Fill it then
            // takes only the space left by the toolbar, status bar, tree panel and splitter.
            Controls.SetChildIndex(control, 0);
            // Enter and Esc on the form now act on the new control's default and cancel buttons.
            AcceptButton = control.AcceptButton;
            CancelButton = control.CancelButton;
            if (Editor != null)
            {
                // The handler is removed from the old editor so that it stays attached only to the
                // editor being hosted.
                Editor.RegistrosGravados -= OnRegistrosGravados;
            }
            Editor = control.Editor;
            // A save in the new editor now advances the employee-code queue through
            // OnRegistrosGravados.
            Editor.RegistrosGravados += OnRegistrosGravados;

            // The new control's action label is bound to the command list's change-or-query
            // command.
            radarCommandList.SetCommand(control.AcaoLabel, radarCommandList.AlteracaoConsultaCommand);
            ((RadarRegistroEditor) Editor).StatusBar = radarStatusBar;

            // ControleAtual is set here, before the data-parent check, so it already refers to the
            // new control if that check throws.
            ControleAtual = control;

            // A control without a data parent can't serve as the data-controls container, so the
            // swap is aborted here. This exception leaves the cursor waiting and window updates
            // locked.
            if (ControleAtual.DataParentControl == null)
            {
                throw new InvalidOperationException();
            }
            // The base form now uses the new control's data area as the parent of its data
            // controls.
            DataControlsParent = ControleAtual.DataParentControl;

            // Clears the submenu, including the empty placeholder item added in
            // InitializeComponent.
            exibirConfigurarListaMenuItem.MenuItems.Clear();
            // The configure-list submenu is rebuilt for the new grid, because each grid provides
            // its own column options.
            ControleAtual.Grid?.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
            // Binds the grid commands to the menu items that AdicionaMenuConfiguracao has just
            // added.
            radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);

            // Makes the base toolbar's eSocial events button available. The menu item below shares
            // VisualizarEventosCommand with it.
            radarToolBar.HabilitarVisualizacaoEventoseSocial();
            radarCommandList.SetCommand(exibirEventoseSocialMenuItem, radarCommandList.VisualizarEventosCommand);
            
            // The releases run in reverse order of the setup steps. PerformLayout then applies the
            // layout that was suspended during the swap.
            Cursor = Cursors.Default;
            Win32.UnlockWindowUpdate();
            ResumeLayout(false);
            PerformLayout();
        }

        private void VisualizarEventosCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
        {
            // Only narrows the state the base update has already computed. eSocial event viewing
            // is available only in individual mode.
            e.Enabled = e.Enabled && (ControleAtual is TreinamentoMovimentoIndividualUserControl);
        }

        /// <summary>
        /// Runs on every selection of the Configurar Lista item, not only when the editor is
        /// swapped.
        /// </summary>
        private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
        {
            // Rebuilt each time the menu opens, because the grid's configuration can change
            // between openings.
            exibirConfigurarListaMenuItem.MenuItems.Clear();

            ControleAtual.Grid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
            // The rebuilt items receive their grid commands again, because the old items were
            // discarded by Clear.
            radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
        }

        #endregion

        #region Seleção na pagina de formulario

        /// <summary>
        /// Selecting the employee root shows all trainings from every period, as the date root
        /// does.
        /// </summary>
        private void funcionarioTreeView_SelecionouElementoRaiz(object sender, TreeViewEventArgs e)
        {
            MostraTreinamentosPeriodo(MesAno.MinValue, MesAno.MaxValue);
        }

        /// <summary>
        /// Loads the trainings of the selected employee by Id. After that, the filter is refreshed
        /// and the grid reloads once.
        /// </summary>
        private void funcionarioTreeView_SelecionouFuncionario(object sender, FuncionarioTreeViewEventArgs e)
        {
            // A selection without an employee leaves the grid and the cursor unchanged.
            if (e.Funcionario != null)
            {
                Cursor = Cursors.WaitCursor;
                // The grid's BeginUpdate and EndUpdate wrap the reload, so the grid repaints once
                // at the end. These calls aren't in a try block, so an exception would leave the
                // grid in update mode.
                ControleAtual.Grid.GridControl.BeginUpdate();
                // The editor loads this employee's trainings. The filter data source is set from
                // them before the grid reloads.
                ControleAtual.Editor.MostraTreinamentosFuncionario(e.Funcionario.Id);
                ControleAtual.SetDataSourceFiltro();
                ControleAtual.Grid.Reload();
                ControleAtual.Grid.GridControl.EndUpdate();
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Loads a single month chosen in the date tree. It uses the one-argument editor overload,
        /// unlike MostraTreinamentosPeriodo.
        /// </summary>
        private void dataTreeView_SelecionouMesAno(object sender, MesAnoSelecionadoEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            ControleAtual.Grid.GridControl.BeginUpdate();
            // The selected month goes to the editor as a single value, not as a range.
            ControleAtual.Editor.MostraTreinamentosPeriodo(e.MesAno);
            ControleAtual.SetDataSourceFiltro();
            ControleAtual.Grid.Reload();
            ControleAtual.Grid.GridControl.EndUpdate();
            Cursor = Cursors.Default;
        }

        private void dataTreeView_SelecionouAno(object sender, AnoSelecionadoEventArgs e)
        {
            // A year node covers month 1 to month 12 of that year. For example, 2020 gives 01/2020
            // to 12/2020.
            MostraTreinamentosPeriodo(new MesAno(1, (ushort) e.Ano), new MesAno(12, (ushort) e.Ano));
        }

        private void dataTreeView_SelecionouElementoRaiz(object sender, TreeViewEventArgs e)
        {
            // The root node means no period restriction: everything from MesAno.MinValue to
            // MesAno.MaxValue.
            MostraTreinamentosPeriodo(MesAno.MinValue, MesAno.MaxValue);
        }

        /// <summary>
        /// Shared loader for a range of months. The same sequence follows: editor query, filter
        /// data source, then grid reload inside one update block.
        /// </summary>
        private void MostraTreinamentosPeriodo(MesAno inicial, MesAno final)
        {
            Cursor = Cursors.WaitCursor;
            ControleAtual.Grid.GridControl.BeginUpdate();
            // Both ends come from the callers: a year node gives 01 to 12, and a root node gives
            // the MinValue to MaxValue range.
            ControleAtual.Editor.MostraTreinamentosPeriodo(inicial, final);
            ControleAtual.SetDataSourceFiltro();
            ControleAtual.Grid.Reload();
            ControleAtual.Grid.GridControl.EndUpdate();
            Cursor = Cursors.Default;
        }

        #endregion

        /// <summary>
        /// The filter form belongs to the hosted control, so it changes with each mode switch.
        /// </summary>
        public override Form GetFiltroForm()
        {
            return ControleAtual.FiltroForm;
        }

        private void SelecionouTabPage(object sender, TabControlEventArgs e)
        {
            // Switching tabs moves the selection to the root node. When the root is already
            // selected, changing the selection would fire no event, so the full period is loaded
            // directly here.
            if (treeTabControl.SelectedTab == funcionarioTabPage)
            {
                // Nodes[0] is the root. Assigning it fires that tree's root handler, which loads
                // the full period.
                if (funcionarioTreeView.SelectedNode != funcionarioTreeView.Nodes[0])
                {
                    funcionarioTreeView.SelectedNode = funcionarioTreeView.Nodes[0];
                }
                else
                {
                    MostraTreinamentosPeriodo(MesAno.MinValue, MesAno.MaxValue);
                }
            }
            else
            {
                if (dataTreeView.SelectedNode != dataTreeView.Nodes[0])
                {
                    dataTreeView.SelectedNode = dataTreeView.Nodes[0];
                }
                else
                {
                    MostraTreinamentosPeriodo(MesAno.MinValue, MesAno.MaxValue);
                }
            }
        }

        /// <summary>
        /// Takes the next queued code, if any, and opens that employee in the current editor with
        /// no training modality.
        /// </summary>
        private void SetFuncionario()
        {
            var codigoFuncionario = GetCodigo();
            // An empty queue leaves the editor as it is.
            if (codigoFuncionario != 0)
            {
                // Code 0 is the "queue empty" marker from GetCodigo, so it never reaches
                // SetFuncionario.
                ControleAtual.SetFuncionario(codigoFuncionario.ParaUint(), TipoModalidadeTreinamento.Nenhum);
            }
        }

        /// <summary>
        /// Parses the startup codes and opens the first one. The rest follow one per save through
        /// OnRegistrosGravados.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // ParametroRelatorio is supplied by the base form. Null or empty means no codes are
            // queued.
            string parametroRelatorio = ParametroRelatorio;
            if (!string.IsNullOrEmpty(parametroRelatorio))
            {
                // The report parameter is a list of employee codes separated by "|". For example,
                // "12|7" queues 12 and then 7. uint.Parse throws on an empty or non-numeric part,
                // so a trailing "|" fails the load.
                string[] codigos = parametroRelatorio.Split('|');
                foreach (string codigo in codigos)
                {
                    CodigosEdicao.Add(uint.Parse(codigo));
                }
            }

            // Example: for "12|7", load opens 12 and the first save opens 7. The next save finds
            // the queue empty and changes nothing.
            SetFuncionario();
        }

        /// <summary>
        /// Raised by the hosted editor after records are saved. It advances the code queue by one.
        /// </summary>
        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            SetFuncionario();
        }

        /// <summary>
        /// Delegates to the hosted control. The command that triggers it is enabled only in
        /// individual mode.
        /// </summary>
        public override void VisualizaEventoseSocial()
        {
            ControleAtual.VisualizaEventoseSocial();
        }

        /// <summary>
        /// A pending eSocial item can be generated only when all of these hold: a company is open,
        /// the screen is in individual mode, and a saved record is selected that isn't deleted. The
        /// validity must be unset (MinValue) or not earlier than INICIO_TREINAMENTOS. The business
        /// rule in ConsideraTreinamento must also accept the record.
        /// </summary>
        private bool DeveGerarPendencia(TreinamentoMovimentoEmpregado treinamento)
        {
            // Without an open company, the method returns false from the final line.
            if (RadarInstance.TemEmpresaAberta)
            {
                if (!(ControleAtual is TreinamentoMovimentoIndividualUserControl))
                {
                    return false;
                }

                if (treinamento == null)
                {
                    return false;
                }

                // While a new record is being included, nothing saved exists yet to report.
                if (Editor.EmInclusao)
                {
                    return false;
                }

                if (treinamento.Excluido)
                {
                    return false;
                }

                // Example: a Validade of DateTime.MinValue counts as unset and passes this check.
                // A set date earlier than TreinamentoMovimento.INICIO_TREINAMENTOS returns false.
                if (treinamento.Validade != DateTime.MinValue && treinamento.Validade < TreinamentoMovimento.INICIO_TREINAMENTOS)
                {
                    return false;
                }

                // The checks above are all cheap. The business object has the last word only after
                // every one of them has passed.
                return ControleAtual.Editor.TreinamentoBiz.ConsideraTreinamento(treinamento);
            }

            return false;
        }

        /// <summary>
        /// Asks for confirmation, then writes the eSocial pending item for the first selected
        /// training record.
        /// </summary>
        private void gerarPendenciaeSocialCommand_CommandExecute(object sender, EventArgs e)
        {
            // Only the first selected row is used. This assumes the selection holds at least one
            // entry.
            var treinamento = Editor.Selecionados[0].Editado as TreinamentoMovimentoEmpregado;
            // A selected record of any other type is ignored, with no message.
            if (treinamento == null)
            {
                return;
            }
            // Any answer other than Yes leaves without writing anything.
            if (
                this.MessageBox("Deseja efetuar a geração de pendência eSocial para o treinamento e desenvolvimento selecionado?",
                                   "Confirmação de geração",
                                   MessageBoxIcon.Question,
                                   MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                // The business object of the current editor writes the eSocial record for this
                // training.
                ControleAtual.Editor.TreinamentoMovimentoBiz.GravaRegistroeSocial(treinamento);
            }
            finally
            {
                // Runs even if saving fails, so the editor always returns to inclusion mode
                // afterwards.
                Editor.OnInclusao();
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Recomputed whenever the command list refreshes the command state. The result drives both
        /// the menu item and the toolbar button.
        /// </summary>
        private void gerarPendenciaeSocialCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
        {
            // Assumes a non-empty selection. A record that isn't of type
            // TreinamentoMovimentoEmpregado becomes null here and disables the command.
            var treinamento = Editor.Selecionados[0].Editado as TreinamentoMovimentoEmpregado;
            e.Enabled = DeveGerarPendencia(treinamento);
        }

        #region Exportar

        private void exportarCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
        {
            // Exporting needs an open company and individual mode. The cast in the execute handler
            // relies on the mode check.
            e.Enabled = RadarInstance.TemEmpresaAberta && ControleAtual is TreinamentoMovimentoIndividualUserControl;
        }

        private void exportarCommand_CommandExecute(object sender, EventArgs e)
        {
            // The using block disposes the export form after its modal dialog closes.
            using (RadarExportacaoForm exportacaoForm = new RadarExportacaoForm {Funcao = "TreinamentoMovExp", Modulo = Modulo.FolhaPagamento})
            {
                // The export form receives this window as its controlling form.
                exportacaoForm.Controle = this;
                exportacaoForm.Text = "Exportação de Movimentos Treinamento e Desenvolvimento - T&D";

                TreinamentoMovimentoFiltro filtro = new TreinamentoMovimentoFiltro();
                // The export gets only the codes that pass the current grid filter, with deleted
                // records left out. The cast is valid because the command is enabled only in
                // individual mode.
                filtro.Codigos.AddRange(
                    ((TreinamentoMovimentoIndividualUserControl) ControleAtual).FiltroHelper.FiltrarCampos()
                                                                               .Where(
                                                                                   x => !x.Excluido)
                                                                               .Select(
                                                                                   x => x.Codigo));

                // The filter, holding only the collected codes, is handed to the export form
                // before the dialog opens.
                exportacaoForm.Filtro = filtro;

                // FindForm returns this form, so the dialog is modal and owned by the main window.
                exportacaoForm.ShowDialog(FindForm());
            }
        }

        #endregion

        #region Importar

        /// <summary>
        /// Uses the same rule as export: an open company and individual mode.
        /// </summary>
        private void importarCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
        {
            e.Enabled = RadarInstance.TemEmpresaAberta && ControleAtual is TreinamentoMovimentoIndividualUserControl;
        }

        private void importarCommand_CommandExecute(object sender, EventArgs e)
        {
            using (RadarImportacaoForm importacaoForm = new RadarImportacaoForm())
            {
                importacaoForm.Funcao = "TreinamentoMovImp";
                importacaoForm.Modulo = Modulo.FolhaPagamento;
                // The import form receives this window as its controlling form.
                importacaoForm.Controle = this;
                importacaoForm.Text = "Importação de Movimentos Treinamento e Desenvolvimento - T&D";

                // The dialog blocks until the user closes it. Only then is ImportouRegistros read.
                importacaoForm.ShowDialog(FindForm());

                // The application refreshes only when the import actually wrote records.
                if (importacaoForm.ImportouRegistros)
                {
                    // Refreshes the whole application, not only this screen's grid.
                    RadarWinApp.Current.Atualiza();
                }
            }
        }

        #endregion

        /// <summary>
        /// components holds the commands, the command list, the menu and the image list. Controls
        /// added to Controls are handled by the base Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control and menu item and sets the menu order through Index values. It
        /// binds only the mode, import, export and eSocial commands; the standard commands stay
        /// null until WKInitializeForm.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
            ToolBarButtonIndividual = new ToolBarButton();
            ToolBarButtonColetivo = new ToolBarButton();
            exibirConfigurarListaMenuItem = new MenuItem();
            exibirConfigurarListaPlaceHolderMenuItem = new MenuItem();
            vertSplitter = new WKSplitter();
            radarToolBar = new RadarToolBar();
            radarCommandList = new RadarCommandList(components);
            exibirTreinamentoIndividualCommand = new Command(components);
            exibirTreinamentoColetivoCommand = new Command(components);
            gerarPendenciaeSocialCommand = new Command(components);
            importarCommand = new Command(components);
            exportarCommand = new Command(components);
            radarStatusBar = new RadarStatusBar();
            arquivoMenuItem = new MenuItem();
            arquivoAbrirEmpresaMenuItem = new MenuItem();
            arquivoFecharEmpresaMenuItem = new MenuItem();
            separator1MenuItem = new MenuItem();
            arquivoImprimirMenuItem = new MenuItem();
            menuItem5 = new MenuItem();
            menuItem6 = new MenuItem();
            menuItem7 = new MenuItem();
            separator2MenuItem = new MenuItem();
            arquivoSairMenuItem = new MenuItem();
            editarMenuItem = new MenuItem();
            editarIncluirMenuItem = new MenuItem();
            editarExcluirMenuItem = new MenuItem();
            editarLimparMenuItem = new MenuItem();
            menuItem3 = new MenuItem();
            menuItem4 = new MenuItem();
            exibirMenuItem = new MenuItem();
            exibirBarraFerramentasMenuItem = new MenuItem();
            exibirBarraStatusMenuItem = new MenuItem();
            separadorMenuItem4 = new MenuItem();
            exibirAtualizarMenuItem = new MenuItem();
            menuItem2 = new MenuItem();
            exibirFiltroMenuItem = new MenuItem();
            menuItem1 = new MenuItem();
            exibirEventoseSocialMenuItem = new MenuItem();
            ajudaMenuItem = new MenuItem();
            ajudaAjudaRadarMenuItem = new MenuItem();
            ajudaConteudoIndiceMenuItem = new MenuItem();
            separator5MenuItem = new MenuItem();
            ajudaSobreMenuItem = new MenuItem();
            cadastrosMenuItem = new MenuItem();
            cadastrosIndividuaisMenuItem = new MenuItem();
            cadastrosColetivosMenuItem = new MenuItem();
            treeTabControl = new WKTabControl();
            dataTabPage = new TabPage();
            dataTreeView = new RadarDataTreeView();
            funcionarioTabPage = new TabPage();
            funcionarioTreeView = new FuncionarioTreeView();
            treePanel = new Panel();
            mainMenu = new MainMenu(components);
            imageList = new ImageList(components);
            ((ISupportInitialize) radarCommandList).BeginInit();
            treeTabControl.SuspendLayout();
            dataTabPage.SuspendLayout();
            funcionarioTabPage.SuspendLayout();
            treePanel.SuspendLayout();
            SuspendLayout();
            // 
            // ToolBarButtonIndividual
            // 
            radarCommandList.SetCommand(ToolBarButtonIndividual, null);
            ToolBarButtonIndividual.Name = "ToolBarButtonIndividual";
            // 
            // ToolBarButtonColetivo
            // 
            radarCommandList.SetCommand(ToolBarButtonColetivo, null);
            ToolBarButtonColetivo.Name = "ToolBarButtonColetivo";
            // 
            // exibirConfigurarListaMenuItem
            // 
            radarCommandList.SetCommand(exibirConfigurarListaMenuItem, null);
            exibirConfigurarListaMenuItem.Index = 6;
            exibirConfigurarListaMenuItem.MenuItems.AddRange(new[] {exibirConfigurarListaPlaceHolderMenuItem});
            exibirConfigurarListaMenuItem.Text = "&Configurar Lista";
            exibirConfigurarListaMenuItem.Select += exibirConfigurarListaMenuItem_Select;
            // 
            // exibirConfigurarListaPlaceHolderMenuItem
            // 
            radarCommandList.SetCommand(exibirConfigurarListaPlaceHolderMenuItem, null);
            exibirConfigurarListaPlaceHolderMenuItem.Index = 0;
            exibirConfigurarListaPlaceHolderMenuItem.Text = "";
            // 
            // vertSplitter
            // 
            radarCommandList.SetCommand(vertSplitter, null);
            vertSplitter.Location = new Point(184, 27);
            vertSplitter.Name = "vertSplitter";
            vertSplitter.Size = new Size(3, 891);
            vertSplitter.TabIndex = 6;
            vertSplitter.TabStop = false;
            // 
            // radarToolBar
            // 
            radarToolBar.Appearance = ToolBarAppearance.Flat;
            radarToolBar.Buttons.AddRange(new[] {ToolBarButtonIndividual, ToolBarButtonColetivo});
            radarToolBar.ButtonSize = new Size(16, 15);
            radarToolBar.DropDownArrows = true;
            radarToolBar.Location = new Point(0, 0);
            radarToolBar.Name = "radarToolBar";
            radarToolBar.RadarCommandList = radarCommandList;
            radarToolBar.ShowToolTips = true;
            radarToolBar.Size = new Size(954, 27);
            radarToolBar.TabIndex = 0;
            // 
            // radarCommandList
            // 
            radarCommandList.Commands.AddRange(new[]
                                               {
                                                   exibirTreinamentoIndividualCommand, exibirTreinamentoColetivoCommand,
                                                   gerarPendenciaeSocialCommand, importarCommand, exportarCommand
                                               });
            radarCommandList.StatusBar = radarStatusBar;
            radarCommandList.ToolBar = radarToolBar;
            // 
            // exibirTreinamentoIndividualCommand
            // 
            exibirTreinamentoIndividualCommand.Description = "Cadastrar treinamentos e desenvolvimentos individuais";
            exibirTreinamentoIndividualCommand.ToolTipText = "Treinamento e Desenvolvimento - T&&&D - Individual";
            exibirTreinamentoIndividualCommand.UpdateOnly = false;
            exibirTreinamentoIndividualCommand.CommandExecute += exibirTreinamentoIndividualCommand_CommandExecute;
            exibirTreinamentoIndividualCommand.CommandUpdate += exibirTreinamentoIndividualCommand_CommandUpdate;
            // 
            // exibirTreinamentoColetivoCommand
            // 
            exibirTreinamentoColetivoCommand.Description = "Cadastrar treinamentos e desenvolvimentos coletivos";
            exibirTreinamentoColetivoCommand.ToolTipText = "Treinamento e Desenvolvimento - T&&&D - Coletivo";
            exibirTreinamentoColetivoCommand.UpdateOnly = false;
            exibirTreinamentoColetivoCommand.CommandExecute += exibirTreinamentoColetivoCommand_CommandExecute;
            exibirTreinamentoColetivoCommand.CommandUpdate += exibirTreinamentoColetivoCommand_CommandUpdate;
            // 
            // gerarPendenciaeSocialCommand
            // 
            gerarPendenciaeSocialCommand.Description = "Gerar pendência eSocial";
            gerarPendenciaeSocialCommand.UpdateOnly = false;
            gerarPendenciaeSocialCommand.CommandExecute += gerarPendenciaeSocialCommand_CommandExecute;
            gerarPendenciaeSocialCommand.CommandUpdate += gerarPendenciaeSocialCommand_CommandUpdate;
            // 
            // importarCommand
            // 
            importarCommand.Description = "Importar Movimento Treinamentos e Desenvolvimentos";
            importarCommand.UpdateOnly = false;
            importarCommand.CommandExecute += importarCommand_CommandExecute;
            importarCommand.CommandUpdate += importarCommand_CommandUpdate;
            // 
            // exportarCommand
            // 
            exportarCommand.Description = "Exportar Movimento Treinamentos e Desenvolvimentos";
            exportarCommand.UpdateOnly = false;
            exportarCommand.CommandExecute += exportarCommand_CommandExecute;
            exportarCommand.CommandUpdate += exportarCommand_CommandUpdate;
            // 
            // radarStatusBar
            // 
            radarCommandList.SetCommand(radarStatusBar, null);
            radarStatusBar.ExibirFiltro = false;
            radarStatusBar.Location = new Point(0, 918);
            radarStatusBar.Name = "radarStatusBar";
            radarStatusBar.ShowPanels = true;
            radarStatusBar.Size = new Size(954, 22);
            radarStatusBar.TabIndex = 1;
            // 
            // arquivoMenuItem
            // 
            radarCommandList.SetCommand(arquivoMenuItem, null);
            arquivoMenuItem.Index = 0;
            arquivoMenuItem.MenuItems.AddRange(new[]
                                               {
                                                   arquivoAbrirEmpresaMenuItem, arquivoFecharEmpresaMenuItem, separator1MenuItem,
                                                   arquivoImprimirMenuItem, menuItem5, menuItem6, menuItem7, separator2MenuItem,
                                                   arquivoSairMenuItem
                                               });
            arquivoMenuItem.Text = "&Arquivo";
            // 
            // arquivoAbrirEmpresaMenuItem
            // 
            radarCommandList.SetCommand(arquivoAbrirEmpresaMenuItem, null);
            arquivoAbrirEmpresaMenuItem.Index = 0;
            arquivoAbrirEmpresaMenuItem.Text = "&Abrir Empresa...";
            // 
            // arquivoFecharEmpresaMenuItem
            // 
            radarCommandList.SetCommand(arquivoFecharEmpresaMenuItem, null);
            arquivoFecharEmpresaMenuItem.Index = 1;
            arquivoFecharEmpresaMenuItem.Text = "&Fechar Empresa";
            // 
            // separator1MenuItem
            // 
            radarCommandList.SetCommand(separator1MenuItem, null);
            separator1MenuItem.Index = 2;
            separator1MenuItem.Text = "-";
            // 
            // arquivoImprimirMenuItem
            // 
            radarCommandList.SetCommand(arquivoImprimirMenuItem, null);
            arquivoImprimirMenuItem.Index = 3;
            arquivoImprimirMenuItem.Shortcut = Shortcut.CtrlP;
            arquivoImprimirMenuItem.Text = "&Imprimir...";
            // 
            // menuItem5
            // 
            radarCommandList.SetCommand(menuItem5, null);
            menuItem5.Index = 4;
            menuItem5.Text = "-";
            // 
            // menuItem6
            // 
            radarCommandList.SetCommand(menuItem6, importarCommand);
            menuItem6.Index = 5;
            menuItem6.Text = "&Importar...";
            // 
            // menuItem7
            // 
            radarCommandList.SetCommand(menuItem7, exportarCommand);
            menuItem7.Index = 6;
            menuItem7.Text = "&Exportar...";
            // 
            // separator2MenuItem
            // 
            radarCommandList.SetCommand(separator2MenuItem, null);
            separator2MenuItem.Index = 7;
            separator2MenuItem.Text = "-";
            // 
            // arquivoSairMenuItem
            // 
            radarCommandList.SetCommand(arquivoSairMenuItem, null);
            arquivoSairMenuItem.Index = 8;
            arquivoSairMenuItem.Text = "&Sair";
            arquivoSairMenuItem.Click += OnSair;
            // 
            // editarMenuItem
            // 
            radarCommandList.SetCommand(editarMenuItem, null);
            editarMenuItem.Index = 1;
            editarMenuItem.MenuItems.AddRange(new[]
                                              {
                                                  editarIncluirMenuItem, editarExcluirMenuItem, editarLimparMenuItem, menuItem3,
                                                  menuItem4
                                              });
            editarMenuItem.Text = "&Editar";
            // 
            // editarIncluirMenuItem
            // 
            radarCommandList.SetCommand(editarIncluirMenuItem, null);
            editarIncluirMenuItem.Index = 0;
            editarIncluirMenuItem.Text = "&Incluir";
            // 
            // editarExcluirMenuItem
            // 
            radarCommandList.SetCommand(editarExcluirMenuItem, null);
            editarExcluirMenuItem.Index = 1;
            editarExcluirMenuItem.Text = "&Excluir";
            // 
            // editarLimparMenuItem
            // 
            radarCommandList.SetCommand(editarLimparMenuItem, null);
            editarLimparMenuItem.Index = 2;
            editarLimparMenuItem.Text = "&Limpar";
            // 
            // menuItem3
            // 
            radarCommandList.SetCommand(menuItem3, null);
            menuItem3.Index = 3;
            menuItem3.Text = "-";
            menuItem3.Visible = false;
            // 
            // menuItem4
            // 
            radarCommandList.SetCommand(menuItem4, gerarPendenciaeSocialCommand);
            menuItem4.Index = 4;
            menuItem4.Text = "&Gerar pendência eSocial";
            // 
            // exibirMenuItem
            // 
            radarCommandList.SetCommand(exibirMenuItem, null);
            exibirMenuItem.Index = 2;
            exibirMenuItem.MenuItems.AddRange(new[]
                                              {
                                                  exibirBarraFerramentasMenuItem, exibirBarraStatusMenuItem, separadorMenuItem4,
                                                  exibirAtualizarMenuItem, menuItem2, exibirFiltroMenuItem,
                                                  exibirConfigurarListaMenuItem, menuItem1, exibirEventoseSocialMenuItem
                                              });
            exibirMenuItem.Text = "E&xibir";
            // 
            // exibirBarraFerramentasMenuItem
            // 
            radarCommandList.SetCommand(exibirBarraFerramentasMenuItem, null);
            exibirBarraFerramentasMenuItem.Index = 0;
            exibirBarraFerramentasMenuItem.Text = "Barra de &Ferramentas";
            // 
            // exibirBarraStatusMenuItem
            // 
            radarCommandList.SetCommand(exibirBarraStatusMenuItem, null);
            exibirBarraStatusMenuItem.Index = 1;
            exibirBarraStatusMenuItem.Text = "Barra de &Status";
            // 
            // separadorMenuItem4
            // 
            radarCommandList.SetCommand(separadorMenuItem4, null);
            separadorMenuItem4.Index = 2;
            separadorMenuItem4.Text = "-";
            // 
            // exibirAtualizarMenuItem
            // 
            radarCommandList.SetCommand(exibirAtualizarMenuItem, null);
            exibirAtualizarMenuItem.Index = 3;
            exibirAtualizarMenuItem.Shortcut = Shortcut.F5;
            exibirAtualizarMenuItem.Text = "&Atualizar";
            // 
            // menuItem2
            // 
            radarCommandList.SetCommand(menuItem2, null);
            menuItem2.Index = 4;
            menuItem2.Text = "-";
            // 
            // exibirFiltroMenuItem
            // 
            radarCommandList.SetCommand(exibirFiltroMenuItem, null);
            exibirFiltroMenuItem.Index = 5;
            exibirFiltroMenuItem.Shortcut = Shortcut.F9;
            exibirFiltroMenuItem.Text = "F&iltro...";
            // 
            // menuItem1
            // 
            radarCommandList.SetCommand(menuItem1, null);
            menuItem1.Index = 7;
            menuItem1.Text = "-";
            // 
            // exibirEventoseSocialMenuItem
            // 
            radarCommandList.SetCommand(exibirEventoseSocialMenuItem, null);
            exibirEventoseSocialMenuItem.Index = 8;
            exibirEventoseSocialMenuItem.Text = "&Eventos eSocial...";
            // 
            // ajudaMenuItem
            // 
            radarCommandList.SetCommand(ajudaMenuItem, null);
            ajudaMenuItem.Index = 4;
            ajudaMenuItem.MenuItems.AddRange(new[]
                                             {
                                                 ajudaAjudaRadarMenuItem, ajudaConteudoIndiceMenuItem, separator5MenuItem,
                                                 ajudaSobreMenuItem
                                             });
            ajudaMenuItem.Text = "Aj&uda";
            // 
            // ajudaAjudaRadarMenuItem
            // 
            radarCommandList.SetCommand(ajudaAjudaRadarMenuItem, null);
            ajudaAjudaRadarMenuItem.Index = 0;
            ajudaAjudaRadarMenuItem.Text = "&Ajuda do Radar";
            // 
            // ajudaConteudoIndiceMenuItem
            // 
            radarCommandList.SetCommand(ajudaConteudoIndiceMenuItem, null);
            ajudaConteudoIndiceMenuItem.Index = 1;
            ajudaConteudoIndiceMenuItem.Text = "&Conteúdo e Índice";
            // 
            // separator5MenuItem
            // 
            radarCommandList.SetCommand(separator5MenuItem, null);
            separator5MenuItem.Index = 2;
            separator5MenuItem.Text = "-";
            // 
            // ajudaSobreMenuItem
            // 
            radarCommandList.SetCommand(ajudaSobreMenuItem, null);
            ajudaSobreMenuItem.Index = 3;
            ajudaSobreMenuItem.Text = "&Sobre";
            // 
            // cadastrosMenuItem
            // 
            radarCommandList.SetCommand(cadastrosMenuItem, null);
            cadastrosMenuItem.Index = 3;
            cadastrosMenuItem.MenuItems.AddRange(new[] {cadastrosIndividuaisMenuItem, cadastrosColetivosMenuItem});
            cadastrosMenuItem.Text = "&Cadastros";
            // 
            // cadastrosIndividuaisMenuItem
            // 
            radarCommandList.SetCommand(cadastrosIndividuaisMenuItem, exibirTreinamentoIndividualCommand);
            cadastrosIndividuaisMenuItem.Index = 0;
            cadastrosIndividuaisMenuItem.Text = "Treinamento e Desenvolvimento - T&&D - &Individual";
            // 
            // cadastrosColetivosMenuItem
            // 
            radarCommandList.SetCommand(cadastrosColetivosMenuItem, exibirTreinamentoColetivoCommand);
            cadastrosColetivosMenuItem.Index = 1;
            cadastrosColetivosMenuItem.Text = "Treinamento e Desenvolvimento - T&&D - &Coletivo";
            // 
            // treeTabControl
            // 
            treeTabControl.Alignment = TabAlignment.Bottom;
            radarCommandList.SetCommand(treeTabControl, null);
            treeTabControl.Controls.Add(dataTabPage);
            treeTabControl.Controls.Add(funcionarioTabPage);
            treeTabControl.Dock = DockStyle.Fill;
            treeTabControl.DrawMode = TabDrawMode.OwnerDrawFixed;
            treeTabControl.Location = new Point(0, 0);
            treeTabControl.Multiline = true;
            treeTabControl.Name = "treeTabControl";
            treeTabControl.SelectedIndex = 0;
            treeTabControl.Size = new Size(180, 887);
            treeTabControl.TabIndex = 1;
            treeTabControl.Selected += SelecionouTabPage;
            // 
            // dataTabPage
            // 
            dataTabPage.Controls.Add(dataTreeView);
            dataTabPage.Location = new Point(4, 4);
            dataTabPage.Name = "dataTabPage";
            dataTabPage.Size = new Size(172, 861);
            dataTabPage.TabIndex = 0;
            dataTabPage.Text = "Data";
            dataTabPage.UseVisualStyleBackColor = true;
            // 
            // dataTreeView
            // 
            radarCommandList.SetCommand(dataTreeView, null);
            dataTreeView.Dock = DockStyle.Fill;
            dataTreeView.HideSelection = false;
            dataTreeView.Location = new Point(0, 0);
            dataTreeView.MostrarData = false;
            dataTreeView.Name = "dataTreeView";
            dataTreeView.RootName = "Datas";
            dataTreeView.Size = new Size(172, 861);
            dataTreeView.TabIndex = 0;
            dataTreeView.SelecionouAno += dataTreeView_SelecionouAno;
            dataTreeView.SelecionouMesAno += dataTreeView_SelecionouMesAno;
            dataTreeView.SelecionouElementoRaiz += dataTreeView_SelecionouElementoRaiz;
            // 
            // funcionarioTabPage
            // 
            funcionarioTabPage.Controls.Add(funcionarioTreeView);
            funcionarioTabPage.Location = new Point(4, 4);
            funcionarioTabPage.Name = "funcionarioTabPage";
            funcionarioTabPage.Size = new Size(172, 861);
            funcionarioTabPage.TabIndex = 1;
            funcionarioTabPage.Text = "Funcionario";
            funcionarioTabPage.UseVisualStyleBackColor = true;
            // 
            // funcionarioTreeView
            // 
            radarCommandList.SetCommand(funcionarioTreeView, null);
            funcionarioTreeView.DeveExpandir = false;
            funcionarioTreeView.Dock = DockStyle.Fill;
            funcionarioTreeView.ExibirCodigo = false;
            funcionarioTreeView.ExibirNome = false;
            funcionarioTreeView.HideSelection = false;
            funcionarioTreeView.Location = new Point(0, 0);
            funcionarioTreeView.Name = "funcionarioTreeView";
            funcionarioTreeView.Ordenar = TipoOrdenacaoTreeView.Codigo;
            funcionarioTreeView.RootName = "";
            funcionarioTreeView.Size = new Size(172, 861);
            funcionarioTreeView.TabIndex = 0;
            funcionarioTreeView.SelecionouFuncionario += funcionarioTreeView_SelecionouFuncionario;
            funcionarioTreeView.SelecionouElementoRaiz += funcionarioTreeView_SelecionouElementoRaiz;
            // 
            // treePanel
            // 
            treePanel.BorderStyle = BorderStyle.Fixed3D;
            treePanel.Controls.Add(treeTabControl);
            treePanel.Dock = DockStyle.Left;
            treePanel.Location = new Point(0, 27);
            treePanel.Name = "treePanel";
            treePanel.Size = new Size(184, 891);
            treePanel.TabIndex = 1;
            // 
            // mainMenu
            // 
            mainMenu.MenuItems.AddRange(new[]
                                        {
                                            arquivoMenuItem, editarMenuItem, exibirMenuItem, cadastrosMenuItem, ajudaMenuItem
                                        });
            // 
            // imageList
            // 
            imageList.ImageStream = (ImageListStreamer) resources.GetObject("imageList.ImageStream");
            imageList.TransparentColor = Color.Transparent;
            imageList.Images.SetKeyName(0, "");
            imageList.Images.SetKeyName(1, "");
            // 
            // MainForm
            // 
            AutoScaleBaseSize = new Size(5, 13);
            ClientSize = new Size(954, 940);
            radarCommandList.SetCommand(this, null);
            Controls.Add(vertSplitter);
            Controls.Add(treePanel);
            Controls.Add(radarStatusBar);
            Controls.Add(radarToolBar);
            Icon = (Icon) resources.GetObject("$this.Icon");
            KeyPreview = true;
            Menu = mainMenu;
            MinimumSize = new Size(931, 725);
            Name = "MainForm";
            Text = "MainForm";
            Load += MainForm_Load;
            Shown += MainForm_Shown;
            ((ISupportInitialize) radarCommandList).EndInit();
            treeTabControl.ResumeLayout(false);
            dataTabPage.ResumeLayout(false);
            funcionarioTabPage.ResumeLayout(false);
            treePanel.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
