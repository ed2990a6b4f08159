/*
 * Main window for managing advance notices ("avisos prévios"). It lays out a date tree and an
 * employee tree on the left and an AvisoPrevioUserControl on the right, and binds menu items and
 * toolbar buttons to commands in radarCommandList. When a tree node is selected, the handler asks
 * the editor to load the matching range or employee, then calls SetDataSourceFiltro and reloads
 * the grid. Most commands act on Editor.Selecionados[0], the first selected record. Several flows
 * end with Editor.OnInclusao, which puts the editor back into inclusion mode.
 */
namespace FPAviso
{
    using System;
    using System.Windows.Forms;
    using ELDETEC.Radar;
    using ELDETEC.Radar.Folha.Objetos;
    using ELDETEC.Radar.Objetos;
    using ELDETEC.Radar.Windows;
    using WK.Windows;
    using WK.Windows.Forms;

    /// <summary>
    /// Tela principal do módulo de avisos prévios
    /// </summary>
    public class MainForm : RadarMainForm
    {
        #region Atributos

        private RadarStatusBar radarStatusBar;
        private RadarCommandList radarCommandList;
        private RadarToolBar radarToolBar;
        private MainMenu mainMenu;
        private MenuItem arquivoMenuItem;
        private MenuItem arquivoAbrirEmpresaMenuItem;
        private MenuItem arquivoFecharEmpresaMenuItem;
        private MenuItem arquivoSairMenuItem;
        private MenuItem editarMenuItem;
        private MenuItem editarIncluirMenuItem;
        private MenuItem editarExcluirMenuItem;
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
        private MenuItem editarLimparMenuItem;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds two images that the constructor appends to the toolbar's own image list: index 0
        /// for the Rescisão button and index 1 for the Cancelar button.
        /// </summary>
        private ImageList imageList;
        private System.Windows.Forms.ToolBarButton ToolBarButtonRescisao;
        private System.Windows.Forms.ToolBarButton ToolBarButtonCancelar;
        private System.Windows.Forms.ToolBarButton finalSeparatorToolBarButton;
        /// <summary>
        /// Shared update handler command_CommandUpdate enables this command only while a company is
        /// open; execution starts a separate program.
        /// </summary>
        private Command rescisaoCommand;
        private Command cancelarCommand;
        private MenuItem exibirBarraFerramentasMenuItem;
        private Command importacaoCommand;
        private Command exportacaoCommand;
        private Panel treePanel;
        private WKTabControl treeTabControl;
        private TabPage dataTabPage;
        private RadarDataTreeView dataTreeView;
        private TabPage empregadoTabPage;
        private FuncionarioTreeView empregadoTreeView;
        private Panel dataPanel;
        private WKSplitter verticalSplitter;
        /// <summary>
        /// Hosts the editor, the grid and the filter form that this window delegates to.
        /// </summary>
        private AvisoPrevioUserControl avisoPrevioUserControl;
        private MenuItem menuItem2;
        private MenuItem menuItem3;
        private MenuItem menuItem1;
        private MenuItem filtrarMenuItem;
        private MenuItem exibirRescisaoMenuItem;
        private MenuItem exibirConfigurarListaMenuItem;
        /// <summary>
        /// Keeps the "Configurar Lista" submenu non-empty until its Select handler replaces it with
        /// the grid's real entries.
        /// </summary>
        private MenuItem exibirConfigurarListaPlaceHolderMenuItem;
        private MenuItem menuItem4;
        private MenuItem menuItem5;
        private Command gerarPendenciaeSocialCommand;
        private MenuItem separator4MenuItem;
        private MenuItem gerarPendenciaeSocialMenuItem;
        private MenuItem exibirEventoseSocialMenuItem;

        /// <summary>
        /// Editor dos avisos prévios.
        /// </summary>
        private AvisoPrevioRegistroEditor AvisoPrevioEditor
        {
            // Same instance that WKInitializeForm assigns to the base Editor property; this
            // property only gives typed access to members such as AvisoPrevioBiz and
            // FuncionarioBiz.
            get { return this.avisoPrevioUserControl.Editor; }
        }

        #endregion

        /// <summary>
        /// Verifica se o usuário possui permissão de inclusão na tela.
        /// </summary>
        public override bool PodeIncluirRegistros()
        {
            // Requires an open company and the AvisosPrevios permission. PossuiPermissao also
            // accepts the Rescisao permission, so a user who has only Rescisao can open the window
            // but cannot include records.
            return RadarInstance.EmpresaAtual != null &&
                RadarPermissao.PossuiPermissao(
                    RadarInstance.EmpresaAtual,
                    new PermissaoAcesso(Modulo.Folha, TipoPermissaoFolha.AvisosPrevios));
        }

        #region Construção

        /// <summary>
        /// Construtor da tela principal de avisos prévios
        /// </summary>
        public MainForm()
        {
            //
            // Necessário para inicialização com o Windows Form Designer
            //
            this.InitializeComponent();

            // Runs after InitializeComponent because it binds commands to the controls that call
            // creates.
            this.WKInitializeForm();

            this.empregadoTreeView.ExibirCores = false;

            // Captures the image count before appending, so it becomes the index of the first
            // appended image. For example, if the toolbar list already has 20 images, Rescisão
            // gets 20 and Cancelar gets 21.
            int imageIndex = this.radarToolBar.ImageList.Images.Count;
            
            this.radarToolBar.ImageList.Images.Add(this.imageList.Images[0]);
            this.radarToolBar.ImageList.Images.Add(this.imageList.Images[1]);
            
            ToolBarButton separator = new ToolBarButton();
            separator.Style = ToolBarButtonStyle.Separator;
            // Each Insert at position 16 pushes earlier inserts to the right. After the three
            // inserts the order is a separator, then Cancelar, then this separator.
            this.radarToolBar.Buttons.Insert(16, separator);
            
            this.ToolBarButtonRescisao.ImageIndex = imageIndex++;
            this.radarToolBar.Buttons.Insert(16, this.ToolBarButtonCancelar);
            this.radarToolBar.Buttons.Insert(16, new ToolBarButton { Style = ToolBarButtonStyle.Separator });

            // Binds the Cancelar button here because the designer left it unbound (null); the
            // button was only added to the toolbar just above.
            this.radarCommandList.SetCommand(this.ToolBarButtonCancelar, this.cancelarCommand);
            this.ToolBarButtonCancelar.ImageIndex = imageIndex;

            // Replaces the designer's fixed "Empregado" caption with the shared employee
            // description.
            this.empregadoTabPage.Text = Funcionario.DescricaoTelaUpper;

            // Resets the editor to inclusion mode and focuses the first field once the toolbar is
            // complete; WKInitializeForm already did the same earlier in construction.
            this.avisoPrevioUserControl.Editor.OnInclusao();
            this.avisoPrevioUserControl.SetFocusInPrimeiroControle();
        }

