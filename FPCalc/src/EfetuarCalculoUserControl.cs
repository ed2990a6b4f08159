/*
 * Runs the payroll calculation screen: a grid of existing calculations, a "Cálculo" tab bound to
 * the selected calculation, and a "Seleção" tab for choosing employees or companies. An
 * EfetuarCalculoRegistroEditor drives it; its events carry data into the form (OnMostraRegistros),
 * back into the calculation (OnRecuperaRegistros), and on to deletion and saving. GravaCalculo
 * checks the selected calculation, asks the user about removed employees and edited payslips, and
 * packs the answers into a CalculoTag. It then runs the editor's Grava on a worker thread behind a
 * modal progress dialog, and OnRegistrosGravados shows the resulting payslips and reloads the
 * grid.
 */
namespace FPCalc
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using WK;
    using ELDETEC.Compilador;
    using ELDETEC.Radar;
    using ELDETEC.Radar.Biz;
    using ELDETEC.Radar.Folha.Biz;
    using ELDETEC.Radar.Folha.Configurations;
    using ELDETEC.Radar.Folha.Objetos;
    using ELDETEC.Radar.Folha.Windows;
    using ELDETEC.Radar.Folha.Windows.Processos;
    using ELDETEC.Radar.Objetos;
    using ELDETEC.Radar.Windows;
    using WK.Windows;
    using WK.Windows.Forms;
    using WK.Windows.Forms.Validators;

    public partial class EfetuarCalculoUserControl : CalculoUserControlBase
    {
        // Variável para uso interno.
        private bool HabilitarMultiEmpresa { get; set; }

        /// <summary>
        /// Created on first use through the TransferenciaSemOnusBiz property and disposed in the
        /// Dispose override, which also unsubscribes every editor handler added in the constructor.
        /// </summary>
        private TransferenciaSemOnusBiz transferenciaSemOnusBiz;

        public EfetuarCalculoUserControl() : base()
        {
            this.InitializeComponent();

            // The editor and its events are set up only at run time, so the designer can still
            // build the control without a company or database.
            if (!this.DesignMode)
            {
                base.Editor = new EfetuarCalculoRegistroEditor();
                this.Editor.ErroNaGravacao += this.OnErroNaGravacao;
                this.Editor.MostraRegistros += this.OnMostraRegistros;
                this.Editor.RecuperaRegistros += this.OnRecuperaRegistros;
                this.Editor.RegistrosGravados += this.OnRegistrosGravados;
                this.Editor.RegistrosExcluidos += this.OnRegistrosExcluidos;
                this.Editor.ExcluiRegistros += this.OnExcluiRegistros;

                RadarInstance.InicializouEmpresa += this.OnInicializouEmpresa;

                // The grid needs the editor before Reload fills it; when there are rows, the view
                // then scrolls to the last row.
                this.efetuarCalculoGrid.Editor = this.Editor;
                this.efetuarCalculoGrid.Reload();
                if (this.efetuarCalculoGrid.RowCount > 0)
                {
                    this.efetuarCalculoGrid.GridControl.ScrollCellInView(this.efetuarCalculoGrid.RowCount, 1);
                }
                this.formValidatorEfetuarCalculo.Modulo = Modulo.Calculos;
                this.efetuarCalculoTabControl.SelectTab(this.efetuarCalculoTabPage);
                // The control starts in inclusion mode, so OK and Simular stay disabled until an
                // existing calculation is shown.
                this.Editor.OnInclusao();
            }

            if (RadarInstance.TemEmpresaAberta)
            {
                // Multi-company selection is allowed only when the current company's customisation
                // has CopiaEscritorio set to true; a missing customisation gives false.
                this.HabilitarMultiEmpresa = RadarInstance.LePersonalizacaoEmpresaAtual(RadarInstance.EmpresaAtual)?.CopiaEscritorio == true;
            }
        }

        /// <summary>
        /// Runs when a company is opened. It recomputes the multi-company flag, clears the employee
        /// selection with an empty filter, and disables selection, OK and Simular until
        /// OnMostraRegistros enables them again for a calculation.
        /// </summary>
        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            HabilitarMultiEmpresa = RadarInstance.LePersonalizacaoEmpresaAtual(RadarInstance.EmpresaAtual)?.CopiaEscritorio == true;
            this.selecaoFuncionariosControl.HabilitarMultiEmpresa = this.HabilitarMultiEmpresa;
            this.selecaoFuncionariosControl.Seleciona(new FuncionarioFiltro(), false);
            this.selecaoFuncionariosControl.Enabled = false;
            this.okEfetuarCalculoButton.Enabled = false;
            this.simularButton.Enabled = false;
            this.efetuarCalculoGrid.Reload();
            if (this.efetuarCalculoGrid.RowCount > 0)
            {
                this.efetuarCalculoGrid.GridControl.ScrollCellInView(this.efetuarCalculoGrid.RowCount, 1);
            }
            this.efetuarCalculoTabControl.SelectTab(this.efetuarCalculoTabPage);
        }

        /// <summary>
        /// Guards deletion of the first edited calculation, in this order: Financeiro payments
        /// throw, a locked period cancels with a warning, a blocking integration throws, and a
        /// completed integration needs a Yes (default No). Only then is the delete itself
        /// confirmed.
        /// </summary>
        private void OnExcluiRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
        {
            Calculo calculo = e.Registros[0].Editado as Calculo;
            if (calculo == null)
            {
                return;
            }

            // Verifica se existe baixa do cálculo.
            if (this.Editor.FinanceiroBiz.ExisteBaixaCalculo(calculo.Id))
            {
                throw new WK.WKConsistenciaException("O cálculo não pode ser excluído pois o mesmo já possui baixas no Financeiro.");
            }

            // Verifica se o cálculo está borqueado.
            var periodoMovimentacaoBloqueio = this.Editor.CalculoBiz.LePeriodoMovimentacaoBloqueio();
            // The lock applies only when CriticarPeriodoLancamentos is on and the calculation is a
            // generated normal payroll. For example, with BloquearAte at 03/2024, competence
            // 03/2024 is refused and 04/2024 passes.
            if (RadarFolhaAppSettings.CriticarPeriodoLancamentos && calculo.TipoFolhaGerada == TipoFolhaGerada.NormalGerada && calculo.CompetenciaCalculo.ParaMesAno() <= periodoMovimentacaoBloqueio.BloquearAte)
            {
                MessageBox.Show($"Não é permitido excluir competência menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({periodoMovimentacaoBloqueio.BloquearAte}).", "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
                return;
            }

            // Verifica se o cálculo foi integrado.
            var dadosIntegracao = IntegracoesHelper.GetDadosIntegracaoEfetuada(calculo, this.Editor.FinanceiroBiz, this.Editor.ContabilizacaoBiz);

            if (dadosIntegracao.GetMensagemBloqueioExclusao(out string mensagem))
            {
                throw new WK.WKConsistenciaException(mensagem);
            }

            if (dadosIntegracao.GetMensagemIntegracaoEfetuada(out mensagem) &&
                ((BaseForm)this.FindForm()).MessageBox(mensagem, MessageBoxIcon.Question, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                e.Cancel = true;
                return;
            }

            try
            {
                this.Cursor = Cursors.WaitCursor;
                // In multi-company mode, ExcluiColetivo deletes the calculation in every selected
                // company. The single-company path goes through ExcluiEmpresaUnica and logs the
                // integration with FazLogIntegracao.
                if (selecaoFuncionariosControl.MultiEmpresa)
                {
                    DialogResult result = MessageBox.Show("Tem certeza que deseja excluir todos os valores\ncalculados para o cálculo nas empresas selecionadas?", "Confirmação de exclusão", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (result.Equals(DialogResult.Yes))
                    {
                        OcorrenciaCollection ctx = new OcorrenciaCollection();
                        Editor.CalculoBiz.ExcluiColetivo(calculo, selecaoFuncionariosControl.EmpresasSelecionadas, ref ctx);
                    }
                    else
                        e.Cancel = true;
                }
                else if (MessageBox.Show("Tem certeza que deseja excluir todos os valores\ncalculados para os empregados selecionados?", "Confirmação de exclusão", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).Equals(DialogResult.Yes))
                {
                    this.Editor.ExcluiEmpresaUnica(e);
                    IntegracoesHelper.FazLogIntegracao(dadosIntegracao, this.Editor.FinanceiroBiz, this.Editor.ContabilizacaoBiz, this.Editor);
                }
                else
                    e.Cancel = true;
                // The grid source is cleared and reloaded after the dialogs, whether the user
                // confirmed or cancelled.
                this.Grid.DataSource = null;
                this.Grid.Reload();
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            return;
        }

        /// <summary>
        /// The bound fields are copied into the edited records first. The calculation's employee
        /// list is then replaced with whatever is currently checked on the selection tab.
        /// </summary>
        private void OnRecuperaRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
        {
            this.formDataBinderEfetuarCalculo.Recupera(e.Registros);
            var calculo = e.Registros[0].Editado as Calculo;
            calculo.LimpaFuncionarios();
            calculo.AdicionaFuncionario(selecaoFuncionariosControl.Selecionados);
        }

        private TransferenciaSemOnusBiz TransferenciaSemOnusBiz
        {
            // Built lazily for the company that is current on first access; later accesses reuse
            // that instance.
            get { return this.transferenciaSemOnusBiz ?? (this.transferenciaSemOnusBiz = new TransferenciaSemOnusBiz(RadarInstance.EmpresaAtual)); }
        }

        private RadarDataForm RadarDataForm
        {
            // Null is not cached, so if FindForm finds no RadarDataForm yet (for example, before
            // the control is parented), the lookup is tried again on the next access.
            get { return radarDataForm ?? (radarDataForm = this.FindForm() as RadarDataForm); }
        }

        public Control SimularButton
        {
            get { return this.simularButton; }
        }

        /// <summary>
        /// Fills the form from the shown calculation and rebuilds the employee list and button
        /// states from it. Most of the work runs only when a company is open; the focus move at the
        /// end runs either way.
        /// </summary>
        private void OnMostraRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
        {
            this.formDataBinderEfetuarCalculo.Mostra(e.Registros);
            var calculo = e.Registros[0].Editado as Calculo;
            this.motivoComplementarTextBox.Text = calculo.TipoMotivoComplementar.GetDescricao();
            if (RadarInstance.EmpresaAtual != null)
            {
                if (calculo.TipoFolha == TipoFolha.Complementar)
                {
                    // A complementary payroll takes its branches from its reference calculation,
                    // loaded by IdCalculoRef. This overwrites calculation.Filiais before the
                    // branch box and the employee filter use them.
                    this.referenciaTextBox.CalculoSelecionado = this.Editor.CalculoBiz.Le(calculo.IdCalculoRef);
                    calculo.Filiais = this.referenciaTextBox.CalculoSelecionado.Filiais;
                }

                filiaisTextBox.SetFilialFiltro(calculo.Filiais);
                // In multi-company mode no branch is shown as selected, so DeveHabilitarLiberarWeb
                // later finds no branch and returns false.
                if (selecaoFuncionariosControl.MultiEmpresa)
                {
                    filiaisTextBox.Selecionados = new ushort[0];
                }
                else
                {
                    filiaisTextBox.Selecionados = calculo.Filiais.ToArray();
                }

                // The tooltip listing the branches is attached only when two or more are selected;
                // with one or none, every tooltip is removed.
                if (filiaisTextBox.Selecionados.Length > 1)
                {
                    this.filiaisToolTip.SetToolTip(this.filiaisDescricaoLabel, filiaisTextBox.FilialBiz.GetIdentificacaoFiliais(filiaisTextBox.Selecionados));
                }
                else
                {
                    this.filiaisToolTip.RemoveAll();
                }

                this.convocacaoTextBox.Competencia = this.competenciaEfetuarCalculoTextBox.Competencia;
                this.convocacaoTextBox.SetIdsSelecionados(calculo.Convocacoes);
                var funcFiltro = new FuncionarioFiltroEx();
                funcFiltro.SetFiliaisAtivas(RadarInstance.EmpresaAtual.FiliaisAtivas);
                // Dissídio payrolls skip the participation rule, so every employee of an active
                // branch can be listed. The transfer rule below applies to all payroll types.
                if (calculo.TipoFolha != TipoFolha.Dissidio)
                {
                    funcFiltro.AdicionaRegra(calculo.CriaFiltroFuncionariosPodemParticipar(true));
                }

                var idsFuncionariosAnularTransferencia = TransferenciaSemOnusBiz.BuscaFuncionariosAnularTransferenciaCalculo(calculo);
                funcFiltro.AdicionaRegra(new FuncionarioFiltroRegraMovimentacaoPorTransferencia(calculo.Competencia.ParaMesAno(), idsFuncionariosAnularTransferencia));

                // BeginUpdate and EndUpdate wrap the filter, the list and the checked ids, so the
                // list is rebuilt once.
                this.selecaoFuncionariosControl.BeginUpdate();
                this.selecaoFuncionariosControl.FiliaisFiltradas = calculo.Filiais;
                this.selecaoFuncionariosControl.Mostra(funcFiltro);
                this.selecaoFuncionariosControl.Selecionados = calculo.GetFuncionarios();
                this.selecaoFuncionariosControl.EndUpdate();

                // Birthday auto-selection is offered only for a calculation with no employees yet,
                // outside multi-company mode, and with Adiantar13Aniversariantes set.
                if (calculo.GetFuncionarios().Length == 0 && !this.selecaoFuncionariosControl.MultiEmpresa && calculo.Adiantar13Aniversariantes)
                {
                    // Keeps the branches whose history entry for the calculation's month has
                    // CalcularAdto13Aniversariantes set. If none qualify, the question is not
                    // asked.
                    var idsFiliaisAdiantar13 = this.Editor.FilialFolhaBiz.Busca(true).Where(filial => filial.GetHistorico<FilialFolha>(calculo.Competencia.ParaMesAno()).CalcularAdto13Aniversariantes).Select(filial => filial.Id).ToArray();
                    if (idsFiliaisAdiantar13.Length > 0)
                    {
                        if (MessageBox.Show("Existem filiais com opção para cálculo de Adiantamento de 13º Salário para aniversariantes no mês.\n\nDeseja fazer a seleção automática destes empregados?", "Adiantamento de 13º Salário", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The branch rule is added to the same filter, so only employees with
                            // a birthday in the month who belong to those branches are checked.
                            funcFiltro.AdicionaRegra(new FuncionarioFiltroRegraIdFilial(idsFiliaisAdiantar13, TipoRegraFiltroFuncionario.Igual));
                            this.selecaoFuncionariosControl.BeginUpdate();
                            this.selecaoFuncionariosControl.Selecionados = this.Editor.FuncionarioBiz.BuscaIdsAniversariantesMes(calculo.Competencia, funcFiltro);
                            this.selecaoFuncionariosControl.EndUpdate();
                        }
                    }
                }

                // OK, Simular and the selection tab share one condition: a saved calculation that
                // is not a generated preview. Simular is then narrowed further. For example, a
                // saved, non-simulated calculation with 5 employees keeps OK enabled and disables
                // Simular, while the same calculation with no employees also enables Simular.
                this.okEfetuarCalculoButton.Enabled = this.simularButton.Enabled = !this.Editor.EmInclusao && (calculo.TipoFolhaGerada != TipoFolhaGerada.PreviaGerada);
                selecaoFuncionariosControl.Enabled = this.simularButton.Enabled;
                simularButton.Enabled = simularButton.Enabled ? (calculo.Simulado || calculo.GetFuncionarios().Length == 0) : false;
                // Web release needs a permitted branch and a non-simulated calculation. When
                // disabled, the box is also unchecked; the CheckedChanged handler does not save
                // that change while a record is being shown.
                liberarRadarWebCheckBox.Enabled = this.DeveHabilitarLiberarWeb() && !calculo.Simulado;
                if (!liberarRadarWebCheckBox.Enabled)
                {
                    liberarRadarWebCheckBox.Checked = false;
                }

                // Intermittent calculations never allow multi-company selection, even when the
                // company setting allows it.
                this.selecaoFuncionariosControl.HabilitarMultiEmpresa = this.HabilitarMultiEmpresa && !calculo.Intermitente;
            }
            // In inclusion mode the cursor goes to the competence field, the first editable input.
            if (this.Editor.EmInclusao)
            {
                this.competenciaEfetuarCalculoTextBox.Focus();
            }
        }

        public override WKGrid Grid
        {
            get { return this.efetuarCalculoGrid; }
        }

        internal EfetuarCalculoRegistroEditor Editor
        {
            // Null if the base editor is of another type; the constructor always assigns an
            // EfetuarCalculoRegistroEditor at run time.
            get { return base.Editor as EfetuarCalculoRegistroEditor; }
        }

        public override Label AcaoLabel
        {
            get { return this.acaoLabel; }
        }

        public override Button AcceptButton
        {
            get { return this.okEfetuarCalculoButton; }
        }

        public override Button CancelButton
        {
            get { return this.cancelarEfetuarCalculoButton; }
        }

        private void okEfetuarCalculoButton_Click(object sender, EventArgs e)
        {
            GravaCalculo(false);
        }

        private void simularButton_Click(object sender, EventArgs e)
        {
            GravaCalculo(true);
        }

        /// <summary>
        /// Exists so OnGravaCalculos can be started with BeginInvoke and ended with EndInvoke in
        /// GravaCalculo.
        /// </summary>
        private delegate void GravaCalculosEventHandler(CalculoTag calculoTag);

        /// <summary>
        /// Runs or simulates the calculation for the first selected record. Every early return or
        /// thrown consistency error leaves the data as it was, and the finally block restores the
        /// cursor.
        /// </summary>
        private void GravaCalculo(bool simulado)
        {
            BaseForm frm = null;
            if (!this.formValidatorEfetuarCalculo.IsValid)
            {
                return;
            }

            frm = (BaseForm)this.FindForm();
            frm.Cursor = Cursors.WaitCursor;
            try
            {
                // Recupera copies the form and the checked employees into the edited record before
                // any check reads it.
                this.Editor.Recupera();
                if (this.Editor.Selecionados.Count > 0)
                {
                    Calculo calculo = (Calculo)this.Editor.Selecionados[0].Editado;
                    Calculo calculoInicial = (Calculo)this.Editor.Selecionados[0].Inicial;
                    if (this.Editor.FinanceiroBiz.ExisteBaixaCalculo(calculo.Id))
                    {
                        throw new WK.WKConsistenciaException("O cálculo não pode ser efetuado pois o mesmo já possui baixas no Financeiro.");
                    }
                    // The LUT validity check uses CompetenciaSequencia, not CompetenciaCalculo.
                    if (!RadarInstance.EmpresaAtual.VerificaLimiteLUT(calculo.CompetenciaSequencia.ParaMesAno()))
                    {
                        throw new WK.WKConsistenciaException("Competência do cálculo está fora do período de vigência do LUT.");
                    }

                    var dadosIntegracao = IntegracoesHelper.GetDadosIntegracaoEfetuada(calculo, this.Editor.FinanceiroBiz, this.Editor.ContabilizacaoBiz);

                    if (dadosIntegracao.IntegracaoBloqueada())
                    {
                        throw new WK.WKConsistenciaException($"O cálculo não pode ser efetuado pois o mesmo já possui títulos no {dadosIntegracao.GetModulo()} e o período de integração encontra-se bloqueado até {dadosIntegracao.MesAnoBloqueioIntegracao}.");
                    }

                    if (dadosIntegracao.GetMensagemIntegracaoEfetuada(out string mensagem) &&
                        ((BaseForm)this.FindForm()).MessageBox(mensagem, MessageBoxIcon.Question, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        return;
                    }

                    // Comparing the employees saved before editing (Inicial) with the current ones
                    // (Editado) finds who was unchecked in this edit.
                    var funcsSelec = calculoInicial.GetFuncionarios();
                    var funcsAtual = calculo.GetFuncionarios();

                    bool manterDados = false;
                    // Disposing the progress form closes it once the calculation finishes or the
                    // user aborts; OnAbortouCalculo forwards an abort to the editor.
                    using (ProgressBarForm pbf = new ProgressBarForm())
                    {
                        pbf.FormPodeAbortar = true;
                        pbf.Abortou += this.OnAbortouCalculo;
                        WK.Remoting.RemoteEventHandler handler = pbf.GetRemoteEventHandler();
                        CalculoTag calculoTag;

                        // In multi-company mode only two questions are asked: confirm the run, and
                        // whether to keep values edited in Conferência Individual. Cancel on the
                        // second stops the run; No runs without keeping them.
                        if (this.selecaoFuncionariosControl.MultiEmpresa)
                        {
                            DialogResult result = MessageBox.Show("Deseja efetuar o Cálculo " + this.tipoFolhaEfetuarCalculoComboBox.TipoFolhaSelecionado.GetDescricao() + " de " + this.competenciaEfetuarCalculoTextBox.Competencia + " para as empresas selecionadas?",
                            "Confirmação de cálculo", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                            if (result.Equals(DialogResult.No))
                            {
                                return;
                            }

                            result = MessageBox.Show("Deseja manter os valores alterados na Conferência Individual?",
                              "Confirmação de cálculo", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                            if (result == DialogResult.Cancel)
                            {
                                return;
                            }
                            else if (result == DialogResult.Yes)
                            {
                                manterDados = true;
                            }

                            calculoTag = new CalculoMultiEmpresasTag(handler, this.selecaoFuncionariosControl.EmpresasSelecionadas, manterDados, simulado);
                        }
                        else
                        {
                            FuncionarioSimplificado funcionario = null;
                            ushort[] idsFiliaisAtivaEmpresa = RadarInstance.EmpresaAtual.FiliaisAtivas;
                            List<uint> idsFuncionariosRetirarManterFolha = new List<uint>();
                            // The question is asked at most once, on the first removed employee
                            // whose branch is active; the break then ends the loop. Answering No
                            // collects every such removed employee. For example, with funcsSelec
                            // [1,2,3], funcsAtual [1], and 2 and 3 in active branches, No gives
                            // [2,3], Yes gives an empty list, and Cancel stops the run.
                            foreach (uint idFunc in funcsSelec)
                            {
                                if (Array.IndexOf(funcsAtual, idFunc) == -1)
                                {
                                    funcionario = Editor.FuncionarioBiz.LeSimplificado(idFunc);
                                    if (funcionario != null && Array.IndexOf(idsFiliaisAtivaEmpresa, funcionario.IdFilial) != -1)
                                    {
                                        var result3 = frm.MessageBox("Alguns " + Funcionario.DescricaoTelaPlural + " foram retirados da seleção para o cálculo." + Environment.NewLine
                                                       + "Deseja manter as folhas calculadas anteriormente para esses " + Funcionario.DescricaoTelaPlural + "?",
                                                       MessageBoxIcon.Question, MessageBoxButtons.YesNoCancel);
                                        if (result3 == DialogResult.Cancel)
                                        {
                                            return;
                                        }
                                        else if (result3 == DialogResult.No)
                                        {
                                            foreach (uint idFuncSelec in funcsSelec)
                                            {
                                                if (Array.IndexOf(funcsAtual, idFuncSelec) == -1)
                                                {
                                                    funcionario = Editor.FuncionarioBiz.LeSimplificado(idFuncSelec);
                                                    if (funcionario != null && Array.IndexOf(idsFiliaisAtivaEmpresa, funcionario.IdFilial) != -1)
                                                    {
                                                        idsFuncionariosRetirarManterFolha.Add(idFuncSelec);
                                                    }
                                                }
                                            }
                                        }
                                        break;
                                    }
                                }
                            }

                            // Asked only when some payslips were edited by hand; Yes sets
                            // manterDados, and No leaves it false.
                            if (calculo.TemFolhasAlteradas)
                            {
                                var result = frm.MessageBox("Existem algumas folhas com valores alterados através da tela de " + Environment.NewLine
                                                          + "Conferência Individual." + Environment.NewLine + Environment.NewLine
                                                          + "Deseja manter os valores definidos pelo usuário para o cálculo desses " + Funcionario.DescricaoTelaPlural + "?",
                                                          MessageBoxIcon.Question, MessageBoxButtons.YesNoCancel);

                                if (result == DialogResult.Cancel)
                                {
                                    return;
                                }
                                else if (result == DialogResult.Yes)
                                {
                                    manterDados = true;
                                }
                            }
                            calculoTag = new CalculoEmpresaUnicaTag(handler, idsFuncionariosRetirarManterFolha.ToArray(), manterDados, simulado, dadosIntegracao);
                        }

                        GravaCalculosEventHandler del = this.OnGravaCalculos;
                        // Grava runs on a thread-pool thread while ShowDialog blocks here. After
                        // the dialog closes, DoEvents keeps the UI responsive until the call ends,
                        // and EndInvoke rethrows any exception the worker raised.
                        var add = del.BeginInvoke(calculoTag, null, null);

                        pbf.ShowDialog(this.FindForm());

                        frm.Cursor = Cursors.WaitCursor;
                        while (!add.IsCompleted)
                        {
                            Application.DoEvents();
                        }
                        del.EndInvoke(add);
                        // After every completed run the editor goes back to inclusion mode.
                        this.Editor.OnInclusao();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                frm.Cursor = Cursors.Default;
            }
        }

        private void OnGravaCalculos(CalculoTag calculoTag)
        {
            this.Editor.Grava(calculoTag);
        }

        private void OnAbortouCalculo(object sender, EventArgs e)
        {
            this.Editor.AbortaGravacao();
        }

        private void OnErroNaGravacao(object sender, WK.Windows.Forms.RegistroExceptionEventArgs args)
        {
            // Handled is set to whether the inner exception is a RegraInvalidaException. Only that
            // kind is shown as a plain message; any other error is left unhandled for the editor.
            if (args.Handled = args.Exception.InnerException is RegraInvalidaException)
            {
                ((BaseForm)this.FindForm()).MessageBox(args.Exception.InnerException.Message);
            }
        }

        /// <summary>
        /// Resets every input to its empty sentinel (Competencia.MinValue, TipoFolha.NaoDefinido,
        /// DateTime.MinValue) and returns to inclusion mode; returning true reports the clear as
        /// done.
        /// </summary>
        protected override bool OnLimpaCampos()
        {
            this.mensagemEfetuarCalculoTextBox.Clear();
            this.descricaoTextBox.Clear();
            this.selecaoFuncionariosControl.LimpaSelecionados();
            this.competenciaEfetuarCalculoTextBox.Competencia = Competencia.MinValue;
            this.tipoFolhaEfetuarCalculoComboBox.TipoFolhaSelecionado = TipoFolha.NaoDefinido;
            this.periodoPontoInicialEfetuarCalculoTextBox.Data = DateTime.MinValue;
            this.periodoPontoFinalEfetuarCalculoTextBox.Data = DateTime.MinValue;
            this.periodoFolhaInicialEfetuarCalculoTextBox.Data = DateTime.MinValue;
            this.periodoFolhaFinalEfetuarCalculoTextBox.Data = DateTime.MinValue;
            this.pagamentoEfetuarCalculoTextBox.Data = DateTime.MinValue;
            this.Editor.OnInclusao();
            return true;
        }

        private void cancelarEfetuarCalculoButton_Click(object sender, EventArgs e)
        {
            // Application.Exit closes every open form of the application, not only the one hosting
            // this control.
            Application.Exit();
        }

        /// <summary>
        /// Result windows are shown only when the event arrives on the UI thread, and the tag type
        /// picks single- or multi-company display. The grid is reloaded in both cases.
        /// </summary>
        private void OnRegistrosGravados(object sender, WK.Windows.Forms.RegistroEventArgs e)
        {
            if (!InvokeRequired)
            {
                if (e.Tag is CalculoEmpresaUnicaTag)
                {
                    CalculoEmpresaUnicaTag calculoTag = e.Tag as CalculoEmpresaUnicaTag;
                    // A single-company run is wrapped as a one-element company array so it can
                    // share GetEmpresasComFiliaisAtivas with the multi-company path.
                    AbreEmpresaResult[] empresaResultados = GetEmpresasComFiliaisAtivas(new[] { new AbreEmpresaResult(RadarInstance.EmpresaAtual) }, new[] { calculoTag.Resultado });
                    ProgressBarForm.FinalizaProcesso(calculoTag.RemoteEventHandler);
                    VisualizaResultadoCalculo.ExibeFolhas(this.FindForm(), empresaResultados[0], calculoTag.Resultado);
                }
                else if (e.Tag is CalculoMultiEmpresasTag)
                {
                    CalculoMultiEmpresasTag calculoTag = e.Tag as CalculoMultiEmpresasTag;
                    ProgressBarForm.FinalizaProcesso(calculoTag.RemoteEventHandler);
                    VisualizaResultadoCalculo.ExibeFolhas(this.FindForm(), GetEmpresasComFiliaisAtivas(calculoTag.Empresas, calculoTag.Resultados), calculoTag.Resultados);
                }
            }
            AtualizaRegistros();
        }

        /// <summary>
        /// Overwrites each company's FiliaisAtivas with the distinct branches of employees that got
        /// a payslip in that company's results, then returns the same array. For example, payslips
        /// for employees 10 and 11 (branch 1) and 12 (branch 3) give [1,3]. Employees missing from
        /// the lookup are skipped, and a company with no payslips ends with an empty array.
        /// </summary>
        private AbreEmpresaResult[] GetEmpresasComFiliaisAtivas(AbreEmpresaResult[] empresas, ResultadoCalculo[] resultados)
        {
            foreach (var empresa in empresas)
            {
                List<ushort> filiasAtivas = new List<ushort>();
                using (FuncionarioBiz funcBiz = new FuncionarioBiz(empresa))
                {
                    Dictionary<uint, FuncionarioSimplificado> funcsSimplif = funcBiz.BuscaSimplificado().MontaDictionary(x => x.Id);
                    foreach (var resultado in resultados.Where(x => x.Empresa.Empresa == empresa.Empresa))
                    {
                        if (resultado.FolhasFuncionario != null && resultado.FolhasFuncionario.Count > 0)
                        {
                            FuncionarioSimplificado funcSimplif;
                            foreach (FolhaFuncionario folhaFunc in resultado.FolhasFuncionario)
                            {
                                if (funcsSimplif.TryGetValue(folhaFunc.IdFuncionario, out funcSimplif))
                                {
                                    if (filiasAtivas.IndexOf(funcSimplif.IdFilial) == -1)
                                    {
                                        filiasAtivas.Add(funcSimplif.IdFilial);
                                    }
                                }
                            }
                        }
                    }
                }
                empresa.FiliaisAtivas = filiasAtivas.ToArray();
            }
            return empresas;
        }

        private void OnRegistrosExcluidos(object sender, WK.Windows.Forms.RegistroEventArgs e)
        {
            AtualizaRegistros();
        }

        /// <summary>
        /// The source is detached before Busca and reattached after it, all inside BeginUpdate and
        /// EndUpdate, so the grid redraws once with the new list.
        /// </summary>
        private void AtualizaRegistros()
        {
            this.efetuarCalculoGrid.GridControl.BeginUpdate();
            this.efetuarCalculoGrid.DataSource = null;
            this.Editor.Busca();
            this.efetuarCalculoGrid.DataSource = (System.Collections.IList)this.Editor.DataSource;
            this.efetuarCalculoGrid.Reload();
            this.efetuarCalculoGrid.Refresh();
            this.efetuarCalculoGrid.GridControl.EndUpdate();
        }

        /// <summary>
        /// Loads the calculation matching the typed competence and the chosen payroll type,
        /// including simulated ones. With one match, it is edited unless it is already the current
        /// record. With several matches and the current record not among them, the first match of
        /// the chosen type is edited. A MinValue competence does nothing.
        /// </summary>
        private void SelecionaFolha()
        {
            if (this.competenciaEfetuarCalculoTextBox.Competencia != Competencia.MinValue)
            {
                CalculoFiltro filtro = new CalculoFiltro();
                filtro.CompetenciaCalculoInicial = this.competenciaEfetuarCalculoTextBox.Competencia;
                filtro.CompetenciaCalculoFinal = this.competenciaEfetuarCalculoTextBox.Competencia;
                filtro.TipoFolha = this.tipoFolhaEfetuarCalculoComboBox.TipoFolhaSelecionado;
                filtro.IncluirSimulado = true;
                Calculo[] calculos = this.Editor.CalculoBiz.Busca(filtro);
                if (calculos != null)
                {
                    if (calculos.Length == 1)
                    {
                        if (this.Editor.Selecionados.Count == 0 ||
                            this.Editor.Selecionados[0].Inicial as Calculo != calculos[0])
                        {
                            this.Editor.EditaRegistros(new object[] { calculos[0] }, false);
                        }
                    }
                    else if (this.Editor.Selecionados.Count == 0 || !calculos.Contains(this.Editor.Selecionados[0].Inicial))
                    {
                        for (int i = 0; i < calculos.Length; i++)
                        {
                            if (calculos[i].TipoFolha == this.tipoFolhaEfetuarCalculoComboBox.TipoFolhaSelecionado)
                            {
                                if (this.Editor.Selecionados.Count != 0 &&
                                    this.Editor.Selecionados[0].Inicial as Calculo == calculos[i])
                                {
                                    break;
                                }
                                this.Editor.EditaRegistros(new object[] { calculos[i] }, false);
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs after the competence passes validation and again when focus leaves the type box, so
        /// changing either field switches the calculation being edited.
        /// </summary>
        private void competenciaEfetuarCalculoTextBox_Validated(object sender, EventArgs e)
        {
            SelecionaFolha();
        }

        private void tipoFolhaEfetuarCalculoComboBox_Leave(object sender, EventArgs e)
        {
            SelecionaFolha();
        }

        private ELDETEC.Radar.Windows.RadarDataForm radarDataForm;

        /// <summary>
        /// Records the process date, entry time, function code and user on the hosting
        /// RadarDataForm. The Dispose override later records the exit time and saves the process
        /// through GravaProcesso.
        /// </summary>
        private void EfetuarCalculoUserControl_Load(object sender, EventArgs e)
        {
            if (RadarDataForm != null)
            {
                RadarDataForm.SetProcessoData(DateTimeHelper.Today);
                RadarDataForm.SetNuloContadores();
                RadarDataForm.SetProcessoHoraEntrada(DateTimeHelper.Now);
                RadarDataForm.Funcao = (byte)42;
                RadarDataForm.SetProcessoFuncao();
                if (RadarInstance.EmpresaAtual != null)
                {
                    RadarDataForm.SetProcessoUsuario(RadarInstance.EmpresaAtual.IdUsuario);
                }
            }
        }

        /// <summary>
        /// The lock check is skipped in inclusion mode and when CriticarPeriodoLancamentos is off;
        /// otherwise a competence up to and including BloquearAte fails with that month in the
        /// message.
        /// </summary>
        private void periodosCompetenciaCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            e.IsValid = true;

            var periodoMovimentacaoBloqueio = this.Editor.CalculoBiz.LePeriodoMovimentacaoBloqueio();
            if (RadarFolhaAppSettings.CriticarPeriodoLancamentos && !this.Editor.EmInclusao && this.competenciaEfetuarCalculoTextBox.Competencia.ParaMesAno() <= periodoMovimentacaoBloqueio.BloquearAte)
            {
                e.IsValid = false;
                e.ErrorMessage = $"Não é permitido calcular competência menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({periodoMovimentacaoBloqueio.BloquearAte.ToString()}).";
            }
        }

        /// <summary>
        /// Only a complementary payroll requires a non-empty description; every other type passes.
        /// </summary>
        private void descricaoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            e.IsValid = true;
            if (this.tipoFolhaEfetuarCalculoComboBox.TipoFolhaSelecionado == TipoFolha.Complementar)
            {
                e.IsValid = !string.IsNullOrEmpty(this.descricaoTextBox.Text);
            }
        }

        private void tipoFolhaEfetuarCalculoComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The birthday checkbox is visible only for the 13th-salary advance type, and
            // OnMostraRegistros reads its bound value.
            this.calcularAniversariantescheckBox.Visible = this.tipoFolhaEfetuarCalculoComboBox.TipoFolhaSelecionado == TipoFolha.Adiantamento13Salario;
        }

        /// <summary>
        /// Switching to multi-company clears the branch selection. Switching back restores the
        /// branches of the first edited calculation, which requires a selected record while a
        /// company is open.
        /// </summary>
        private void selecaoFuncionariosControl_OnChangeMultiEmpresas(object sender, EventArgs e)
        {
            if (this.selecaoFuncionariosControl.MultiEmpresa)
            {
                this.filiaisTextBox.Selecionados = new ushort[0];
            }
            else
            {
                if (RadarInstance.TemEmpresaAberta)
                {
                    Calculo calculoAtual = (Calculo)this.Editor.Selecionados[0].Editado;
                    filiaisTextBox.Selecionados = calculoAtual.Filiais.ToArray();
                }
            }
        }

        private void liberarRadarWebCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Changes made while the editor shows a record are not written. A user toggle saves
            // the flag at once through GravaLiberarRadarWeb, comparing the initial and edited
            // copies.
            if (!this.Editor.EstaMostrandoRegistro)
            {
                Calculo calculoInicial = (Calculo)this.Editor.Selecionados[0].Inicial;
                Calculo calculoAtual = (Calculo)this.Editor.Selecionados[0].Editado;
                calculoAtual.LiberarRadarWeb = this.liberarRadarWebCheckBox.Checked;
                this.Editor.GravaLiberarRadarWeb(calculoInicial, calculoAtual);
            }
        }

        /// <summary>
        /// True as soon as any selected branch has EfetuarLiberacaoCalculos permission; an empty
        /// selection gives false.
        /// </summary>
        private bool DeveHabilitarLiberarWeb()
        {
            foreach (var idFilial in this.filiaisTextBox.Selecionados)
            {
                if (this.Editor.FilialFolhaBiz.LePermissoes(idFilial).EfetuarLiberacaoCalculos)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Reloading the grid through AtualizaRegistros is all this override does.
        /// </summary>
        public override void AtualizaCalculo()
        {
            this.AtualizaRegistros();
        }
    }
}
