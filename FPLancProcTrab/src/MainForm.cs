/*
 * Edits labor-process entries (LancamentoProcessoTrabalhista) for the open company: the grid lists
 * entries, and the panel below edits the selected one across the Verbas, INSS/FGTS, IRRF, Empresa
 * and Totais tabs. Data moves through the Editor. Its MostraRegistros event fills the controls
 * from a record. On OK, Recupera raises RecuperaRegistros to copy the controls back, and after
 * Grava the RegistrosGravados event pushes the saved entry into FiltroHelper. FiltroHelper is
 * rebuilt whenever a different company is initialized, and it replaces the editor's data source
 * with each filtered list. The employee, other-claimant and autônomo boxes share one rule: the
 * chosen process limits the ids each box offers, and filling one box disables the other two.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.eSocial;
using ELDETEC.Windows;
using WK.Windows.Filtro.Objetos;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using WK.Windows.Filtro;
using WK.Windows.Filtro.Campos;
using WK.Windows.Filtro.Enums;

namespace FPLancProcTrab
{
    public partial class MainForm : RadarMainForm
    {
        #region Propriedades

        /// <summary>
        /// Null until the first company is initialized, then rebuilt by CriaFiltro for each new
        /// company. OnRegistrosGravados and OnInicializouEmpresa dereference it without a null
        /// check, so they rely on a company having been opened first.
        /// </summary>
        private FiltroHelper<LancamentoProcessoTrabalhista> FiltroHelper { get; set; }

        /// <summary>
        /// Typed view of the base editor. The `as` cast yields null unless base.Editor holds a
        /// LancProcTrabRegistroEditor, which is why the constructor assigns it first.
        /// </summary>
        internal LancProcTrabRegistroEditor Editor
        {
            get { return base.Editor as LancProcTrabRegistroEditor; }
        }

        #endregion

        #region Construtores / Init

        public MainForm()
        {
            // Must run before WKInitializeForm, which subscribes to Editor's events and hands it
            // to the grid; otherwise Editor would be null there. Dispose in the designer file
            // unsubscribes the same handlers.
            base.Editor = new LancProcTrabRegistroEditor();

            InitializeComponent();
            WKInitializeForm();
            // Each person box starts with a filter built from an empty id list.
            // processoTrabTextBox_RegistroChanged and OnMostraRegistros later replace it with the
            // chosen process's ids.
            funcionarioTextBox.Filtro = terceiroTextBox.Filtro = autonomoTextBox.Filtro = new FuncionarioFiltroRegraIdFuncionario(new uint[]{});
        }

        /// <summary>
        /// Connects the editor to the status bar and grid, hooks the three editor events, and binds
        /// real commands to the menu items and labels that the designer registered with a null
        /// command.
        /// </summary>
        private void WKInitializeForm()
        {
            Editor.StatusBar = this.radarStatusBar;

            lancProcessosTrabalhistasGrid.Editor = Editor;

            Editor.MostraRegistros += OnMostraRegistros;
            Editor.RecuperaRegistros += OnRecuperaRegistros;
            Editor.RegistrosGravados += OnRegistrosGravados;

            radarCommandList.Grid = lancProcessosTrabalhistasGrid;

            radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, radarCommandList.AbreEmpresaCommand);
            radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, radarCommandList.FechaEmpresaCommand);
            radarCommandList.SetCommand(this.exibirAtualizarMenuItem, radarCommandList.AtualizarCommand);
            radarCommandList.SetCommand(acaoLabel, radarCommandList.AlteracaoConsultaCommand);
            radarCommandList.SetCommand(this.editarIncluirMenuItem, radarCommandList.IncluirCommand);
            radarCommandList.SetCommand(this.editarExcluirMenuItem, radarCommandList.ExcluirCommand);
            radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, radarCommandList.ExibirBarraStatusCommand);
            radarCommandList.SetCommand(this.arquivoImprimirMenuItem, radarCommandList.ImprimirCommand);
            radarCommandList.SetCommand(this.editarLimparMenuItem, radarCommandList.LimparCommand);
            radarCommandList.SetCommand(this.ajudaSobreMenuItem, radarCommandList.SobreCommand);
            radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, radarCommandList.AjudaDoRadarCommand);
            radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, radarCommandList.ConteudoEIndiceCommand);
            radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, radarCommandList.ExibirBarraFerramentasCommand);
            radarCommandList.SetCommand(this.arquivoSairMenuItem, radarCommandList.SairCommand);
            radarCommandList.SetCommand(exibirFiltroMenuItem, radarCommandList.FiltroCommand);
            // The About item is renamed at runtime so it carries the application's name.
            ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

            radarToolBar.SobreToolBarButton.Visible = false;
            radarToolBar.LocalizarToolBarButton.Visible = false;
            radarToolBar.ImprimirToolBarButton.Visible = false;
            // Turns on the toolbar's eSocial events option, matching the menu item bound just
            // below.
            radarToolBar.HabilitarVisualizacaoEventoseSocial();

            radarCommandList.SetCommand(exibirEventoseSocialMenuItem, radarCommandList.VisualizarEventosCommand);

            formValidator.Modulo = Modulo.Folha;
            // This is a static event on RadarInstance. It holds a reference to this form until
            // Dispose removes the handler, so the subscription and the unsubscription must stay
            // paired.
            RadarInstance.InicializouEmpresa += OnInicializouEmpresa;

            // Runs in addition to the command's own action, so that Limpar also resets the editor
            // to inclusion and clears every control.
            radarCommandList.LimparCommand.CommandExecute += OnLimpar;
        }

        /// <summary>
        /// Reads the first selected record. The null-conditional makes `lanc?.Id &gt; 0` false for
        /// a null record, and an unsaved entry with Id 0 also shows nothing. The dialog title is
        /// the process code, " - ", then the description. It lists only S-2501 events tied to this
        /// record's process id.
        /// </summary>
        public override void VisualizaEventoseSocial()
        {
            LancamentoProcessoTrabalhista lanc = Editor.Selecionados[0].Editado as LancamentoProcessoTrabalhista;

            if (lanc?.Id > 0)
                using (var form = new EventoseSocialForm(lanc.Processo.CodigoProcesso + " - " +
                                                         lanc.Processo.DescricaoProcesso))
                {
                    form.MostrarEventos(VinculoeSocial.MinValue, new VinculoeSocial(lanc.Processo.Id,
                        TipoIdRegistroeSocial.ProcessoTrabalhista),
                        new[] { TipoRegistroeSocial.S2501_InformacoesContrProcessoTrab });
                    form.ShowDialog();
                }
        }

        #endregion

        #region Override Methods

        /// <summary>
        /// Maintenance permission alone grants access. Otherwise the consultation permission for
        /// the current company is required, and the `||` skips that second lookup when the first
        /// check passes.
        /// </summary>
        public override bool PossuiPermissao()
        {
            return PodeIncluirRegistros() ||
                   RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual,
                       new PermissaoAcesso(Modulo.Folha, TipoPermissaoFolha.ConsultaLancamentoProcessoTrabalhista));
        }

        /// <summary>
        /// Permission is checked against RadarInstance.EmpresaAtual, so the answer changes when
        /// another company is opened.
        /// </summary>
        public override bool PodeIncluirRegistros()
        {
            return
                RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual,
                    new PermissaoAcesso(Modulo.Folha,
                        TipoPermissaoFolha.ManutencaoLancamentoProcessoTrabalhista));
        }

        /// <summary>
        /// Order matters: the editor switches to inclusion first, and then the controls are cleared
        /// to match.
        /// </summary>
        private void OnLimpar(object sender, EventArgs e)
        {
            Editor.OnInclusao();
            LimpaCampos();
        }

        /// <summary>
        /// Reloads the grid between BeginUpdate and EndUpdate so the redraw happens once. It then
        /// empties every editing control and re-enables all three person boxes, which undoes any
        /// lock applied by the RegistroChanged handlers.
        /// </summary>
        public override void LimpaCampos()
        {
            this.lancProcessosTrabalhistasGrid.GridControl.BeginUpdate();

            this.lancProcessosTrabalhistasGrid.Reload();

            this.lancProcessosTrabalhistasGrid.GridControl.EndUpdate();

            // An id of 0 is this form's "no person" value; the validators and the RegistroChanged
            // handlers all test against 0.
            terceiroTextBox.IdFuncionario = 0;
            terceiroTextBox.Enabled = true;
            terceiroToolTipLabel.Text = string.Empty;

            funcionarioTextBox.IdFuncionario = 0;
            funcionarioTextBox.Enabled = true;
            funcionarioToolTipLabel.Text = string.Empty;

            autonomoTextBox.IdFuncionario = 0;
            autonomoTextBox.Enabled = true;
            autonomoToolTipLabel.Text = string.Empty;

            // MesAno.MinValue is the empty value for the read-only period boxes.
            inicioPeriodoTextBox.MesAno = MesAno.MinValue;
            terminoPeriodoTextBox.MesAno = MesAno.MinValue;

            verbasProcTrabUserControl.SetVerbasProcessoTrabalhista(new VerbaProcessoTrabalhista[]{});
            inssFgtsProcTrabUserControl.SetINSSFGTSProcessoTrabalhista(new INSSFGTSProcessoTrabalhista[]{});
            irrfProcTrabUserControl.SetIRRFProcessoTrabalhista(new IRRFProcessoTrabalhista[]{});
            empresaProcTrabUserControl.SetEmpresasProcessoTrabalhista(new EmpresaProcessoTrabalhista[]{});
            // Totals are not set directly. They are built by the same MontaDadosTotais call used
            // for real data, fed an empty verbas list.
            totaisProcTrabUserControl.SetTotaisVerbaProcTrab(Editor.LancamentoProcessoTrabalhistaBiz.MontaDadosTotais(new List<VerbaProcessoTrabalhista>()));
        }

        #endregion

        #region Eventos

        #region Filtro

        /// <summary>
        /// Runs each time a company is initialized. CriaFiltro keeps the existing helper when the
        /// company is unchanged. The helper is seeded from the editor's current records, and the
        /// grid is bound only after filtering, so it shows whatever DataSource the editor holds at
        /// that point.
        /// </summary>
        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            CriaFiltro(e);
            // OfType keeps only LancamentoProcessoTrabalhista items, so objects of any other type
            // in the data source never reach the filter.
            FiltroHelper.SetDataSource(((IEnumerable)Editor.DataSource).OfType<LancamentoProcessoTrabalhista>());
            FiltroHelper.FiltrarCampos();

            Editor.OnInclusao();
            lancProcessosTrabalhistasGrid.DataSource = (IList)Editor.DataSource;
            lancProcessosTrabalhistasGrid.Reload();
        }

        /// <summary>
        /// The filtered result becomes the editor's data source as a fresh ArrayList. The status
        /// bar's filter indicator is on only when at least one field is active. The editor then
        /// returns to inclusion, so the panel stops showing the previous record.
        /// </summary>
        void FiltroHelper_OnFiltrar(object sender, OnFiltrarEventArgs<LancamentoProcessoTrabalhista> args)
        {
            lancProcessosTrabalhistasGrid.GridControl.BeginUpdate();
            ArrayList ltSaida = new ArrayList(args.ListaFiltrada.ToArray());
            Editor.SetDataSource(ltSaida);

            Editor.StatusBar.ExibirFiltro = args.CamposFiltrados.Any();
            lancProcessosTrabalhistasGrid.Reload();
            lancProcessosTrabalhistasGrid.GridControl.EndUpdate();

            Editor.OnInclusao();
        }

        /// <summary>
        /// Built by CriaFiltro and returned by GetFiltroForm; it stays null until a company has
        /// been initialized.
        /// </summary>
        private Form filtroForm;

        public override Form GetFiltroForm()
        {
            return filtroForm;
        }

        /// <summary>
        /// Registers six filter fields, each with its own predicate and control key, then builds
        /// the form. The early return keeps the same helper and form while the company is
        /// unchanged, so any filter values already entered survive a reinitialization.
        /// </summary>
        private void CriaFiltro(EmpresaEventArgs e)
        {
            // EmpresaAtual is cast to AbreEmpresaResult. The company comparison is the only test
            // for whether the helper must be rebuilt.
            if (FiltroHelper != null && ((AbreEmpresaResult)FiltroHelper.EmpresaAtual).Empresa == e.Empresa.Empresa)
            {
                return;
            }

            FiltroHelper = new FiltroHelper<LancamentoProcessoTrabalhista>(
                "LancamentoProcessoTrabalhistaFiltro", e.Empresa);
            FiltroHelper.OnFiltrar += FiltroHelper_OnFiltrar;

            LancamentoProcessoTrabalhistaFiltro lancProcTrabFiltro = new LancamentoProcessoTrabalhistaFiltro();

            // A multi-select box of ProcessoTrabalhista keyed by Id. OnFiltrarProcsTrab then reads
            // those selected objects back from Valores.
            FiltroHelper.AdicionaCampo(x => x.IdProcessoTrabalhista)
                        .ComDescricao(@"Processos: ")
                        .FiltroCustom(OnFiltrarProcsTrab)
                        .ComControl("proc_lanc")
                        .F4TextBoxSelecaoMultipla<ProcessoTrabalhista, ProcessoTrabalhistaTextBoxSelecaoMultipla>(x => x.Id)
                        ;

            // The three person fields use the same multi-select control type. The
            // TipoCadastroEmpregado set on each control is what separates employees, other
            // claimants and autônomos.
            FiltroHelper.AdicionaCampo(x => x.IdFuncionario)
                        .ComDescricao(@"Empregados: ")
                        .FiltroCustom(OnFiltrarFuncs)
                        .ComControl("func_lanc")
                        .F4TextBoxSelecaoMultipla<FuncionarioSimplificado, FuncionarioTextBoxSelecaoMultipla>(x => x.Id)
                        .SetaPropriedadeControl<FuncionarioTextBoxSelecaoMultipla, TipoCadastroEmpregado>(x => x.TipoCadastroEmpregado, TipoCadastroEmpregado.Funcionario)
                        ;

            FiltroHelper.AdicionaCampo(x => x.IdTerceiro)
                        .ComDescricao(@"Outros Reclamantes: ")
                        .FiltroCustom(OnFiltrarTercs)
                        .ComControl("terc_lanc")
                        .F4TextBoxSelecaoMultipla<FuncionarioSimplificado, FuncionarioTextBoxSelecaoMultipla>(x => x.Id)
                        .SetaPropriedadeControl<FuncionarioTextBoxSelecaoMultipla, TipoCadastroEmpregado>(x => x.TipoCadastroEmpregado, TipoCadastroEmpregado.Terceiro)
                        ;

            FiltroHelper.AdicionaCampo(x => x.IdAutonomo)
                        .ComDescricao(@"Autônomos: ")
                        .FiltroCustom(OnFiltrarAutos)
                        .ComControl("auto_lanc")
                        .F4TextBoxSelecaoMultipla<FuncionarioSimplificado, FuncionarioTextBoxSelecaoMultipla>(x => x.Id)
                        .SetaPropriedadeControl<FuncionarioTextBoxSelecaoMultipla, TipoCadastroEmpregado>(x => x.TipoCadastroEmpregado, TipoCadastroEmpregado.Autonomo)
                        ;

            // This is a period filter over month/year boxes. OnFiltrarPeriodo takes the first and
            // last MesAno in Valores as the range bounds.
            FiltroHelper.AdicionaCampo(x => x.Processo.DataValidadeInicio)
                        .ComDescricao(@"Período: ")
                        .ParaFiltragem(TipoFiltro.Periodo)
                        .FiltroCustom(OnFiltrarPeriodo)
                        .ComControl("per_lanc")
                        .DataTextBox(TipoDataTextBox.MesAno);

            // Keyed on the same IdProcessoTrabalhista property as the process field, but
            // OnFiltrarVerba ignores that property and matches on each entry's verbas instead.
            FiltroHelper.AdicionaCampo(x => x.IdProcessoTrabalhista)
                        .ComDescricao(@"Verba: ")
                        .FiltroCustom(OnFiltrarVerba)
                        .ComControl("ver_lanc")
                        .F4TextBox<VerbaProcessoTextBox>()
                        ;

            // MontarForm builds the form from the fields registered above, so any new
            // AdicionaCampo call must come before this line.
            filtroForm = FiltroHelper.MontarForm(@"Filtro de Lançamentos Processos Trabalhistas", RadarInstalacao.DiretorioAjuda, RadarInstance.Modulo + ".ContextHelp");
        }

        /// <summary>
        /// Keeps entries whose process id is among the selected processes. For example, with
        /// processes 3 and 7 selected, an entry on process 7 is kept and one on process 5 is
        /// dropped. The id sequence is deferred, so it is re-enumerated for each entry.
        /// </summary>
        private IEnumerable<LancamentoProcessoTrabalhista> OnFiltrarProcsTrab(object sender, OnFiltrarCustomEventArgs<LancamentoProcessoTrabalhista> args)
        {
            var idsProcTrab = args.CampoFiltro.Valores.OfType<ProcessoTrabalhista>().Select(x => x.Id);
            return args.ListaFiltrada.Where(x => idsProcTrab.Contains(x.IdProcessoTrabalhista));
        }
        /// <summary>
        /// Same pattern on IdFuncionario. An entry with IdFuncionario 0 (a claimant or autônomo
        /// entry) never matches a real selected id, so it is dropped.
        /// </summary>
        private IEnumerable<LancamentoProcessoTrabalhista> OnFiltrarFuncs(object sender, OnFiltrarCustomEventArgs<LancamentoProcessoTrabalhista> args)
        {
            var idsFuncionario = args.CampoFiltro.Valores.OfType<FuncionarioSimplificado>().Select(x => x.Id);
            return args.ListaFiltrada.Where(x => idsFuncionario.Contains(x.IdFuncionario));
        }

        /// <summary>
        /// Same pattern on IdTerceiro. Entries whose IdTerceiro is 0 are dropped.
        /// </summary>
        private IEnumerable<LancamentoProcessoTrabalhista> OnFiltrarTercs(object sender, OnFiltrarCustomEventArgs<LancamentoProcessoTrabalhista> args)
        {
            var idsTerceiro = args.CampoFiltro.Valores.OfType<FuncionarioSimplificado>().Select(x => x.Id);
            return args.ListaFiltrada.Where(x => idsTerceiro.Contains(x.IdTerceiro));
        }

        /// <summary>
        /// Same pattern on IdAutonomo. Entries whose IdAutonomo is 0 are dropped.
        /// </summary>
        private IEnumerable<LancamentoProcessoTrabalhista> OnFiltrarAutos(object sender, OnFiltrarCustomEventArgs<LancamentoProcessoTrabalhista> args)
        {
            var idsAutonomo = args.CampoFiltro.Valores.OfType<FuncionarioSimplificado>().Select(x => x.Id);
            return args.ListaFiltrada.Where(x => idsAutonomo.Contains(x.IdAutonomo));
        }

        /// <summary>
        /// Requires at least one MesAno value, since First throws on none; with only one value,
        /// start and end are the same month. The range runs from the first month's DataInicial to
        /// the last month's DataFinal. It is tested with TemInterseccaoPeriodo against each
        /// process's validity span.
        /// </summary>
        private IEnumerable<LancamentoProcessoTrabalhista> OnFiltrarPeriodo(object sender, OnFiltrarCustomEventArgs<LancamentoProcessoTrabalhista> args)
        {
            MesAno mesAnoInicial = args.CampoFiltro.Valores.OfType<MesAno>().First();            
            MesAno mesAnoFinal = args.CampoFiltro.Valores.OfType<MesAno>().Last();            

            return args.ListaFiltrada.Where(x => DateTimeHelper.TemInterseccaoPeriodo(x.Processo.DataValidadeInicio.DataInicial, x.Processo.DataValidadeFim.DataFinal,
                                                                                mesAnoInicial.DataInicial, mesAnoFinal.DataFinal));
        }

        /// <summary>
        /// Uses only the first ushort in Valores as the verba id. An entry passes when any of its
        /// verbas has that IdVerba, so entries with no verbas are always dropped.
        /// </summary>
        private IEnumerable<LancamentoProcessoTrabalhista> OnFiltrarVerba(object sender, OnFiltrarCustomEventArgs<LancamentoProcessoTrabalhista> args)
        {
            var idVerba = args.CampoFiltro.Valores.OfType<ushort>().First();
            return args.ListaFiltrada.Where(x => x.VerbasProcessoTrabalhista.Any() && x.VerbasProcessoTrabalhista.Exists(y => y.IdVerba == idVerba));
        }
        #endregion

        /// <summary>
        /// Wired to both the Cancelar button and the Sair menu item. Cancelar has CausesValidation
        /// off, so the validators cannot block leaving.
        /// </summary>
        private void OnSair(object sender, EventArgs e)
        {
            Application.Exit();
        }
        #endregion

        #region methods

        # region Editor

        /// <summary>
        /// Raised by Editor.Recupera. The binder first copies the bound properties, and the lines
        /// below then copy what binding does not cover: the process object, the ids and both child
        /// lists. The process must already be selected; okButton_Click runs the validator that
        /// rejects process id 0 before calling Recupera.
        /// </summary>
        private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
        {
            formDataBinder.Recupera(e.Registros);
            LancamentoProcessoTrabalhista lancamentoProcessoTrabalhista = e.Registros[0].Editado as LancamentoProcessoTrabalhista;

            // A record of another type returns here, after the binder has already written into it.
            if (lancamentoProcessoTrabalhista == null)
                return;

            lancamentoProcessoTrabalhista.Processo = processoTrabTextBox.ProcessoTrabSelecionado.Processo;

            lancamentoProcessoTrabalhista.IdProcesso = processoTrabTextBox.ProcessoTrabSelecionado.Processo.Id;
            
            lancamentoProcessoTrabalhista.IdProcessoTrabalhista = processoTrabTextBox.IdProcessoTrabalhista;
            lancamentoProcessoTrabalhista.IdFuncionario = funcionarioTextBox.IdFuncionario;
            lancamentoProcessoTrabalhista.IdTerceiro = terceiroTextBox.IdFuncionario;
            lancamentoProcessoTrabalhista.IdAutonomo = autonomoTextBox.IdFuncionario;

            lancamentoProcessoTrabalhista.SetVerbasProcessoTrabalhista(verbasProcTrabUserControl.GetVerbasProcessoTrabalhista());
            lancamentoProcessoTrabalhista.SetEmpresasProcessoTrabalhista(empresaProcTrabUserControl.GetEmpresasProcessoTrabalhista());
        }

        /// <summary>
        /// Inclusion clears the grid selection, resets the person filters and controls, and focuses
        /// the first field. Otherwise it loads the record into the process box, the period boxes
        /// and the tab controls, limits each person box to the process's ids, and recomputes the
        /// visible tab.
        /// </summary>
        private void OnMostraRegistros(object sender, RegistroEventArgs e)
        {
            formDataBinder.Mostra(e.Registros);
            // Reads Inicial, the record as loaded, while OnRecuperaRegistros writes into Editado.
            LancamentoProcessoTrabalhista lanc = e.Registros[0].Inicial as LancamentoProcessoTrabalhista;

            if (Editor.EmInclusao)
            {
                lancProcessosTrabalhistasGrid.Selections.Clear();

                funcionarioTextBox.Filtro = terceiroTextBox.Filtro = autonomoTextBox.Filtro = new FuncionarioFiltroRegraIdFuncionario(new uint[]{});
                LimpaCampos();
                SetFocusInPrimeiroControle();
            }
            else
            {
                // Setting this id is what loads ProcessoTrabSelecionado, which the filter lines
                // below read. Its RegistroChanged handler returns early when the ids already match
                // or Editor.EstaMostrandoRegistro is set.
                processoTrabTextBox.IdProcessoTrabalhista = lanc.IdProcessoTrabalhista;
                inicioPeriodoTextBox.MesAno = verbasProcTrabUserControl.InicioPeriodo = empresaProcTrabUserControl.InicioPeriodo = lanc.Processo.DataValidadeInicio;
                terminoPeriodoTextBox.MesAno = verbasProcTrabUserControl.TerminoPeriodo = empresaProcTrabUserControl.TerminoPeriodo = lanc.Processo.DataValidadeFim;
                verbasProcTrabUserControl.SetVerbasProcessoTrabalhista(lanc.VerbasProcessoTrabalhista);
                empresaProcTrabUserControl.SetEmpresasProcessoTrabalhista(lanc.EmpresasProcessoTrabalhista);

                funcionarioTextBox.Filtro = new FuncionarioFiltroRegraIdFuncionario(processoTrabTextBox.ProcessoTrabSelecionado.IdsFuncionarios.ToArray());
                terceiroTextBox.Filtro = new FuncionarioFiltroRegraIdFuncionario(processoTrabTextBox.ProcessoTrabSelecionado.IdsTerceirosProcTrab.ToArray());
                autonomoTextBox.Filtro = new FuncionarioFiltroRegraIdFuncionario(processoTrabTextBox.ProcessoTrabSelecionado.IdsAutonomos.ToArray());

                // All three boxes are zeroed first, so a person left over from the previous record
                // cannot stay beside the new one. Then only one box is filled, by priority:
                // employee, then other claimant, then autônomo.
                funcionarioTextBox.IdFuncionario = 0;
                terceiroTextBox.IdFuncionario = 0;
                autonomoTextBox.IdFuncionario = 0;
                if (lanc.IdFuncionario != 0)
                    funcionarioTextBox.IdFuncionario = lanc.IdFuncionario;
                else if (lanc.IdTerceiro != 0)
                    terceiroTextBox.IdFuncionario = lanc.IdTerceiro;
                else if (lanc.IdAutonomo != 0)
                    autonomoTextBox.IdFuncionario = lanc.IdAutonomo;

                // Refreshes the computed INSS/FGTS, IRRF or totals tab for the record just shown.
                AtualizaTabSelecionada();
            }
        }

        /// <summary>
        /// Updates the helper's copy of the entry, matched by Id, so later filtering sees the saved
        /// values.
        /// </summary>
        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            LancamentoProcessoTrabalhista lancProcTrab = e.Registros[0].Editado as LancamentoProcessoTrabalhista;
            FiltroHelper.AtualizaRegistros(x => x.Id, lancProcTrab);
        }

        /// <summary>
        /// Checks run in order: the form validators, the required verbas, then the optional
        /// empresas, which may ask the user to confirm. Save steps then run inside try, so the
        /// cursor is restored even if Grava throws; the exception still propagates.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            if (!formValidator.IsValid)
                return;
            if (!ValidaVerbasProcessoTrabalhista())
                return;
            if (!ValidaEmpresasProcessoTrabalhista())
                return;

            Cursor = Cursors.WaitCursor;
            try
            {
                Editor.Recupera();
                Editor.Grava();
                Editor.OnInclusao();
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
        # endregion

        /// <summary>
        /// Rebuilds the submenu each time the item is highlighted, from the grid's current
        /// configuration, then binds commands to the new items. The designer's blank placeholder
        /// child keeps the item a submenu before its first opening.
        /// </summary>
        private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
        {
            exibirConfigurarListaMenuItem.MenuItems.Clear();
            lancProcessosTrabalhistasGrid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);

            radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
        }

        /// <summary>
        /// Returns early when the id is unchanged or the editor is showing a record, so loading a
        /// record does not rewrite it. For a new choice it stores the id. A nonzero id also copies
        /// the process and limits the person boxes to its ids; id 0 gives empty filters. Finally it
        /// pushes the validity period to the tab controls and redisplays the record.
        /// </summary>
        private void processoTrabTextBox_RegistroChanged(object sender, System.EventArgs e)
        {
            LancamentoProcessoTrabalhista lancamentoProcessoTrabalhista = Editor.Selecionados[0].Editado as LancamentoProcessoTrabalhista;

            if (lancamentoProcessoTrabalhista.IdProcessoTrabalhista == processoTrabTextBox.IdProcessoTrabalhista || Editor.EstaMostrandoRegistro)
                return;

            lancamentoProcessoTrabalhista.IdProcessoTrabalhista = processoTrabTextBox.IdProcessoTrabalhista;

            if (processoTrabTextBox.IdProcessoTrabalhista != 0)
            {
                lancamentoProcessoTrabalhista.IdProcesso = processoTrabTextBox.ProcessoTrabSelecionado.Processo.Id;
                lancamentoProcessoTrabalhista.Processo = processoTrabTextBox.ProcessoTrabSelecionado.Processo;

                funcionarioTextBox.Filtro =
                    new FuncionarioFiltroRegraIdFuncionario(
                        processoTrabTextBox.ProcessoTrabSelecionado.IdsFuncionarios.ToArray());
                terceiroTextBox.Filtro =
                    new FuncionarioFiltroRegraIdFuncionario(
                        processoTrabTextBox.ProcessoTrabSelecionado.IdsTerceirosProcTrab.ToArray());
                autonomoTextBox.Filtro =
                    new FuncionarioFiltroRegraIdFuncionario(
                        processoTrabTextBox.ProcessoTrabSelecionado.IdsAutonomos.ToArray());
            }
            else
            {
                funcionarioTextBox.Filtro = terceiroTextBox.Filtro = autonomoTextBox.Filtro = new FuncionarioFiltroRegraIdFuncionario(new uint[]{});
            }

            verbasProcTrabUserControl.InicioPeriodo = empresaProcTrabUserControl.InicioPeriodo = lancamentoProcessoTrabalhista.Processo.DataValidadeInicio;
            verbasProcTrabUserControl.TerminoPeriodo = empresaProcTrabUserControl.TerminoPeriodo = lancamentoProcessoTrabalhista.Processo.DataValidadeFim;

            formDataBinder.Mostra(lancamentoProcessoTrabalhista);
        }

        /// <summary>
        /// The person and period columns have no MappingName in the designer, so their text is
        /// produced here for each cell.
        /// </summary>
        private void lancProcessosTrabalhistasGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            LancamentoProcessoTrabalhista lancamentoProcessoTrabalhista = e.DataSource as LancamentoProcessoTrabalhista;

            if (lancamentoProcessoTrabalhista == null ) 
                return;

            if (e.Column == empregadoTerceiroGridColumn)
            {
                FuncionarioSimplificado funcionario = null;

                // Same priority as OnMostraRegistros. Each cell triggers a LeSimplificado lookup,
                // and a record with all three ids 0 shows an empty name.
                if (lancamentoProcessoTrabalhista.IdFuncionario != 0)
                    funcionario =
                        funcionarioTextBox.FuncionarioBiz.LeSimplificado(lancamentoProcessoTrabalhista.IdFuncionario);
                else if (lancamentoProcessoTrabalhista.IdTerceiro != 0)
                    funcionario = terceiroTextBox.FuncionarioBiz.LeSimplificado(lancamentoProcessoTrabalhista.IdTerceiro);
                else if (lancamentoProcessoTrabalhista.IdAutonomo != 0)
                    funcionario = autonomoTextBox.FuncionarioBiz.LeSimplificado(lancamentoProcessoTrabalhista.IdAutonomo);

                e.Style.Text = funcionario != null ? funcionario.Nome : string.Empty;
            }
            else if (e.Column == periodoGridColumn)
            {
                // Shows the two MesAno values as "start - end", using their string form.
                e.Style.Text = string.Format("{0} - {1}", lancamentoProcessoTrabalhista.Processo.DataValidadeInicio, lancamentoProcessoTrabalhista.Processo.DataValidadeFim);
            }
        }

        /// <summary>
        /// Two failures, checked in order: no process chosen (id 0), or a chosen process whose
        /// TipoProcesso is not ProcessoTrabalhista.
        /// </summary>
        private void processoTrabCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            e.IsValid = true;

            if (processoTrabTextBox.IdProcessoTrabalhista == 0)
            {
                e.IsValid = false;
                e.ErrorMessage = "O campo \"Processo\" deve ser informado.";
            }
            else if (processoTrabTextBox.ProcessoTrabSelecionado.Processo.TipoProcesso != TipoProcesso.ProcessoTrabalhista)
            {
                e.IsValid = false;
                e.ErrorMessage = "O Tipo de Processo é diferente de Processo Trabalhista.";
            }
        }

        private void funcionarioTerceiroCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            e.IsValid = true;

            // Fails only when all three person ids are 0. No ErrorMessage is set here, so the
            // message assigned in the designer is used.
            if (funcionarioTextBox.IdFuncionario == 0 && autonomoTextBox.IdFuncionario == 0 && terceiroTextBox.IdFuncionario == 0)
            {
                e.IsValid = false;
            }
        }

        /// <summary>
        /// Locks the other two boxes only when this box has a person and both others are 0. For
        /// example, choosing employee 15 disables the other-claimant and autônomo boxes, and
        /// clearing it back to 0 re-enables all three.
        /// </summary>
        private void funcionarioTextBox_RegistroChanged(object sender, EventArgs e)
        {
            if (funcionarioTextBox.IdFuncionario != 0 && terceiroTextBox.IdFuncionario == 0 && autonomoTextBox.IdFuncionario == 0)
            {
                funcionarioTextBox.Enabled = true;
                terceiroTextBox.Enabled = false;
                autonomoTextBox.Enabled = false;
            }
            else
            {
                funcionarioTextBox.Enabled = true;
                terceiroTextBox.Enabled = true;
                autonomoTextBox.Enabled = true;
            }
        }

        /// <summary>
        /// Same rule as the employee handler, with the other-claimant box as the one kept enabled.
        /// </summary>
        private void terceiroTextBox_RegistroChanged(object sender, EventArgs e)
        {
            if (terceiroTextBox.IdFuncionario != 0 && funcionarioTextBox.IdFuncionario == 0 && autonomoTextBox.IdFuncionario == 0)
            {
                terceiroTextBox.Enabled = true;
                funcionarioTextBox.Enabled = false;
                autonomoTextBox.Enabled = false;
            }
            else
            {
                funcionarioTextBox.Enabled = true;
                terceiroTextBox.Enabled = true;
                autonomoTextBox.Enabled = true;
            }
        }

        /// <summary>
        /// Same rule, with the autônomo box as the one kept enabled.
        /// </summary>
        private void autonomoTextBox_RegistroChanged(object sender, EventArgs e)
        {
            if (autonomoTextBox.IdFuncionario != 0 && funcionarioTextBox.IdFuncionario == 0 && terceiroTextBox.IdFuncionario == 0)
            {
                autonomoTextBox.Enabled = true;
                funcionarioTextBox.Enabled = false;
                terceiroTextBox.Enabled = false;
            }
            else
            {
                funcionarioTextBox.Enabled = true;
                terceiroTextBox.Enabled = true;
                autonomoTextBox.Enabled = true;
            }
        }

        /// <summary>
        /// Verbas are required. When the list is empty, the user is sent to the Verbas tab with
        /// focus on its first control, and saving stops.
        /// </summary>
        private bool ValidaVerbasProcessoTrabalhista()
        {
            if (!verbasProcTrabUserControl.GetVerbasProcessoTrabalhista().Any())
            {
                MessageBox("As informações do grupo Verbas devem ser informadas.");
                wkTabControl.SelectedTab = verbasTabPage;
                verbasProcTrabUserControl.FocusPrimeiroControle();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Empresa rows are optional. The Yes/No question appears only when the list is empty,
        /// because `&amp;&amp;` short-circuits, and only the answer No blocks saving and moves to
        /// the Empresa tab.
        /// </summary>
        private bool ValidaEmpresasProcessoTrabalhista()
        {
            if (!empresaProcTrabUserControl.GetEmpresasProcessoTrabalhista().Any() && MessageBox("Não foram informados valores de contribuição previdenciária patronal na aba Empresa.\n\nDeseja continuar?",
                                 this.FindForm().Text, MessageBoxIcon.Question, MessageBoxButtons.YesNo) == DialogResult.No)
            {
                wkTabControl.SelectedTab = empresaTabPage;
                empresaProcTrabUserControl.FocusPrimeiroControle();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Tab from the employee or other-claimant box while it holds a person, or from the
        /// autônomo box in any state, jumps to the first tab page and focuses the Verbas control.
        /// Returning true consumes the key. An empty employee box tabs normally to the next person
        /// box.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Tab)
                if ((GetFocusControl() == funcionarioTextBox && funcionarioTextBox.IdFuncionario != 0) || (GetFocusControl() == terceiroTextBox && terceiroTextBox.IdFuncionario != 0) || GetFocusControl() == autonomoTextBox)
                {
                    wkTabControl.SelectFirstTabPage();
                    verbasProcTrabUserControl.FocusPrimeiroControle();
                    return true;
                }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void wkTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            AtualizaTabSelecionada();
        }

        /// <summary>
        /// Index 0 is Verbas, 1 INSS/FGTS, 2 IRRF, 3 Empresa and 4 Totais, following the order the
        /// designer adds the pages. Verbas and Empresa are filled directly, so only indexes 1, 2
        /// and 4 are recomputed through the Biz object.
        /// </summary>
        private void AtualizaTabSelecionada()
        {
            // Stays 0 when the grid has no selection, as for an entry still being added.
            ushort idLancProcTrab = 0;
            LancamentoProcessoTrabalhista lancProcTrab = lancProcessosTrabalhistasGrid.GetSelectedItem<LancamentoProcessoTrabalhista>();
            if (lancProcTrab != null)
                idLancProcTrab = lancProcTrab.Id;

            List<VerbaProcessoTrabalhista> verbas = verbasProcTrabUserControl.GetVerbasProcessoTrabalhista().ToList();

            // With no verbas there is nothing to compute, so the tabs keep their current contents.
            if (verbas == null || verbas.Count() == 0)
                return;

            // Uses the same employee, other-claimant, autônomo priority as the rest of the form.
            // With no person chosen, nothing is recomputed.
            Funcionario funcionario = null;
            if (funcionarioTextBox.IdFuncionario != 0)
                funcionario = funcionarioTextBox.FuncionarioSelecionado;
            else if (terceiroTextBox.IdFuncionario != 0)
                funcionario = terceiroTextBox.FuncionarioSelecionado;
            else if (autonomoTextBox.IdFuncionario != 0)
                funcionario = autonomoTextBox.FuncionarioSelecionado;

            if (funcionario == null) 
                return;

            switch (wkTabControl.SelectedIndex)
            {
                case 0:
                    break;
                case 1:
                    inssFgtsProcTrabUserControl.SetINSSFGTSProcessoTrabalhista(Editor.LancamentoProcessoTrabalhistaBiz.MontaDadosINSSFGTS(inicioPeriodoTextBox.MesAno, terminoPeriodoTextBox.MesAno, verbas, funcionario, idLancProcTrab));
                    break;
                case 2:
                    irrfProcTrabUserControl.SetIRRFProcessoTrabalhista(Editor.LancamentoProcessoTrabalhistaBiz.MontaDadosIRRF(funcionario, verbas, idLancProcTrab));
                    break;
                case 3:
                    break;
                case 4:                    
                    totaisProcTrabUserControl.SetTotaisVerbaProcTrab(Editor.LancamentoProcessoTrabalhistaBiz.MontaDadosTotais(verbas));
                    break;
            }
        }

        #endregion
    }
}