        /// <summary>
        /// Verifica se o usuário tem acesso a tela.
        /// </summary>
        public override bool PossuiPermissao()
        {
            // Either of the two Folha permissions is enough to open the window.
            return RadarPermissao.PossuiPermissao(
                RadarInstance.EmpresaAtual,
                new PermissaoAcesso(Modulo.Folha, TipoPermissaoFolha.AvisosPrevios))
                ||
                 RadarPermissao.PossuiPermissao(
                    RadarInstance.EmpresaAtual,
                    new PermissaoAcesso(Modulo.Folha, TipoPermissaoFolha.Rescisao));
        }

        /// <summary>
        /// Configura os comandos e edição
        /// </summary>
        private void WKInitializeForm()
        {
            // The base class and the handlers below use Editor; it points to the user control's
            // editor.
            this.Editor = this.avisoPrevioUserControl.Editor;
            this.AvisoPrevioEditor.StatusBar = this.radarStatusBar;

            this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, this.radarCommandList.AbreEmpresaCommand);
            this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, this.radarCommandList.FechaEmpresaCommand);
            this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, this.radarCommandList.AtualizarCommand);
            this.radarCommandList.SetCommand(this.editarIncluirMenuItem, this.radarCommandList.IncluirCommand);
            this.radarCommandList.SetCommand(this.editarExcluirMenuItem, this.radarCommandList.ExcluirCommand);
            this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, this.radarCommandList.ExibirBarraStatusCommand);
            this.radarCommandList.SetCommand(this.editarLimparMenuItem, this.radarCommandList.LimparCommand);
            this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, this.radarCommandList.SobreCommand);
            this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, this.radarCommandList.AjudaDoRadarCommand);
            this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, this.radarCommandList.ConteudoEIndiceCommand);
            this.radarCommandList.SetCommand(this.filtrarMenuItem, this.radarCommandList.FiltroCommand);
            this.radarCommandList.SetCommand(this.arquivoSairMenuItem, this.radarCommandList.SairCommand);
            this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, this.radarCommandList.ExibirBarraFerramentasCommand);
            // Clicking the control's action label toggles between alteration and query through the
            // shared command.
            this.radarCommandList.SetCommand(this.avisoPrevioUserControl.AcaoLabel, this.radarCommandList.AlteracaoConsultaCommand);
            
            // Troca a descrição para sobre <Nome do Aplicativo>
            this.ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

            // Hides three standard toolbar buttons that this window does not use.
            this.radarToolBar.LocalizarToolBarButton.Visible = false;
            this.radarToolBar.ImprimirToolBarButton.Visible = false;
            this.radarToolBar.SobreToolBarButton.Visible = false;

            this.radarToolBar.HabilitarGeracaoPendenciaseSocial();
            // Binds the toolbar's pendência button to this form's command, so
            // gerarPendenciaeSocialCommand_CommandUpdate and _CommandExecute control it rather
            // than a shared command.
            this.radarCommandList.SetCommand(this.radarToolBar.GerarPendenciaeSocialButton, this.gerarPendenciaeSocialCommand);

            this.radarToolBar.HabilitarVisualizacaoEventoseSocial();
            this.radarCommandList.SetCommand(this.exibirEventoseSocialMenuItem, this.radarCommandList.VisualizarEventosCommand);

            // Lets the command list run its grid commands, including the ones SetCommandsGrid
            // binds for Configurar Lista, against the user control's grid.
            this.radarCommandList.Grid = this.avisoPrevioUserControl.Grid;

            this.avisoPrevioUserControl.Editor.OnInclusao();
            this.avisoPrevioUserControl.SetFocusInPrimeiroControle();

            // Runs OnInicializouEmpresa each time a company is initialized, so the date tree
            // follows the current company.
            RadarInstance.InicializouEmpresa += this.OnInicializouEmpresa;
        }

        /// <summary>
        /// Evento de inicialização da empresa.
        /// </summary>
        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            // Limits the date tree to the company's visualization window and loads its business
            // periods, then returns the editor to inclusion mode.
            PeriodoMovimentacaoBloqueio periodo = this.AvisoPrevioEditor.AvisoPrevioBiz.LePeriodoMovimentacaoBloqueio();
            this.dataTreeView.SetPeriodo(periodo.InicioVisualizacao, periodo.TerminoVisualizacao);
            this.dataTreeView.PeriodosEmpresarial = this.AvisoPrevioEditor.AvisoPrevioBiz.GetPeriodosEmpresarial();

            this.Editor.OnInclusao();
            this.avisoPrevioUserControl.SetFocusInPrimeiroControle();
        }

        #endregion

        #region Comandos

        /// <summary>
        /// Importa os avisos prévios via importador RadarImportador
        /// </summary>
        private void importacaoCommand_CommandExecute(object sender, System.EventArgs e)
        {
            // Funcao names the import routine that the dialog runs for this module.
            using (RadarImportacaoForm form = new RadarImportacaoForm()
                {
                    Funcao = @"AvisoPrevioImp",
                    Modulo = Modulo.Folha,
                    Controle = this,
                    Text = @"Importação de Avisos Prévios"
                })
            {
                form.ShowDialog(this.FindForm());
                // Refreshes the application only when the dialog reports that it imported records;
                // a cancelled or empty import leaves the view as it is.
                if (form.ImportouRegistros)
                {
                    RadarWinApp.Current.Atualiza();
                }
            }
        }

        /// <summary>
        /// Exporta os avisos prévios via exportador RadarExportador
        /// </summary>
        private void exportacaoCommand_CommandExecute(object sender, System.EventArgs e)
        {
            //setar novo filtro com ids do listview
            AvisoPrevioFiltro filtro = new AvisoPrevioFiltro();
            // Restricts the export to the employees currently listed in the grid.
            filtro.AdicionaFuncionario(this.avisoPrevioUserControl.GetIdsFuncionariosFiltrados());

            using (RadarExportacaoForm form = new RadarExportacaoForm()
                {
                    Funcao = @"AvisoPrevioExp",
                    Modulo = Modulo.Folha,
                    Controle = this,
                    Text = @"Exportação de Avisos Prévios",
                    Filtro = filtro
                })
            {
                form.ShowDialog(this.FindForm());
            }
        }

        /// <summary>
        /// Popula o menu para configurar a lista com as colunas disponíveis e máscaras.
        /// </summary>
        private void exibirConfigurarListaMenuItem_Select(object sender, System.EventArgs e)
        {
            // Runs each time the submenu is selected. Clearing first removes the placeholder and
            // any entries from the previous selection, so columns are not listed twice;
            // SetCommandsGrid then binds the new items to grid commands.
            this.exibirConfigurarListaMenuItem.MenuItems.Clear();
            this.avisoPrevioUserControl.Grid.AdicionaMenuConfiguracao(this.exibirConfigurarListaMenuItem);
            this.radarCommandList.SetCommandsGrid(this.exibirConfigurarListaMenuItem.MenuItems);
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Seleciona todos os períodos re competência do ano
        /// </summary>
        private void dataTreeView_SelecionouElementoRaiz(object sender, TreeViewEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The root node covers the whole visualization window, from the first day of its
            // starting period to the last day of its ending period.
            PeriodoMovimentacaoBloqueio periodoMovimentacaoBloqueio = this.AvisoPrevioEditor.AvisoPrevioBiz.LePeriodoMovimentacaoBloqueio();
            this.AvisoPrevioEditor.MostraAvisosPreviosData(
                periodoMovimentacaoBloqueio.InicioVisualizacao.DataInicial, 
                periodoMovimentacaoBloqueio.TerminoVisualizacao.DataFinal);

            // Each tree handler follows the same order: load the data, apply the filter, then
            // reload the grid.
            this.avisoPrevioUserControl.SetDataSourceFiltro();

            this.avisoPrevioUserControl.Grid.Reload();

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Seleciona todos os períodos de competência de um ano.
        /// </summary>
        private void dataTreeView_SelecionouAno(object sender, AnoSelecionadoEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            PeriodoMovimentacaoBloqueio periodoMovimentacaoBloqueio = this.AvisoPrevioEditor.AvisoPrevioBiz.LePeriodoMovimentacaoBloqueio();

            DateTime inicioAno = new DateTime(e.Ano, 1, 1);
            DateTime fimAno = new DateTime(e.Ano, 12, 31);

            // Clamps the year to the visualization window only when a window boundary falls in the
            // selected year. If the window starts on March 1 of year Y, selecting Y gives March 1
            // to December 31. A year entirely inside the window keeps January 1 to December 31.
            if (periodoMovimentacaoBloqueio.InicioVisualizacao.Ano == e.Ano &&
                periodoMovimentacaoBloqueio.InicioVisualizacao.DataInicial > inicioAno)
            {
                inicioAno = periodoMovimentacaoBloqueio.InicioVisualizacao.DataInicial;
            }

            // Same clamping for the end of the window. If it ends on June 30 of the selected year,
            // the range stops there.
            if (periodoMovimentacaoBloqueio.TerminoVisualizacao.Ano == e.Ano &&
                periodoMovimentacaoBloqueio.TerminoVisualizacao.DataFinal < fimAno)
            {
                fimAno = periodoMovimentacaoBloqueio.TerminoVisualizacao.DataFinal;
            }

            this.avisoPrevioUserControl.Editor.MostraAvisosPreviosData(inicioAno, fimAno);

            this.avisoPrevioUserControl.SetDataSourceFiltro();
            
            this.avisoPrevioUserControl.Grid.Reload();

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Loads the notices for the selected month, from its first to its last day.
        /// </summary>
        private void dataTreeView_SelecionouMesAno(object sender, MesAnoSelecionadoEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            DateTime inicioMes = new DateTime(e.MesAno.Ano, e.MesAno.Mes, 1);

            DateTime fimMes;
            // The last day of the month is found by going to the first day of the next month and
            // stepping back one day. Month 2 of a leap year gives the 29th. Month 12 rolls into
            // January of the next year, then back to December 31.
            DateTime proximoMes = new DateTime(e.MesAno.Ano, e.MesAno.Mes, 1);
            proximoMes = proximoMes.AddMonths(1);
            fimMes = proximoMes.AddDays(-1);

            this.avisoPrevioUserControl.Editor.MostraAvisosPreviosData(inicioMes, fimMes);
            this.avisoPrevioUserControl.SetDataSourceFiltro();
            
            this.avisoPrevioUserControl.Grid.Reload();

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Seleciona uma data especifica
        /// </summary>
        private void dataTreeView_SelecionouData(object sender, DataSelecionadaEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Uses the same date for both bounds, so the range is that single day.
            this.avisoPrevioUserControl.Editor.MostraAvisosPreviosData(e.Data, e.Data);

            this.avisoPrevioUserControl.SetDataSourceFiltro();

            this.avisoPrevioUserControl.Grid.Reload();

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Seleciona todos os funcionários
        /// </summary>
        private void empregadoTreeView_SelecionouElementoRaiz(object sender, TreeViewEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Passes DateTime.MinValue for both bounds instead of a real date range;
            // MostraAvisosPreviosData decides what that pair loads.
            this.AvisoPrevioEditor.MostraAvisosPreviosData(DateTime.MinValue, DateTime.MinValue);
            this.avisoPrevioUserControl.SetDataSourceFiltro();

            this.avisoPrevioUserControl.Grid.Reload();

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Seleciona um funcionário
        /// </summary>
        private void empregadoTreeView_SelecionouFuncionario(object sender, FuncionarioTreeViewEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Loads the notices of the employee whose node was selected, by id.
            this.AvisoPrevioEditor.MostraAvisosPreviosFuncionario(e.Funcionario.Id);
            this.avisoPrevioUserControl.SetDataSourceFiltro();

            this.avisoPrevioUserControl.Grid.Reload();

            this.Cursor = Cursors.Default;
        }
        
        /// <summary>
        /// Command comandos para habilitar e verificar.
        /// </summary>
        private void command_CommandUpdate(object sender, WK.Windows.Forms.CommandUpdateEventArgs e)
        {
            // Shared by the rescisão, importação and exportação commands, so all three are
            // disabled while no company is open.
            e.Enabled = RadarInstance.TemEmpresaAberta;
        }

        /// <summary>
        /// Chama o programa de rescisão.
        /// </summary>
        private void rescisaoCommand_CommandExecute(object sender, System.EventArgs e)
        {
            // Starts the separate rescission program of the Folha module.
            RadarWinApp.ExecutaProgramaRadar(Modulo.Folha, "FPResc.exe");
        }

        /// <summary>
        /// Command para habilitar e verificar cancelamento
        /// </summary>
        private void cancelarCommand_CommandUpdate(object sender, WK.Windows.Forms.CommandUpdateEventArgs e)
        {
            // The "as" cast yields null when the selection is not an AvisoPrevio; the
            // null-conditional operators below then leave Checked false.
            AvisoPrevio avisoPrevio = this.Editor.Selecionados[0].Editado as AvisoPrevio;

            // Cancelling is disabled during inclusion. The button appears checked when the record
            // is already cancelled or carries cancellation information.
            e.Enabled = RadarInstance.TemEmpresaAberta && !this.Editor.EmInclusao;
            e.Checked = (avisoPrevio?.Cancelado == true || avisoPrevio?.InfoCancelamento.PossuiInformacao == true);
        }

        /// <summary>
        /// Command para cancelar um aviso prévio
        /// </summary>
        private void cancelarCommand_CommandExecute(object sender, System.EventArgs e)
        {
            AvisoPrevio avisoPrevio = this.Editor.Selecionados[0].Editado as AvisoPrevio;

            // An already cancelled notice, or one with cancellation information, is left
            // unchanged.
            if (avisoPrevio.Cancelado || avisoPrevio.InfoCancelamento.PossuiInformacao)
            {
                return;
            }

            // Marks the record as cancelled before Exclui runs, then overwrites the flag with
            // Exclui's result. The record therefore stays marked only if Exclui returns true.
            avisoPrevio.Cancelado = true;

            avisoPrevio.Cancelado = this.Editor.Exclui();

            // After a successful cancellation the editor goes back to inclusion mode.
            if (avisoPrevio.Cancelado)
            {
                this.Editor.OnInclusao();
            }
        }
        #endregion

        #region Outros Eventos

        /// <summary>
        /// Sai do aplicativo
        /// </summary>
        private void OnSair(object sender, System.EventArgs e)
        {
            // Bound to the Sair menu item's Click event in InitializeComponent.
            Application.Exit();
        }

        #endregion

        /// <summary>
        /// Recupera o formulário de filtro do editor.
        /// </summary>
        public override System.Windows.Forms.Form GetFiltroForm()
        {
            // The base class gets the filter form from the user control that owns the grid.
            return this.avisoPrevioUserControl.GetFiltroForm();
        }

        /// <summary>
        /// Verifica se deve gerar a pendência de eSocial
        /// </summary>
        private bool DeveGerarPendencia(AvisoPrevio avisoPrevio)
        {
            // All checks must pass, in this order: an open company, an AvisoPrevio selected, the
            // editor not in inclusion, and the record not marked excluded.
            if (!RadarInstance.TemEmpresaAberta)
            {
                return false;
            }

            if (avisoPrevio == null)
            {
                return false;
            }

            if (this.Editor.EmInclusao)
            {
                return false;
            }

            if (avisoPrevio.Excluido)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Habilita o comando de geração de pendência eSocial.
        /// </summary>
        private void gerarPendenciaeSocialCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
        {
            AvisoPrevio avisoPrevio = this.Editor.Selecionados[0].Editado as AvisoPrevio;

            // Re-evaluated on each command update, so the button and menu item follow the current
            // selection.
            e.Enabled = DeveGerarPendencia(avisoPrevio);
        }

        /// <summary>
        /// Executa a geração de pendência eSocial.
        /// </summary>
        private void gerarPendenciaeSocialCommand_CommandExecute(object sender, EventArgs e)
        {
            AvisoPrevio avisoPrevio = this.Editor.Selecionados[0].Editado as AvisoPrevio;

            if (avisoPrevio == null)
            {
                return;
            }

            // Nothing is written unless the user answers Yes.
            if (this.MessageBox("Deseja efetuar a geração de pendência eSocial para o aviso prévio selecionado?",
                                "Confirmação de geração",
                                MessageBoxIcon.Question,
                                MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Works out the eSocial operation first, because GravaRegistroseSocial
                    // receives the record that carries it.
                    avisoPrevio.OperacaoeSocial = this.AvisoPrevioEditor.GetOperacaoeSocial(avisoPrevio);
                    this.AvisoPrevioEditor.AvisoPrevioBiz.GravaRegistroseSocial(avisoPrevio);
                }
                finally
                {
                    // Runs even if writing throws, so the editor is back in inclusion mode and the
                    // cursor restored; the exception still propagates.
                    this.Editor.OnInclusao();
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Ao carregar a tela aponta para um registro selecionado.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // A non-empty shortcut parameter is split on '|' and its second field is read as the
            // record id. For example, "x|42" loads id 42. If no record is found, the window opens
            // with nothing selected.
            string shortCutParam = this.ParametroSelecionarRegistro;

            if (!string.IsNullOrEmpty(shortCutParam))
            {
                uint idAvisoPrevio = WK.Conversao.ParaUint(shortCutParam.Split('|')[1]);

                AvisoPrevio avisoPrevio = this.AvisoPrevioEditor.AvisoPrevioBiz.Le(idAvisoPrevio);

                if (avisoPrevio != null)
                {
                    // Opens the loaded notice in the editor as the only record being edited.
                    this.Editor.EditaRegistros(new object[] { avisoPrevio }, false);
                }
            }
        }

        /// <summary>
        /// Visualiza eventos do eSocial
        /// </summary>
        public override void VisualizaEventoseSocial()
        {
            AvisoPrevio avisoPrevio = this.Editor.Selecionados[0].Editado as AvisoPrevio;

            // Only saved notices (Id not 0) have eSocial events to show. The dialog title combines
            // the employee's code and name.
            if (avisoPrevio != null && avisoPrevio.Id != 0)
            {
                Funcionario funcionario = this.AvisoPrevioEditor.FuncionarioBiz.Le(avisoPrevio.IdFuncionario);

                using (EventoseSocialForm form = new EventoseSocialForm($"{funcionario.Codigo} - {funcionario.Nome}"))
                {
                    // Events are looked up by the notice's eSocial code, the employee's eSocial
                    // code and the notice id.
                    form.MostrarEventos(AvisoPrevio.GetCodigoeSocial(avisoPrevio.Id), Funcionario.GetCodigoeSocial(avisoPrevio.IdFuncionario), avisoPrevio.Id);
                    form.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Libera os recursos utilizados.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components created with this.components as their container, such as the commands,
            // menu and image list, are disposed through it.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the layout, menus and commands, and registers all five local commands in
        /// radarCommandList. The toolbar initially holds only the Rescisão button and a final
        /// separator; the constructor inserts the rest later. The command list is wrapped in
        /// BeginInit/EndInit, and layout is suspended until every control is configured. Controls
        /// are added with the Fill panel first: WinForms docks the last-added controls first, so
        /// the toolbar, status bar, tree panel and splitter take their edges, and the data panel
        /// fills the space that remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.radarToolBar = new RadarToolBar();
            this.ToolBarButtonRescisao = new System.Windows.Forms.ToolBarButton();
            this.radarCommandList = new RadarCommandList(this.components);
            this.rescisaoCommand = new Command(this.components);
            this.importacaoCommand = new Command(this.components);
            this.exportacaoCommand = new Command(this.components);
            this.gerarPendenciaeSocialCommand = new Command(this.components);
            this.cancelarCommand = new Command(this.components);
            this.radarStatusBar = new RadarStatusBar();
            this.ToolBarButtonCancelar = new System.Windows.Forms.ToolBarButton();
            this.finalSeparatorToolBarButton = new System.Windows.Forms.ToolBarButton();
            this.arquivoMenuItem = new MenuItem();
            this.arquivoAbrirEmpresaMenuItem = new MenuItem();
            this.arquivoFecharEmpresaMenuItem = new MenuItem();
            this.separator2MenuItem = new MenuItem();
            this.menuItem2 = new MenuItem();
            this.menuItem3 = new MenuItem();
            this.menuItem1 = new MenuItem();
            this.arquivoSairMenuItem = new MenuItem();
            this.editarMenuItem = new MenuItem();
            this.editarIncluirMenuItem = new MenuItem();
            this.editarExcluirMenuItem = new MenuItem();
            this.editarLimparMenuItem = new MenuItem();
            this.separator4MenuItem = new MenuItem();
            this.gerarPendenciaeSocialMenuItem = new MenuItem();
            this.exibirMenuItem = new MenuItem();
            this.exibirBarraFerramentasMenuItem = new MenuItem();
            this.exibirBarraStatusMenuItem = new MenuItem();
            this.separadorMenuItem4 = new MenuItem();
            this.exibirAtualizarMenuItem = new MenuItem();
            this.menuItem4 = new MenuItem();
            this.filtrarMenuItem = new MenuItem();
            this.exibirConfigurarListaMenuItem = new MenuItem();
            this.exibirConfigurarListaPlaceHolderMenuItem = new MenuItem();
            this.menuItem5 = new MenuItem();
            this.exibirRescisaoMenuItem = new MenuItem();
            this.exibirEventoseSocialMenuItem = new MenuItem();
            this.ajudaMenuItem = new MenuItem();
            this.ajudaAjudaRadarMenuItem = new MenuItem();
            this.ajudaConteudoIndiceMenuItem = new MenuItem();
            this.separator5MenuItem = new MenuItem();
            this.ajudaSobreMenuItem = new MenuItem();
            this.treeTabControl = new WKTabControl();
            this.dataTabPage = new TabPage();
            this.dataTreeView = new RadarDataTreeView();
            this.empregadoTabPage = new TabPage();
            this.empregadoTreeView = new FuncionarioTreeView();
            this.verticalSplitter = new WKSplitter();
            this.mainMenu = new MainMenu(this.components);
            this.imageList = new ImageList(this.components);
            this.treePanel = new Panel();
            this.dataPanel = new Panel();
            this.avisoPrevioUserControl = new AvisoPrevioUserControl();
            ((System.ComponentModel.ISupportInitialize)this.radarCommandList).BeginInit();
            this.treeTabControl.SuspendLayout();
            this.dataTabPage.SuspendLayout();
            this.empregadoTabPage.SuspendLayout();
            this.treePanel.SuspendLayout();
            this.dataPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // radarToolBar
            // 
            this.radarToolBar.Appearance = ToolBarAppearance.Flat;
            this.radarToolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                this.ToolBarButtonRescisao,
                this.finalSeparatorToolBarButton});
            this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
            this.radarToolBar.DropDownArrows = true;
            this.radarToolBar.Location = new System.Drawing.Point(0, 0);
            this.radarToolBar.Name = "radarToolBar";
            this.radarToolBar.RadarCommandList = this.radarCommandList;
            this.radarToolBar.ShowToolTips = true;
            this.radarToolBar.Size = new System.Drawing.Size(999, 27);
            this.radarToolBar.TabIndex = 0;
            // 
            // ToolBarButtonRescisao
            // 
            this.radarCommandList.SetCommand(this.ToolBarButtonRescisao, this.rescisaoCommand);
            this.ToolBarButtonRescisao.Name = "ToolBarButtonRescisao";
            this.ToolBarButtonRescisao.ToolTipText = "Rescisões";
            // 
            // radarCommandList
            // 
            this.radarCommandList.Commands.AddRange(new Command[] {
                this.importacaoCommand,
                this.exportacaoCommand,
                this.rescisaoCommand,
                this.gerarPendenciaeSocialCommand,
                this.cancelarCommand});
            this.radarCommandList.StatusBar = this.radarStatusBar;
            this.radarCommandList.ToolBar = this.radarToolBar;
            // 
            // rescisaoCommand
            // 
            this.rescisaoCommand.Description = null;
            this.rescisaoCommand.UpdateOnly = false;
            this.rescisaoCommand.CommandExecute += new EventHandler(this.rescisaoCommand_CommandExecute);
            this.rescisaoCommand.CommandUpdate += new CommandUpdateEventHandler(this.command_CommandUpdate);
            // 
            // importacaoCommand
            // 
            this.importacaoCommand.Description = "Importar aviso prévio";
            this.importacaoCommand.ToolTipText = "Importar aviso prévio";
            this.importacaoCommand.UpdateOnly = false;
            this.importacaoCommand.CommandExecute += new EventHandler(this.importacaoCommand_CommandExecute);
            this.importacaoCommand.CommandUpdate += new CommandUpdateEventHandler(this.command_CommandUpdate);
            // 
            // exportacaoCommand
            // 
            this.exportacaoCommand.Description = "Exportar aviso prévio";
            this.exportacaoCommand.ToolTipText = "Exportar aviso prévio";
            this.exportacaoCommand.UpdateOnly = false;
            this.exportacaoCommand.CommandExecute += new EventHandler(this.exportacaoCommand_CommandExecute);
            this.exportacaoCommand.CommandUpdate += new CommandUpdateEventHandler(this.command_CommandUpdate);
            // 
            // gerarPendenciaeSocialCommand
            // 
            this.gerarPendenciaeSocialCommand.Description = null;
            this.gerarPendenciaeSocialCommand.UpdateOnly = false;
            this.gerarPendenciaeSocialCommand.CommandExecute += new EventHandler(this.gerarPendenciaeSocialCommand_CommandExecute);
            this.gerarPendenciaeSocialCommand.CommandUpdate += new CommandUpdateEventHandler(this.gerarPendenciaeSocialCommand_CommandUpdate);
            // 
            // cancelarCommand
            // 
            this.cancelarCommand.Description = null;
            this.cancelarCommand.UpdateOnly = false;
            this.cancelarCommand.CommandExecute += new EventHandler(this.cancelarCommand_CommandExecute);
            this.cancelarCommand.CommandUpdate += new CommandUpdateEventHandler(this.cancelarCommand_CommandUpdate);
            // 
            // radarStatusBar
            // 
            this.radarCommandList.SetCommand(this.radarStatusBar, null);
            this.radarStatusBar.ExibirFiltro = false;
            this.radarStatusBar.Location = new System.Drawing.Point(0, 789);
            this.radarStatusBar.Name = "radarStatusBar";
            this.radarStatusBar.ShowPanels = true;
            this.radarStatusBar.Size = new System.Drawing.Size(999, 22);
            this.radarStatusBar.TabIndex = 1;
            // 
            // ToolBarButtonCancelar
            // 
            this.radarCommandList.SetCommand(this.ToolBarButtonCancelar, null);
            this.ToolBarButtonCancelar.Name = "ToolBarButtonCancelar";
            this.ToolBarButtonCancelar.ToolTipText = "Cancelamento do aviso prévio";
            // 
            // finalSeparatorToolBarButton
            // 
            this.radarCommandList.SetCommand(this.finalSeparatorToolBarButton, null);
            this.finalSeparatorToolBarButton.Name = "finalSeparatorToolBarButton";
            this.finalSeparatorToolBarButton.Style = ToolBarButtonStyle.Separator;
            // 
            // arquivoMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoMenuItem, null);
            this.arquivoMenuItem.Index = 0;
            this.arquivoMenuItem.MenuItems.AddRange(new MenuItem[] {
                this.arquivoAbrirEmpresaMenuItem,
                this.arquivoFecharEmpresaMenuItem,
                this.separator2MenuItem,
                this.menuItem2,
                this.menuItem3,
                this.menuItem1,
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
            // menuItem2
            // 
            this.radarCommandList.SetCommand(this.menuItem2, this.importacaoCommand);
            this.menuItem2.Index = 3;
            this.menuItem2.Text = "&Importar...";
            // 
            // menuItem3
            // 
            this.radarCommandList.SetCommand(this.menuItem3, this.exportacaoCommand);
            this.menuItem3.Index = 4;
            this.menuItem3.Text = "&Exportar...";
            // 
            // menuItem1
            // 
            this.radarCommandList.SetCommand(this.menuItem1, null);
            this.menuItem1.Index = 5;
            this.menuItem1.Text = "-";
            // 
            // arquivoSairMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoSairMenuItem, null);
            this.arquivoSairMenuItem.Index = 6;
            this.arquivoSairMenuItem.Text = "&Sair";
            this.arquivoSairMenuItem.Click += new EventHandler(this.OnSair);
            // 
            // editarMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarMenuItem, null);
            this.editarMenuItem.Index = 1;
            this.editarMenuItem.MenuItems.AddRange(new MenuItem[] {
                this.editarIncluirMenuItem,
                this.editarExcluirMenuItem,
                this.editarLimparMenuItem,
                this.separator4MenuItem,
                this.gerarPendenciaeSocialMenuItem});
            this.editarMenuItem.Text = "&Editar";
            // 
            // editarIncluirMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarIncluirMenuItem, null);
            this.editarIncluirMenuItem.Index = 0;
            this.editarIncluirMenuItem.Text = "&Incluir";
            // 
            // editarExcluirMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarExcluirMenuItem, null);
            this.editarExcluirMenuItem.Index = 1;
            this.editarExcluirMenuItem.Text = "&Excluir";
            // 
            // editarLimparMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarLimparMenuItem, null);
            this.editarLimparMenuItem.Index = 2;
            this.editarLimparMenuItem.Text = "&Limpar";
            // 
            // separator4MenuItem
            // 
            this.radarCommandList.SetCommand(this.separator4MenuItem, null);
            this.separator4MenuItem.Index = 3;
            this.separator4MenuItem.Text = "-";
            // 
            // gerarPendenciaeSocialMenuItem
            // 
            this.radarCommandList.SetCommand(this.gerarPendenciaeSocialMenuItem, this.gerarPendenciaeSocialCommand);
            this.gerarPendenciaeSocialMenuItem.Index = 4;
            this.gerarPendenciaeSocialMenuItem.Text = "&Gerar Pendência eSocial";
            // 
            // exibirMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirMenuItem, null);
            this.exibirMenuItem.Index = 2;
            this.exibirMenuItem.MenuItems.AddRange(new MenuItem[] {
                this.exibirBarraFerramentasMenuItem,
                this.exibirBarraStatusMenuItem,
                this.separadorMenuItem4,
                this.exibirAtualizarMenuItem,
                this.menuItem4,
                this.filtrarMenuItem,
                this.exibirConfigurarListaMenuItem,
                this.menuItem5,
                this.exibirRescisaoMenuItem,
                this.exibirEventoseSocialMenuItem});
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
            this.exibirAtualizarMenuItem.Shortcut = Shortcut.F5;
            this.exibirAtualizarMenuItem.Text = "&Atualizar";
            // 
            // menuItem4
            // 
            this.radarCommandList.SetCommand(this.menuItem4, null);
            this.menuItem4.Index = 4;
            this.menuItem4.Text = "-";
            // 
            // filtrarMenuItem
            // 
            this.radarCommandList.SetCommand(this.filtrarMenuItem, null);
            this.filtrarMenuItem.Index = 5;
            this.filtrarMenuItem.Shortcut = Shortcut.F9;
            this.filtrarMenuItem.Text = "F&iltro...";
            // 
            // exibirConfigurarListaMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirConfigurarListaMenuItem, null);
            this.exibirConfigurarListaMenuItem.Index = 6;
            this.exibirConfigurarListaMenuItem.MenuItems.AddRange(new MenuItem[] {
                this.exibirConfigurarListaPlaceHolderMenuItem});
            this.exibirConfigurarListaMenuItem.Text = "&Configurar Lista";
            this.exibirConfigurarListaMenuItem.Select += new EventHandler(this.exibirConfigurarListaMenuItem_Select);
            // 
            // exibirConfigurarListaPlaceHolderMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirConfigurarListaPlaceHolderMenuItem, null);
            this.exibirConfigurarListaPlaceHolderMenuItem.Index = 0;
            this.exibirConfigurarListaPlaceHolderMenuItem.Text = "";
            // 
            // menuItem5
            // 
            this.radarCommandList.SetCommand(this.menuItem5, null);
            this.menuItem5.Index = 7;
            this.menuItem5.Text = "-";
            // 
            // exibirRescisaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirRescisaoMenuItem, this.rescisaoCommand);
            this.exibirRescisaoMenuItem.Index = 8;
            this.exibirRescisaoMenuItem.Text = "&Rescisões...";
            // 
            // exibirEventoseSocialMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirEventoseSocialMenuItem, null);
            this.exibirEventoseSocialMenuItem.Index = 9;
            this.exibirEventoseSocialMenuItem.Text = "&Eventos eSocial...";
            // 
            // ajudaMenuItem
            // 
            this.radarCommandList.SetCommand(this.ajudaMenuItem, null);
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
            // treeTabControl
            // 
            this.treeTabControl.Alignment = TabAlignment.Bottom;
            this.radarCommandList.SetCommand(this.treeTabControl, null);
            this.treeTabControl.Controls.Add(this.dataTabPage);
            this.treeTabControl.Controls.Add(this.empregadoTabPage);
            this.treeTabControl.Dock = DockStyle.Fill;
            this.treeTabControl.DrawMode = TabDrawMode.OwnerDrawFixed;
            this.treeTabControl.Location = new System.Drawing.Point(0, 0);
            this.treeTabControl.Name = "treeTabControl";
            this.treeTabControl.SelectedIndex = 0;
            this.treeTabControl.Size = new System.Drawing.Size(201, 758);
            this.treeTabControl.TabIndex = 0;
            // 
            // dataTabPage
            // 
            this.dataTabPage.Controls.Add(this.dataTreeView);
            this.dataTabPage.Location = new System.Drawing.Point(4, 4);
            this.dataTabPage.Name = "dataTabPage";
            this.dataTabPage.Padding = new Padding(3);
            this.dataTabPage.Size = new System.Drawing.Size(193, 732);
            this.dataTabPage.TabIndex = 0;
            this.dataTabPage.Text = "Data";
            this.dataTabPage.UseVisualStyleBackColor = true;
            // 
            // dataTreeView
            // 
            this.radarCommandList.SetCommand(this.dataTreeView, null);
            this.dataTreeView.Dock = DockStyle.Fill;
            this.dataTreeView.HideSelection = false;
            this.dataTreeView.Location = new System.Drawing.Point(3, 3);
            this.dataTreeView.Name = "dataTreeView";
            this.dataTreeView.RootName = "Datas";
            this.dataTreeView.Size = new System.Drawing.Size(187, 726);
            this.dataTreeView.TabIndex = 1;
            this.dataTreeView.SelecionouAno += new DataTreeViewAnoEventHandler(this.dataTreeView_SelecionouAno);
            this.dataTreeView.SelecionouMesAno += new DataTreeViewMesAnoEventHandler(this.dataTreeView_SelecionouMesAno);
            this.dataTreeView.SelecionouData += new DataTreeViewDataEventHandler(this.dataTreeView_SelecionouData);
            this.dataTreeView.SelecionouElementoRaiz += new TreeViewEventHandler(this.dataTreeView_SelecionouElementoRaiz);
            // 
            // empregadoTabPage
            // 
            this.empregadoTabPage.Controls.Add(this.empregadoTreeView);
            this.empregadoTabPage.Location = new System.Drawing.Point(4, 4);
            this.empregadoTabPage.Name = "empregadoTabPage";
            this.empregadoTabPage.Padding = new Padding(3);
            this.empregadoTabPage.Size = new System.Drawing.Size(193, 711);
            this.empregadoTabPage.TabIndex = 1;
            this.empregadoTabPage.Text = "Empregado";
            this.empregadoTabPage.UseVisualStyleBackColor = true;
            // 
            // empregadoTreeView
            // 
            this.radarCommandList.SetCommand(this.empregadoTreeView, null);
            this.empregadoTreeView.DeveExpandir = false;
            this.empregadoTreeView.Dock = DockStyle.Fill;
            this.empregadoTreeView.ExibirCodigo = false;
            this.empregadoTreeView.ExibirNome = false;
            this.empregadoTreeView.HideSelection = false;
            this.empregadoTreeView.Location = new System.Drawing.Point(3, 3);
            this.empregadoTreeView.Name = "empregadoTreeView";
            this.empregadoTreeView.Ordenar = TipoOrdenacaoTreeView.Codigo;
            this.empregadoTreeView.Size = new System.Drawing.Size(187, 705);
            this.empregadoTreeView.TabIndex = 0;
            this.empregadoTreeView.SelecionouFuncionario += new FuncionarioTreeViewEventHandler(this.empregadoTreeView_SelecionouFuncionario);
            this.empregadoTreeView.SelecionouElementoRaiz += new TreeViewEventHandler(this.empregadoTreeView_SelecionouElementoRaiz);
            // 
            // verticalSplitter
            // 
            this.radarCommandList.SetCommand(this.verticalSplitter, null);
            this.verticalSplitter.Location = new System.Drawing.Point(205, 27);
            this.verticalSplitter.Name = "verticalSplitter";
            this.verticalSplitter.Size = new System.Drawing.Size(3, 762);
            this.verticalSplitter.TabIndex = 10;
            this.verticalSplitter.TabStop = false;
            // 
            // mainMenu
            // 
            this.mainMenu.MenuItems.AddRange(new MenuItem[] {
                this.arquivoMenuItem,
                this.editarMenuItem,
                this.exibirMenuItem,
                this.ajudaMenuItem});
            // 
            // imageList
            // 
            this.imageList.ImageStream = (ImageListStreamer)resources.GetObject("imageList.ImageStream");
            this.imageList.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList.Images.SetKeyName(0, "14.png");
            this.imageList.Images.SetKeyName(1, "CancAP.png");
            // 
            // treePanel
            // 
            this.treePanel.BorderStyle = BorderStyle.Fixed3D;
            this.treePanel.Controls.Add(this.treeTabControl);
            this.treePanel.Dock = DockStyle.Left;
            this.treePanel.Location = new System.Drawing.Point(0, 27);
            this.treePanel.Name = "treePanel";
            this.treePanel.Size = new System.Drawing.Size(205, 762);
            this.treePanel.TabIndex = 1;
            // 
            // dataPanel
            // 
            this.dataPanel.AutoScroll = true;
            this.dataPanel.BorderStyle = BorderStyle.Fixed3D;
            this.dataPanel.Controls.Add(this.avisoPrevioUserControl);
            this.dataPanel.Dock = DockStyle.Fill;
            this.dataPanel.Location = new System.Drawing.Point(208, 27);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.Size = new System.Drawing.Size(791, 762);
            this.dataPanel.TabIndex = 0;
            // 
            // avisoPrevioUserControl
            // 
            this.radarCommandList.SetCommand(this.avisoPrevioUserControl, null);
            this.avisoPrevioUserControl.Dock = DockStyle.Fill;
            this.avisoPrevioUserControl.Location = new System.Drawing.Point(0, 0);
            this.avisoPrevioUserControl.Name = "avisoPrevioUserControl";
            this.avisoPrevioUserControl.Size = new System.Drawing.Size(787, 758);
            this.avisoPrevioUserControl.TabIndex = 0;
            // 
            // MainForm
            // 
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(999, 811);
            this.radarCommandList.SetCommand(this, null);
            this.Controls.Add(this.dataPanel);
            this.Controls.Add(this.verticalSplitter);
            this.Controls.Add(this.treePanel);
            this.Controls.Add(this.radarStatusBar);
            this.Controls.Add(this.radarToolBar);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.Menu = this.mainMenu;
            this.MinimumSize = new System.Drawing.Size(887, 850);
            this.Name = "MainForm";
            this.Load += new EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)this.radarCommandList).EndInit();
            this.treeTabControl.ResumeLayout(false);
            this.dataTabPage.ResumeLayout(false);
            this.empregadoTabPage.ResumeLayout(false);
            this.treePanel.ResumeLayout(false);
            this.dataPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
