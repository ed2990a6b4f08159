/*
 * Edits Programacao records: the date tree and the employee tree on the left choose which records
 * CarregaProgramacoes loads into the grid, and the panel below edits one record. The
 * ProgramacaoRegistroEditor drives the editing cycle. OnMostraRegistros copies a record into the
 * controls, and OnRecuperaRegistros copies them back before Grava. When a company is initialized,
 * OnInicializouEmpresa sets the date periods, starts a new inclusion and, the first time only,
 * parses the command line into IdFuncionario and Data, which MainForm_Load applies if they are
 * already stored when it runs. The selected type decides whether the schedule field or the time
 * field is shown, enabled and validated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Windows;
using WK.Windows.Filtro.Campos;
using WK.Windows.Filtro.Enums;
using WK.Windows.Filtro.Objetos;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using Syncfusion.Windows.Forms.Grid;

namespace DFProg {
    internal sealed partial class MainForm : ProgramacaoMainForm {

        #region STARTUP

        public MainForm() {

            // The editor must exist before WKInitializeForm, which subscribes to its events and
            // hands it to the grid and status bar; the Editor property casts base.Editor and would
            // be null otherwise.
            base.Editor = new ProgramacaoRegistroEditor();

            InitializeComponent();        
            WKInitializeForm();

            // Brings the escala, horario and turma controls into line with whatever type the combo
            // starts with, since the designer leaves the horario box hidden and the escala box
            // enabled.
            OnTipoProgramacaoAlterado();

            // Returns at once here unless a company is already open; OnInicializouEmpresa calls it
            // again once one is.
            AtualizaHistorico();

            // Quando for folha de pagamento, deixar o valor por default sendo horário
            if ( DeveMostrarDadosDoModulo( Modulo.FolhaPagamento ) ) {
                Editor.TipoProgramacao = TipoProgramacao.Horario;
                // Filtro receives only the description of TipoProgramacao.Escala, and this happens
                // after the default has been switched to Horario.
                tipoProgramacaoComboBox.Filtro = new [] { EnumHelper.GetDescricao( TipoProgramacao.Escala ) };
            }
            // Mostrar Empregado como Funcionário
            funcionarioTabPage.Text = Funcionario.DescricaoTelaUpper;
            // The tab, tree root and label take their text from Funcionario's display
            // descriptions, replacing the designer's fixed "Empregado:" text and empty root name.
            funcionarioTreeView.RootName = Funcionario.DescricaoTelaPluralUpper;
            funcionarioLabel.Text = String.Format( "{0}:", Funcionario.DescricaoTelaUpper );
        }

        #endregion

        #region PRIVATE-MEMBERS
        /// <summary>
        /// Set after the first company initialization so that later reopenings do not parse the
        /// command line again.
        /// </summary>
        private bool executouCommandArgs;
        /// <summary>
        /// A pending employee id from the command line; 0 means none is pending, and MainForm_Load
        /// resets it to 0 after using it.
        /// </summary>
        private UInt32 IdFuncionario { get; set; }
        /// <summary>
        /// A pending day from the command line; DateTime.MinValue means none is pending, and
        /// MainForm_Load resets it after use.
        /// </summary>
        private DateTime Data { get; set; }

        /// <summary>
        /// Hides base.Editor with its typed form; the 'as' cast gives null if the base editor were
        /// of another type, which the constructor prevents.
        /// </summary>
        internal ProgramacaoRegistroEditor Editor {
            get {
                return base.Editor as ProgramacaoRegistroEditor;
            }
        }

        #endregion

        #region IMPLEMENTATION

        /// <summary>
        /// A user passes either with the Alterar permission or, without it, with only the
        /// permission to disable the turma validation on schedules.
        /// </summary>
        public override bool PossuiPermissao() {

            // Considera usuário com permissão de incluir como usuário com permissão de alteração
            if ( PodeIncluirRegistros() ) {
                return true;
            }

            // Quando não possui permissão de inclusão verifica se o usuário pode desabilitar a validação de turma na escala
            return RadarPermissao.PossuiPermissao( RadarInstance.EmpresaAtual, new PermissaoAcesso( Modulo.EmpresarialRH, TipoPermissaoEmpresarialRH.ProgramacaoEscala_DesabilitaValidacaoDeTurma ) );
        }

        /// <summary>
        /// Inclusion is granted by the same Alterar permission on the current company, so this
        /// check also covers alteration in PossuiPermissao.
        /// </summary>
        public override bool PodeIncluirRegistros() {
            return RadarPermissao.PossuiPermissao( RadarInstance.EmpresaAtual, new PermissaoAcesso( Modulo.EmpresarialRH, TipoPermissaoEmpresarialRH.ProgramacaoEscala_Alterar ) );
        }

        #region WKInitializeForm
        private void WKInitializeForm() {
            // Ties the editor, grid and commands together; the designer sets every command to
            // null, and the calls below bind the real ones.
            Editor.StatusBar = radarStatusBar;

            // carregar grid
            wkGrid.Editor = Editor;

            // These handlers move data between the controls and the edited record, so both must be
            // attached before the first Mostra or Recupera.
            Editor.MostraRegistros += new RegistroEventHandler( OnMostraRegistros );
            Editor.RecuperaRegistros += new RegistroEventHandler( OnRecuperaRegistros );

            // associa os comandos aos componentes
            radarCommandList.Grid = wkGrid;
            radarCommandList.SetCommand( arquivoAbrirEmpresaMenuItem, radarCommandList.AbreEmpresaCommand );
            radarCommandList.SetCommand( arquivoFecharEmpresaMenuItem, radarCommandList.FechaEmpresaCommand );
            radarCommandList.SetCommand( exibirAtualizarMenuItem, radarCommandList.AtualizarCommand );
            radarCommandList.SetCommand( acaoLabel, radarCommandList.AlteracaoConsultaCommand );
            radarCommandList.SetCommand( editarIncluirMenuItem, radarCommandList.IncluirCommand );
            radarCommandList.SetCommand( editarExcluirMenuItem, radarCommandList.ExcluirCommand );
            radarCommandList.SetCommand( exibirBarraStatusMenuItem, radarCommandList.ExibirBarraStatusCommand );
            radarCommandList.SetCommand( editarLimparMenuItem, radarCommandList.LimparCommand );
            radarCommandList.SetCommand( ajudaSobreMenuItem, radarCommandList.SobreCommand );
            radarCommandList.SetCommand( ajudaAjudaRadarMenuItem, radarCommandList.AjudaDoRadarCommand );
            radarCommandList.SetCommand( ajudaConteudoIndiceMenuItem, radarCommandList.ConteudoEIndiceCommand );
            radarCommandList.SetCommand( exibirBarraFerramentasMenuItem, radarCommandList.ExibirBarraFerramentasCommand );
            radarCommandList.SetCommand( arquivoSairMenuItem, radarCommandList.SairCommand );
            radarCommandList.SetCommand( exibirFiltroMenuItem, radarCommandList.FiltroCommand );
            radarCommandList.SetCommand( editarCopiarMenuItem, radarCommandList.CopiarCommand );
            radarCommandList.SetCommand( editarColarMenuItem, radarCommandList.ColarCommand );
            radarCommandList.SetCommand( editarRecortarMenuItem, radarCommandList.RecortarCommand );
            // The About item shows the running application's name after "&Sobre ".
            ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

            // These toolbar buttons are hidden for this form.
            radarToolBar.SobreToolBarButton.Visible = false;
            radarToolBar.LocalizarToolBarButton.Visible = false;
            radarToolBar.ImprimirToolBarButton.Visible = false;
            radarToolBar.AcoesSeparatorToolBarButton.Visible = false;


            // Company-dependent setup (periods, histórico group, inclusion, command line) waits
            // for this event rather than the constructor.
            RadarInstance.InicializouEmpresa += new EmpresaEventHandler( OnInicializouEmpresa );
        }

        #endregion

        #region OnSair
        /// <summary>
        /// Both the Cancelar button and the Sair menu item end the whole application here. The
        /// button has CausesValidation off, so the validators cannot block it.
        /// </summary>
        private void OnSair( object sender, EventArgs e ) {
            // fecha o formulário fechando a aplicação
            Application.Exit();
        }
        #endregion

        #region OnRecuperaRegistros
        private void OnRecuperaRegistros( object sender, RegistroEventArgs e ) {

            // The binder fills the bound properties (Tipo, IdEscala, IdHorario, TipoTurmaEscala,
            // dates, IdHistorico) of the edited record; only the first record is then adjusted.
            formDataBinder.Recupera( e.Registros );
            var programacao = (Programacao)e.Registros[ 0 ].Editado;

            // Garantir que não seja mandado valor incorreto...
            if ( programacao.Tipo != TipoProgramacao.Escala ) {
                // Both id boxes stay bound while one is hidden, so a stale value could remain
                // there. For example, with type Horario and escala 7 left in the box, IdEscala is
                // sent as 0.
                programacao.IdEscala = 0;
            }
            if ( programacao.Tipo != TipoProgramacao.Horario ) {
                programacao.IdHorario = 0;
            }

            // The employee box has no bind property, so the ids are copied by hand; clearing first
            // replaces the list instead of appending to it.
            programacao.IdsFuncionarios.Clear();
            programacao.IdsFuncionarios.AddRange( funcionariosTextBox.GetSelecionadosConsiderandoFiliaisInativas() );
            // The complements are not bound either and come straight from the complement box.
            programacao.ComplementoHistorico = complementoTextBox.Complementos;
        }
        #endregion

        #region OnMostraRegistro
        /// <summary>
        /// This is the reverse of OnRecuperaRegistros. The binder shows the bound fields, and the
        /// employees and complements are set by hand from the first record.
        /// </summary>
        private void OnMostraRegistros( object sender, RegistroEventArgs e ) {
            formDataBinder.Mostra( e.Registros );
            var programacao = (Programacao)e.Registros[ 0 ].Editado;
            funcionariosTextBox.Selecionados = programacao.IdsFuncionarios.ToArray();
            // With no histórico the mask falls back to "*", the designer's value. Otherwise the
            // mask set by historicoTextBox_RegistroChanged stays.
            if ( programacao.IdHistorico == 0 ) {
                complementoTextBox.MascaraComplemento = "*";
            }
            complementoTextBox.Complementos = programacao.ComplementoHistorico;

            // On a new record any grid selection is dropped, so the grid no longer points at an
            // older row, and focus goes to the first data control.
            if ( Editor.EmInclusao ) {
                wkGrid.Selections.Clear();
                SetFocusInPrimeiroControle();
            }
        }
        #endregion

        #region Exclui
        /// <summary>
        /// The deletion proceeds only on a Yes answer; No leaves the record untouched.
        /// </summary>
        public override void Exclui() {
            if ( MessageBox( "Tem certeza que deseja excluir esta programação?", MessageBoxIcon.Question, MessageBoxButtons.YesNo ).Equals( DialogResult.Yes ) ) {
                base.Exclui();
            }
        }
        #endregion

        #region OnInicializouEmpresa
        private void OnInicializouEmpresa( object sender, EmpresaEventArgs e ) {
            // The company's periods bound the date tree to its movement range and are also handed
            // to the tree for its own use.
            var ps = Editor.FilialBiz.GetPeriodosEmpresarial();

            dataTreeView.SetPeriodo( ps.DataInferiorMovimentacao, ps.DataSuperiorMovimentacao );
            dataTreeView.PeriodosEmpresarial = ps;

            SetFocusIn( dataTreeView );
            // Now that a company is open, the histórico group can be chosen.
            AtualizaHistorico();

            // Every company initialization starts with a blank record in inclusion mode.
            Editor.OnInclusao();

            if ( !executouCommandArgs ) {
                ProcessaCommandLineArgs();
                executouCommandArgs = true;
            }
        }
        #endregion

        #region AtualizaHistorico
        /// <summary>
        /// Picks the default histórico group from the active module. Ponto is checked first, so it
        /// wins if both modules apply, then Folha, and Empresarial otherwise.
        /// </summary>
        private void AtualizaHistorico() {
            if ( DesignMode || !RadarInstance.TemEmpresaAberta ) {
                // não realiza nada no modo design ou sem empresa aberta
                return;
            }

            // Programação dever mostrar apenas o custo da programação (assim como é tratado na FormProcessaProgramacao)
            // (Custo base, deve ser mostrado pois é simples para o usuário pegar esta informação)
            if ( EhPonto ) {
                historicoTextBox.DefiniGrupoPadrao( Modulo.ControlePonto );
                return;
            }
            if ( EhFolha ) {
                historicoTextBox.DefiniGrupoPadrao( Modulo.FolhaPagamento );
                return;
            }
            historicoTextBox.DefiniGrupoPadrao( Modulo.Empresarial );
        }
        #endregion
        #region EhPonto
        public Boolean EhPonto {
            get {
                return DeveMostrarDadosDoModulo( Modulo.ControlePonto );
            }
        }
        #endregion
        #region EhFolha
        public Boolean EhFolha {
            get {
                return DeveMostrarDadosDoModulo( Modulo.FolhaPagamento );
            }
        }
        #endregion

        #region ProcessaCommandLineArgs
        /// <summary>
        /// Scans every argument for the prefixes "-Func" and "-Day" at position 0. For example,
        /// "-Func123" loses its first 5 characters and yields 123. A later matching argument
        /// overwrites an earlier one. UInt32.Parse and DateTime.Parse throw on text they cannot
        /// read, and nothing here catches it.
        /// </summary>
        private void ProcessaCommandLineArgs() {
            foreach ( var scmd in Environment.GetCommandLineArgs() ) {
                if ( scmd.IndexOf( "-Func" ) == 0 ) {
                    IdFuncionario = UInt32.Parse( scmd.Remove( 0, 5 ) );
                }
                if ( scmd.IndexOf( "-Day" ) == 0 ) {

                    Data = DateTime.Parse( scmd.Remove( 0, 4 ) );
                }

            }
        }
        #endregion


        #region MainForm_Load
        /// <summary>
        /// Applies the command-line values if they are stored by the time the form loads, then
        /// clears them so they act only once.
        /// </summary>
        void MainForm_Load(object sender, EventArgs e) {

            if ( IdFuncionario != 0 ) {
                treeTabControl.SelectTab( funcionarioTabPage );
                // The employee is selected in the tree and the text box only if the tree has a
                // node for that id; the pending id is cleared either way.
                var tn = funcionarioTreeView.EncontraFuncionario( IdFuncionario );
                if ( tn != null ) {
                    funcionarioTreeView.SelectedNode = tn;
                    funcionariosTextBox.Selecionados = new uint[] { IdFuncionario };
                }
                IdFuncionario = 0;
            }
            if ( Data != DateTime.MinValue ) {
                // A single day fills both the start and end dates, and the type is set to Horario.
                dataIniTextBox.Data = Data;
                dataFimTextBox.Data = Data;
                tipoProgramacaoComboBox.TipoProgramacaoSelecionado = TipoProgramacao.Horario;
                Data = DateTime.MinValue;
            }
        }
        #endregion

        #endregion

        #region private-members

        #region SetProgramacaoDataSource
        /// <summary>
        /// The handlers pass 0 for the employee and DateTime.MinValue for the dates when they do
        /// not narrow by that field; Busca's result is materialized into a list.
        /// </summary>
        private List<Programacao> SetProgramacaoDataSource( uint idFuncionario, DateTime dataInicial, DateTime dataFinal ) {
            var filtro = new ProgramacaoFiltro {
                IdFuncionario = idFuncionario,
                DataInicial = dataInicial,
                DataFinal = dataFinal
            };

            return Editor.ProgramacaoBiz.Busca( filtro ).ToList();

        }
        #endregion

        #region CarregaProgramacoes
        private void CarregaProgramacoes( uint idFuncionario, DateTime dataInicial, DateTime dataFinal ) {
            // Whatever list is built here becomes the grid's source through the base form's
            // SetDataSourceFiltro.
            SetDataSourceFiltro( SetProgramacaoDataSource( idFuncionario, dataInicial, dataFinal ) );
        }
        #endregion

        #region OnTipoProgramacaoAlterado
        private void OnTipoProgramacaoAlterado() {
            // Escala and Horario share the same position in the panel, so each case shows exactly
            // one of the two boxes and enables only its required-field validator.
            switch ( tipoProgramacaoComboBox.TipoProgramacaoSelecionado ) {
                case TipoProgramacao.Escala:
                    // Alterar visibilidade de controles
                    escalaTextBox.Visible = true;
                    escalaTextBox.Enabled = true;
                    escalaDescricaoLabel.Visible = true;
                    escalaRequiredFieldValidator.Enabled = true;
                    tipoTurmaComboBox.Enabled = true;
                    tipoTurmaCompareValidator.Enabled = true;



                    horarioTextBox.Visible = false;
                    horarioTextBox.Enabled = false;
                    horarioDescricaoLabel.Visible = false;
                    horarioRequiredFieldValidator.Enabled = false;

                    novoTipoLabel.Text = "Nova Escala:";

                    break;
                // A horario has no turma, so the turma combo is forced to Normal and disabled
                // along with its validator, and its "(Nenhum)" comparison cannot then block OK.
                case TipoProgramacao.Horario:
                    // Alterar visibilidade de controles
                    horarioTextBox.Visible = true;
                    horarioTextBox.Enabled = true;
                    horarioDescricaoLabel.Visible = true;
                    horarioRequiredFieldValidator.Enabled = true;

                    escalaTextBox.Visible = false;
                    escalaTextBox.Enabled = false;
                    escalaDescricaoLabel.Visible = false;
                    escalaRequiredFieldValidator.Enabled = false;

                    tipoTurmaComboBox.Enabled = false;
                    tipoTurmaComboBox.TipoTurmaSelecionado = TipoTurma.Normal;
                    tipoTurmaCompareValidator.Enabled = false;

                    novoTipoLabel.Text = "Novo Horário:";
                    break;

                // With no type chosen the escala box stays visible but disabled, and none of these
                // validators runs; tipoProgramacaoCompareValidator still rejects "(Nenhum)".
                default:
                    // Alterar visibilidade de controles
                    escalaTextBox.Visible = true;
                    escalaTextBox.Enabled = false;
                    escalaDescricaoLabel.Visible = false;
                    escalaRequiredFieldValidator.Enabled = false;

                    tipoTurmaComboBox.Enabled = false;
                    tipoTurmaCompareValidator.Enabled = false;

                    horarioTextBox.Visible = false;
                    horarioTextBox.Enabled = false;
                    horarioDescricaoLabel.Visible = false;
                    horarioRequiredFieldValidator.Enabled = false;

                    novoTipoLabel.Text = "Nova Escala:";
                    break;
            }
        }
        #endregion

        #region dataTreeView_SelecionouElementoRaiz
        private void dataTreeView_SelecionouElementoRaiz( object sender, TreeViewEventArgs e ) {
            // Gerar dataSource em função do TreeView selecionado
            CarregaProgramacoes( 0, DateTime.MinValue, DateTime.MinValue );
        }
        #endregion
        #region dataTreeView_SelecionouAno
        private void dataTreeView_SelecionouAno( object sender, AnoSelecionadoEventArgs e ) {

            // For year N the range runs from 1 January to 31 December of N, with no employee
            // filter.
            CarregaProgramacoes( 0, new DateTime( e.Ano, 1, 1 ), new DateTime( e.Ano, 12, 31 ) );
        }
        #endregion
        #region dataTreeView_SelecionouMesAno
        private void dataTreeView_SelecionouMesAno( object sender, MesAnoSelecionadoEventArgs e ) {

            CarregaProgramacoes( 0, e.MesAno.DataInicial, e.MesAno.DataFinal );
        }
        #endregion
        #region dataTreeView_SelecionouData
        private void dataTreeView_SelecionouData( object sender, DataSelecionadaEventArgs e ) {

            // A single day uses the same date for both bounds.
            CarregaProgramacoes( 0, e.Data, e.Data );
        }
        #endregion

        #region funcionarioTreeView_SelecionouElementoRaiz
        private void funcionarioTreeView_SelecionouElementoRaiz( object sender, TreeViewEventArgs e ) {
            // Quando selecionar nó root """Funcionários""", mostrar todas as programações
            CarregaProgramacoes( 0, DateTime.MinValue, DateTime.MinValue );
        }
        #endregion

        #region funcionarioTreeView_SelecionouFuncionario
        private void funcionarioTreeView_SelecionouFuncionario( object sender, FuncionarioTreeViewEventArgs e ) {
            // A null employee leaves the grid as it was.
            if ( e.Funcionario != null ) {
                // Atualiza dataSource
                CarregaProgramacoes( e.Funcionario.Id, DateTime.MinValue, DateTime.MinValue );
            }
        }

        #endregion

        #region okButton_Click
        private void okButton_Click( object sender, EventArgs e ) {

            // Nothing is recovered or saved while any enabled validator fails.
            if ( !formValidator.IsValid ) {
                return;
            }

            Cursor = Cursors.WaitCursor;
            try {
                // Recupera must come before Grava so the record holds the control values, and
                // OnInclusao then opens a blank record; finally restores the cursor even if saving
                // throws.
                Editor.Recupera();
                Editor.Grava();
                Editor.OnInclusao();
            } finally {
                Cursor = Cursors.Arrow;
            }
        }
        #endregion

        #region tipoContratoComboBox_SelectedIndexChanged
        private void tipoContratoComboBox_SelectedIndexChanged( object sender, EventArgs e ) {
            OnTipoProgramacaoAlterado();
        }
        #endregion

        #region historicoTextBox_RegistroChanged
        private void historicoTextBox_RegistroChanged( object sender, EventArgs e ) {
            // A positive histórico id makes its description the complement mask; otherwise the
            // mask is emptied.
            complementoTextBox.MascaraComplemento = historicoTextBox.IdHistorico > 0 ? historicoTextBox.HistoricoSelecionado.Descricao : string.Empty;
        }
        #endregion

        #region exibirConfigurarListaMenuItem_Select
        private void exibirConfigurarListaMenuItem_Select( object sender, EventArgs e ) {
            // The submenu is rebuilt each time it is selected. The designer's empty placeholder
            // child only makes the item appear as a submenu before the first rebuild, which
            // removes it.
            exibirConfigurarListaMenuItem.MenuItems.Clear();
            wkGrid.AdicionaMenuConfiguracao( exibirConfigurarListaMenuItem );
            radarCommandList.SetCommandsGrid( exibirConfigurarListaMenuItem.MenuItems );
        }
        #endregion

        #region wkGrid_LoadCellStyle
        /// <summary>
        /// Only the two employee columns are filled here; the other columns come from their
        /// MappingName.
        /// </summary>
        private void wkGrid_LoadCellStyle( object sender, LoadCellStyleEventArgs e ) {
            var programacao = e.DataSource as Programacao;
            if ( programacao == null ) {
                return;
            }

            // Obter Funcionário
            var IdFuncionario = LeFuncionarioFromProgramacao( programacao );

            if ( e.Column.Equals( codFuncionarioGridColumn ) ) {
                // "Vários" covers both zero and several employees, since
                // LeFuncionarioFromProgramacao returns 0 in each case.
                if ( IdFuncionario == 0 ) {
                    e.Style.Text = "Vários";
                    return;
                }

                // The employee is read once per cell; if the lookup returns null the cell text is
                // left unchanged.
                var funcionario = funcionariosTextBox.FuncionarioBiz.LeSimplificado( IdFuncionario );
                if ( funcionario != null ) {
                    e.Style.Text = funcionario.Codigo.ToString();
                }
            } else if ( e.Column.Equals( nomeFuncionarioGridColumn ) ) {
                if ( IdFuncionario == 0 ) {
                    e.Style.Text = "Vários";
                    return;
                }

                var funcionario = funcionariosTextBox.FuncionarioBiz.LeSimplificado( IdFuncionario );
                if ( funcionario != null ) {
                    e.Style.Text = funcionario.Nome;
                }
            }
        }
        #endregion

        #region LeFuncionarioFromProgramacao
        /// <summary>
        /// A list of exactly one id returns that id. For example, [5] gives 5, while [] or [5, 8]
        /// gives 0.
        /// </summary>
        private static uint LeFuncionarioFromProgramacao( Programacao programacao ) {
            // Caso só contenha 1 funcionário, mostra este funcionário na lista
            // Caso contenha nenhum ou mais que 1 funcionário, retorna 0
            if ( programacao.IdsFuncionarios.Count != 1 ) {
                return 0;
            }
            return programacao.IdsFuncionarios[ 0 ];
        }
        #endregion

        #endregion

        #region PROTECTED-ABSTRACT-IMPLEMENTATION

        public override void AdicionaCamposFiltro() {

            // The employee field filters through OnFiltrarCodigo, matching the record's
            // IdsFuncionarios rather than its Id.
            filtroHelper.AdicionaCampo<Programacao>( x => (IComparable)x.Id ).FiltroCustom( OnFiltrarCodigo ).ComDescricao( "Empregado: " ).
                ComControl( "prog_emp" ).F4TextBoxSelecaoMultipla<FuncionarioSimplificado, FuncionarioTextBoxSelecaoMultipla>( x => (IComparable)x.Id );

            filtroHelper.AdicionaCampo<Programacao>( x => (IComparable)x.IdHorario ).ComDescricao( "Horário: " ).
                ComControl( "prog_hor" ).F4TextBoxSelecaoMultipla<Horario, HorarioTextBoxSelecaoMultipla>( x => (IComparable)x.Id );

            filtroHelper.AdicionaCampo<Programacao>( x => (IComparable)x.IdHistorico ).ComDescricao( "Histórico: " ).
                ComControl( "prog_hist" ).F4TextBox<HistoricoTextBox>();

            // The start date keeps values greater than or equal to the one typed; the end date
            // keeps values less than or equal to it.
            filtroHelper.AdicionaCampo<Programacao>( x => x.DataInicial ).ParaFiltragem( TipoFiltro.MaiorIgual ).ComDescricao( "Data Inicial: " ).
                ComControl( "prog_dtIn" ).DataTextBox( TipoDataTextBox.DataSimples );

            filtroHelper.AdicionaCampo<Programacao>( x => x.DataFinal ).ParaFiltragem( TipoFiltro.MenorIgual ).ComDescricao( "Data Final: " ).
                ComControl( "prog_dtFn" ).DataTextBox( TipoDataTextBox.DataSimples );
        }

        /// <summary>
        /// Values that are not FuncionarioSimplificado are dropped by OfType. Records are kept when
        /// ContemGeneric accepts their IdsFuncionarios against the chosen ids.
        /// </summary>
        private static IEnumerable<Programacao> OnFiltrarCodigo( Object sender, OnFiltrarCustomEventArgs<Programacao> args ) {
            var ids = Enumerable.OfType<FuncionarioSimplificado>( args.CampoFiltro.Valores ).Select( x => x.Id );
            return args.ListaFiltrada.Where( programacao => programacao.IdsFuncionarios.ContemGeneric( ids ) );
        }

        /// <summary>
        /// The base form reaches the grid through this property.
        /// </summary>
        public override WKGrid WKGrid {
            get {
                return wkGrid;
            }
        }

        #endregion

    }
}
