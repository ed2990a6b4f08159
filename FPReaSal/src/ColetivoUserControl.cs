/*
 * Provides the screen for creating, viewing and deleting collective salary adjustment records
 * (ReajusteSalarial) for a set of selected employees. A date tree loads the grid by year, by month
 * or for the whole visualization period through ColetivoRegistroEditor, and the editor's
 * show/recover events move data between the record and the form controls. On OK, the employee
 * selection is pruned by salary type, the form validators run, and the record is written through
 * the editor while a progress form is shown. State shared across methods includes the lazily
 * created Biz instances, a cache of history records used by the grid, and FiltroHelper.
 * FiltroHelper is only assigned when AtualizaGridReajustes receives a helper, so that call must
 * happen before the tree handlers or the saved/deleted handlers use it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Windows;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha;
using ELDETEC.Radar.Folha.Configurations;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;
using WK.Windows.Filtro;
using WK.Windows.Filtro.Objetos;

namespace FPReaSal
{
    public partial class ColetivoUserControl : ReajusteSalarialUserControl
    {
        /// <summary>
        /// Kept as the concrete ColetivoRegistroEditor so MostraReajusteAno, MostraReajusteMesAno,
        /// Busca and SetDataSource can be called; the Editor property hands the same instance to
        /// the base class as a plain RegistroEditor.
        /// </summary>
        private readonly ColetivoRegistroEditor editor;
        private ELDETEC.Radar.Folha.Biz.ReajusteSalarialBiz reasalBiz;
        public override RegistroEditor Editor { get { return (RegistroEditor)editor; } }
        /// <summary>
        /// Column-filter helper over the loaded adjustments; set by AtualizaGridReajustes and then
        /// reused by SetDataSourceFiltro and by the saved/deleted handlers, which read it without a
        /// null check.
        /// </summary>
        private FiltroHelper<ReajusteSalarial> FiltroHelper { get; set; }

        /// <summary>
        /// The overrides below map the base class hooks (label, OK/cancel buttons, data panel,
        /// grid) onto this control's own designer controls.
        /// </summary>
        public override Label AcaoLabel
        {
            get { return acaoLabel; }
        }

        public override Button AcceptButton
        {
            get { return okButton; }
        }

        public override Button CancelButton
        {
            get { return cancelarButton; }
        }

        public override Control DataParentControl
        {
            get { return panelColetivo; }
        }

        public override WKGrid Grid
        {
            get { return wkGridReajuste; }
        }

        /// <summary>
        /// Created on first access and reused afterwards, so every call in this control works with
        /// the same ReajusteSalarialBiz instance.
        /// </summary>
        private ELDETEC.Radar.Folha.Biz.ReajusteSalarialBiz BizReajuste
        {
            get { return reasalBiz ?? (reasalBiz =new ELDETEC.Radar.Folha.Biz.ReajusteSalarialBiz()); }
        }

        /// <summary>
        /// Created on first access with the company that RadarInstance reports as current at that
        /// moment, then reused.
        /// </summary>
        internal ELDETEC.Radar.Biz.FilialBiz FilialBiz
        {
            get { return filialBiz ??
                         (filialBiz = new ELDETEC.Radar.Biz.FilialBiz(RadarInstance.EmpresaAtual)); }
        }
        private ELDETEC.Radar.Biz.HistoricoBiz BizHistorico
        {
            get { return historicoBiz ?? (historicoBiz = new ELDETEC.Radar.Biz.HistoricoBiz()); }
        }
        private ELDETEC.Radar.Biz.FuncionarioBiz BizFuncionario
        {
            get { return funcionarioBiz ?? (funcionarioBiz = new ELDETEC.Radar.Biz.FuncionarioBiz()); }
        }

        /// <summary>
        /// Deletion is allowed unconditionally for every record shown here.
        /// </summary>
        public override bool PodeExcluir
        {
            get { return true; }
        }
        

        /// <summary>
        /// Code of the last history whose existence historicoTextBox_RegistroChanged confirmed;
        /// reset to empty when a new inclusion starts so the next selection is checked again.
        /// </summary>
        private string historicoAtual = "";
        private ELDETEC.Radar.Biz.FilialBiz filialBiz;
        private ELDETEC.Radar.Biz.HistoricoBiz historicoBiz;
        private ELDETEC.Radar.Biz.FuncionarioBiz funcionarioBiz;
        /// <summary>
        /// Cache of history records keyed by IdHistorico, filled by GetHistorico for the grid
        /// cells; null until first use and reset to null when a company is initialized.
        /// </summary>
        private Dictionary<ushort, Historico> historicos;

        public ColetivoUserControl()
        {
            InitializeComponent();

            // In the designer the constructor stops here, leaving the editor null and no events
            // wired.
            if (DesignMode) return;

            // The editor must exist before its events are subscribed and before the grid is bound
            // to it.
            this.editor = new ColetivoRegistroEditor();
            Editor.MostraRegistros += OnMostraRegistros;
            Editor.RecuperaRegistros += OnRecuperaRegistros;
            RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
            Editor.RegistrosGravados += OnRegistrosGravados;
            Editor.RegistrosExcluidos += OnRegistrosExcluidos;

            wkGridReajuste.Editor = (RegistroEditor)this.editor;

            // History defaults and the date tree need an open company; when none is open yet,
            // OnInicializouEmpresa performs both steps once a company is initialized.
            AtualizaHistorico();

            if (RadarInstance.TemEmpresaAberta)
            {
                PreencheTree();
            }

            // Leaves the editor in inclusion mode so the control starts on a new, empty
            // adjustment.
            Editor.OnInclusao();
        }

        /// <summary>
        /// Detaches the company-initialization handler so RadarInstance stops calling into this
        /// control after it is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns a history by id, reading it through BizHistorico.Le only the first time an id is
        /// requested; whatever Le returns, including null, is stored, so a missing id is not
        /// queried again until the cache is cleared.
        /// </summary>
        private Historico GetHistorico(ushort id)
        {
            if (historicos == null)
            {
                historicos = new Dictionary<ushort, Historico>();
            }

            if (historicos.ContainsKey(id) == false)
            {
                historicos[id] = BizHistorico.Le(id);
            }

            return historicos[id];
        }

        /// <summary>
        /// Only the first record of the event is used, taken in its Inicial state, and it is
        /// removed from the filter helper by matching Codigo.
        /// </summary>
        private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
        {
            if (e.Registros.Count == 0) return;
            var reajusteSalarial = e.Registros[0].Inicial as ReajusteSalarial;
            FiltroHelper.ExcluiRegistro(x => x.Codigo,reajusteSalarial);
        }

        /// <summary>
        /// Only the first record of the event is used, taken in its Editado state, so the filter
        /// helper's copy with the same Codigo is replaced by the saved values.
        /// </summary>
        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            if (e.Registros.Count == 0) return;
            var reajusteSalarial = e.Registros[0].Editado as ReajusteSalarial;
            FiltroHelper.AtualizaRegistros(x => x.Codigo, reajusteSalarial);
        }

        #region private methods

        /// <summary>
        /// Limits the tree to the visualization period returned by LePeriodoMovimentacaoBloqueio,
        /// passes the company periods from FilialBiz, and expands the first root node, so the tree
        /// must already contain at least one node.
        /// </summary>
        private void PreencheTree()
        {
            var periodoMovimentacaoBloqueio = BizReajuste.LePeriodoMovimentacaoBloqueio();
            this.dataTreeView.SetPeriodo(periodoMovimentacaoBloqueio.InicioVisualizacao,
                             periodoMovimentacaoBloqueio.TerminoVisualizacao);

            var periodosEmpresarial = this.FilialBiz.GetPeriodosEmpresarial();
            this.dataTreeView.PeriodosEmpresarial = periodosEmpresarial;

            this.dataTreeView.Nodes[0].Expand();
        }

        /// <summary>
        /// Clearing the cache makes grid cells read history records again after the company
        /// changes; the tree and history defaults are then rebuilt for the newly initialized
        /// company.
        /// </summary>
        void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            historicos = null;
            PreencheTree();
            AtualizaHistorico();
        }

        /// <summary>
        /// Skipped in the designer or with no open company.
        /// </summary>
        private void AtualizaHistorico()
        {
            if (!DesignMode && RadarInstance.TemEmpresaAberta)
            {
                 historicoTextBox.DefiniGrupoPadrao(Modulo.Folha);
            }
        }

        /// <summary>
        /// Copies the values that formDataBinderColetivo does not handle into the edited record,
        /// then lets the binder recover the bound fields.
        /// </summary>
        private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
        {
            var reajusteSalarial = (ReajusteSalarial)e.Registros[0].Editado;
            reajusteSalarial.TipoReajuste = valorTextBox.TipoValor;
            reajusteSalarial.AplicarArredondamento = aplicarArredondamentoCheckBox.Checked;
            reajusteSalarial.ManterPisoSalarial = manterPisoCheckBox.Checked;
            // ReajusteOriginal receives ValorReajuste as the record holds it before the binder's
            // Recupera call below runs.
            reajusteSalarial.ReajusteOriginal = reajusteSalarial.ValorReajuste;
            // The employee list is cleared before being refilled so the record ends up with
            // exactly the current selection, including employees of inactive branches.
            reajusteSalarial.LimpaFuncionarios();
            reajusteSalarial.AdicionaFuncionario(this.selecaoFuncionariosControl.GetSelecionadosConsiderandoFiliaisInativas());
            this.formDataBinderColetivo.Recupera(e.Registros);
        }

        private void OnMostraRegistros(object sender, RegistroEventArgs e)
        {
            // The complement mask is cleared on every show; the history handler sets it again when
            // a history is chosen.
            this.complementoHistoricoTextBox.MascaraComplemento = string.Empty;
            if (this.Editor.EmInclusao)
            {
                // New adjustment: tracking state, tree selection and fields are reset before the
                // binder shows the empty record, and the employee list is limited to employees who
                // have not been dismissed.
                historicoAtual = "";
                this.dataTreeView.SelectedNode = null;
                ZeraCamposColetivo();
                this.formDataBinderColetivo.Mostra(e.Registros);
                this.okButton.Enabled = true;
                this.selecaoFuncionariosControl.Mostra(new FuncionarioFiltro{IncluirDemitidos = false});
                var form = this.FindForm() as DataForm;
                if (form != null)
                {
                    form.SetFocusIn(this.selecaoFuncionariosControl);
                }
            }
            else
            {
                // Existing adjustment: the employee list also includes those dismissed between the
                // adjustment date (Alteracao) and now, so employees stored in the record who left
                // after that date can still be shown as selected.
                this.formDataBinderColetivo.Mostra(e.Registros);
                var reajusteSalarial = (ReajusteSalarial)e.Registros[0].Editado;
                var filtroBusca = new FuncionarioFiltro();
                filtroBusca.DataInicialDemitidos = reajusteSalarial.Alteracao;
                filtroBusca.DataFinalDemitidos = DateTimeHelper.Now;
                filtroBusca.IncluirDemitidos = true;
                // BeginUpdate/EndUpdate wrap the list reload and the selection so the control is
                // updated once after both steps.
                this.selecaoFuncionariosControl.BeginUpdate();
                this.selecaoFuncionariosControl.Mostra(filtroBusca);
                this.selecaoFuncionariosControl.Selecionados = reajusteSalarial.GetFuncionarios();
                this.selecaoFuncionariosControl.EndUpdate();
                this.valorTextBox.TipoValor = reajusteSalarial.TipoReajuste;
                this.aplicarArredondamentoCheckBox.Checked = reajusteSalarial.AplicarArredondamento;
                this.manterPisoCheckBox.Checked = reajusteSalarial.ManterPisoSalarial;
                // Saving is blocked for records whose EhReajusteSindical is true; all other
                // existing records can be saved.
                this.okButton.Enabled = !reajusteSalarial.EhReajusteSindical;
            }
            this.codigoTextBox.Enabled = false;

            // For ComissionadoPuro and FaixaSalarial the value is forced to 0 and the value,
            // rounding and floor controls are disabled; tipoSalarioComboBox_SelectedValueChanged
            // applies the same rule when the type changes.
            if (this.tipoSalarioComboBox.TipoSalarioSelecionado == TipoSalario.ComissionadoPuro ||
                this.tipoSalarioComboBox.TipoSalarioSelecionado == TipoSalario.FaixaSalarial)
            {
                this.valorTextBox.Enabled = false;
                valorTextBox.Valor = 0m;
                this.aplicarArredondamentoCheckBox.Enabled = false;
                this.manterPisoCheckBox.Enabled = false;
            }
            else
            {
                this.valorTextBox.Enabled = true;
                this.aplicarArredondamentoCheckBox.Enabled = true;
                this.manterPisoCheckBox.Enabled = true;
            }
        }

        /// <summary>
        /// Prunes the selection first so the validators see only employees that can receive the
        /// adjustment; the commissioned/band check runs before the salary-type check, which
        /// therefore works on the already pruned list.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            VerificaFuncionariosComissionadosSelecionados();
            VerificaFuncionariosComTipoSalarioDiferente();

            if (this.formValidatorColetivo.IsValid)
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    // Recupera fills the edited record from the controls through
                    // OnRecuperaRegistros before it is written.
                    this.Editor.Recupera();
                    using (var progressBarForm = new ProgressBarForm())
                    {
                        // The progress form's remote event handler travels to Grava inside the
                        // tag; the form is then shown modally over the parent form and disposed
                        // when the using block ends.
                        var parameter = new ReajusteColetivoRegistroEditorTag(progressBarForm.GetRemoteEventHandler());
                        this.Editor.Grava(parameter);
                        progressBarForm.ShowDialog(this.FindForm());
                    }
                    // After saving, the control returns to a new inclusion and the employee
                    // selection is cleared.
                    this.Editor.OnInclusao();
                    this.selecaoFuncionariosControl.Seleciona(new FuncionarioFiltro(), false);
                    this.complementoHistoricoTextBox.MascaraComplemento = "";
                }
                finally
                {
                    // The cursor is restored in finally so it also returns to normal if recovering
                    // or writing throws.
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void cancelarButton_Click(object sender, EventArgs e)
        {
            // Cancel closes the whole application, not only this control.
            Application.Exit();
        }

        /// <summary>
        /// Loads an existing adjustment from the code typed in codigoTextBox; with no open company
        /// the text is accepted unchecked.
        /// </summary>
        private void codigoTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (RadarInstance.TemEmpresaAberta)
            {
                ChaveComposta chave = null;

                try
                {
                    // Parse runs before the comparison, so malformed text goes to the
                    // FormatException branch, which shows a message and cancels validation to keep
                    // the focus in the box.
                    chave = ChaveComposta.Parse(codigoTextBox.Text);
                    const string zerado = "0000-000000";

                    // This is the same text ZeraCamposColetivo writes, so an untouched field is
                    // accepted without a lookup.
                    if (codigoTextBox.Text == zerado)
                    {
                        return;
                    }
                }
                catch (FormatException)
                {
                    ((BaseForm)this.FindForm()).MessageBox("O código é inválido.");
                    e.Cancel = true;
                    return;
                }

                // The parsed key supplies the month/year and the position, the position being
                // narrowed to ushort for the lookup.
                var reajuste = this.BizReajuste.Le(chave.MesAno, (ushort)chave.Posicao);

                if (reajuste == null)
                {
                    ((BaseForm)this.FindForm()).MessageBox("Não foi possível localizar um reajuste com o código informado.");
                    e.Cancel = true;
                    return;
                }

                // Switching the editor to the found record lets OnMostraRegistros fill the form in
                // edit mode.
                this.Editor.EditaRegistros(new object[] { reajuste }, false);
            }
        }

        /// <summary>
        /// Loads the adjustments of the chosen year, reapplies the active column filters to the new
        /// data and reloads the grid, with grid redraw suspended between BeginUpdate and EndUpdate.
        /// </summary>
        private void dataTreeView_SelecionouAno(object sender, AnoSelecionadoEventArgs e)
        {
            ZeraCamposColetivo();
            this.wkGridReajuste.GridControl.BeginUpdate();
            editor.MostraReajusteAno(e.Ano);
            SetDataSourceFiltro();
            this.wkGridReajuste.Reload();
            this.wkGridReajuste.GridControl.EndUpdate();
        }

        /// <summary>
        /// Same sequence as the year handler, restricted to the chosen month of that year.
        /// </summary>
        private void dataTreeView_SelecionouMesAno(object sender, MesAnoSelecionadoEventArgs e)
        {
            ZeraCamposColetivo();
            this.wkGridReajuste.GridControl.BeginUpdate();
            editor.MostraReajusteMesAno(e.MesAno.Ano, e.MesAno.Mes);
            SetDataSourceFiltro();
            this.wkGridReajuste.Reload();
            this.wkGridReajuste.GridControl.EndUpdate();
        }

        /// <summary>
        /// Reloads the whole visualization period through AtualizaGridReajustes without a helper,
        /// so the existing FiltroHelper is kept and reapplied; the nested BeginUpdate/EndUpdate
        /// pair inside that method runs within this one.
        /// </summary>
        private void dataTreeView_SelecionouElementoRaiz(object sender, TreeViewEventArgs e)
        {
            this.wkGridReajuste.GridControl.BeginUpdate();
            this.AtualizaGridReajustes();
            SetDataSourceFiltro();
            this.wkGridReajuste.Reload();
            this.wkGridReajuste.GridControl.EndUpdate();
        }

        /// <summary>
        /// Returns every field to its blank state, including the zero code checked in
        /// codigoTextBox_Validating and an empty employee selection.
        /// </summary>
        private void ZeraCamposColetivo()
        {
            codigoTextBox.Text = "0000-000000";
            dataAlteracaoTextBox.Text = "";
            valorTextBox.Valor = 0;
            aplicarArredondamentoCheckBox.Checked = false;
            manterPisoCheckBox.Checked = false;
            historicoTextBox.Text = "";
            complementoHistoricoTextBox.MascaraComplemento = "";
            motivoReajusteComboBox.MotivoReajusteSelecionado = TipoMotivoReajuste.Nenhum;
            selecaoFuncionariosControl.Seleciona(new FuncionarioFiltro(), false);
        }

        /// <summary>
        /// Sets the display text of the history and value cells for each adjustment row; other
        /// columns, and rows when no company is open, keep their default text.
        /// </summary>
        private void wkGridReajuste_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            if (RadarInstance.TemEmpresaAberta)
            {
                var reajuste = e.DataSource as ReajusteSalarial;

                if (reajuste != null)
                {
                    if (e.Column == this.historicoGridColumn)
                    {
                        var historico = GetHistorico(reajuste.IdHistorico);

                        // When the history is missing or has neither code nor description, the
                        // cell keeps its default text instead of showing a bare " - ".
                        if (historico != null && (historico.Codigo != string.Empty || historico.Descricao != string.Empty))
                        {
                            e.Style.Text = Texto.MontaComplemento(string.Format("{0} - {1}", historico.Codigo, historico.Descricao),
                                                                  reajuste.ComplementoHistorico);
                        }
                    }
                    else if (e.Column == this.valorGridColumn)
                    {
                        // Commissioned and salary-band adjustments always show zero here, whatever
                        // ValorReajuste holds.
                        if (reajuste.TipoSalario == TipoSalario.FaixaSalarial || reajuste.TipoSalario == TipoSalario.ComissionadoPuro)
                        {
                            e.Style.Text = "0,00";
                        }
                        else
                        {
                            // Percentages are shown with 4 decimal places and fixed amounts with
                            // 2, matching the precision valorTextBox_TipoValorChanged gives the
                            // input box.
                            e.Style.Text = StringHelper.FormatDecimalToString(reajuste.ValorReajuste, reajuste.TipoReajuste == TipoValor.Percentual ? (ushort)4 : (ushort)2);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Updates the complement mask from the chosen history; when the code differs from
        /// historicoAtual, the mask is set only if BizHistorico.Existe returns a history with Id
        /// above 0, while the already confirmed code refreshes the mask without another lookup.
        /// </summary>
        private void historicoTextBox_RegistroChanged(object sender, EventArgs e)
        {
            if (historicoTextBox.TextLength > 0)
            {
                if (historicoAtual != historicoTextBox.HistoricoSelecionado.Codigo)
                {
                    var historico = BizHistorico.Existe(historicoTextBox.HistoricoSelecionado.Codigo);

                    if (historico != null && historico.Id > 0)
                    {
                        historicoAtual = historicoTextBox.HistoricoSelecionado.Codigo;
                        complementoHistoricoTextBox.MascaraComplemento = historicoTextBox.HistoricoSelecionado.Descricao;
                    }
                }
                else
                {
                    complementoHistoricoTextBox.MascaraComplemento = historicoTextBox.HistoricoSelecionado.Descricao;
                }
            }
            else if (historicoTextBox.TextLength == 0)
            {
                complementoHistoricoTextBox.MascaraComplemento = "";
            }
        }

        /// <summary>
        /// Loads into the editor every adjustment whose Alteracao lies from the first day of the
        /// visualization start month to the last day of the end month, and reloads the grid; does
        /// nothing when no company is open.
        /// </summary>
        public void AtualizaGridReajustes(FiltroHelper<ReajusteSalarial> filtroHelper  = null)
        {
            if (RadarInstance.TemEmpresaAberta)
            {   
                this.Cursor = Cursors.WaitCursor;

                var periodoMovimentacaoBloqueio = BizReajuste.LePeriodoMovimentacaoBloqueio();
                var filtro = new ReajusteSalarialFiltro
                {
                    DataAlteracaoInicial = periodoMovimentacaoBloqueio.InicioVisualizacao.DataInicial,
                    DataAlteracaoFinal = periodoMovimentacaoBloqueio.TerminoVisualizacao.DataFinal
                };
                this.wkGridReajuste.GridControl.BeginUpdate();
                this.editor.Busca(filtro);
                this.wkGridReajuste.Reload();
                this.wkGridReajuste.GridControl.EndUpdate();

                // When a helper is passed, it receives the freshly loaded adjustments, applies its
                // current field filters and becomes this control's FiltroHelper.
                if (filtroHelper != null)
                {
                    var reajustesSalariais = Editor.DataSource as System.Collections.IEnumerable;
                    IEnumerable<ReajusteSalarial> enumerable = reajustesSalariais.OfType<ReajusteSalarial>();
                    filtroHelper.SetDataSource(enumerable);
                    filtroHelper.FiltrarCampos();
                    FiltroHelper = filtroHelper;
                }

                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Rejects a zero reajuste value, with separate messages for a fixed amount and a
        /// percentage; commissioned and salary-band types, and senders that are not WKValorTextBox,
        /// always pass.
        /// </summary>
        private bool ValidaCampoValor(object sender, out string mensagem)
        {
            mensagem = string.Empty;

            if (this.tipoSalarioComboBox.TipoSalarioSelecionado == TipoSalario.ComissionadoPuro ||
                this.tipoSalarioComboBox.TipoSalarioSelecionado == TipoSalario.FaixaSalarial)
            {
                return true;
            }

            var textBox = sender as WKValorTextBox;

            if (textBox != null)
            {
                if (textBox.TipoValor == TipoValor.Decimal)
                {
                    // Any text that Conversao.ParaDecimal turns into 0 fails here.
                    if (Conversao.ParaDecimal(textBox.Text) == 0)
                    {
                        mensagem = "O valor de reajuste não pode ser zero";
                        return false;
                    }
                }
                else if (Conversao.ParaDecimal(textBox.Text) == 0)
                {
                    mensagem = "O percentual de reajuste não pode ser zero";
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Passes the result and message of ValidaCampoValor to the validator.
        /// </summary>
        private void customValidatorValor_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            string mensagem;
            e.IsValid = ValidaCampoValor(sender, out mensagem);
            e.ErrorMessage = mensagem;
        }

        /// <summary>
        /// Runs only for new adjustments: looks for existing adjustments with the same date and
        /// motive and checks which selected employees already appear in them.
        /// </summary>
        private bool ValidaReajuste(out string mensagem)
        {
            mensagem = "";

            if (!Editor.EmInclusao)
            {
                return true;
            }

            var filtroReajusteIgualCompetencia = new ReajusteSalarialFiltro
                                                    {
                                                        DataAlteracaoInicial = this.dataAlteracaoTextBox.Data,
                                                        DataAlteracaoFinal = this.dataAlteracaoTextBox.Data
                                                    };
            filtroReajusteIgualCompetencia.AdicionaMotivoReajuste(this.motivoReajusteComboBox.MotivoReajusteSelecionado);
            var reajustes = BizReajuste.Busca(filtroReajusteIgualCompetencia);

            if (reajustes != null && reajustes.Length > 0)
            {
                var idsFuncionariosTemReajusteNaCompetenciaSelecionada = new List<uint>();
                var selecionadosConsiderandoFiliaisInativas = this.selecaoFuncionariosControl.Selecionados;

                // Each selected id is checked against the employee list of every adjustment found
                // on that date.
                foreach (var id in selecionadosConsiderandoFiliaisInativas)
                {
                    foreach (var reajuste in reajustes)
                    {
                        if (Array.IndexOf(reajuste.GetFuncionarios(), id) != -1)
                        {
                            idsFuncionariosTemReajusteNaCompetenciaSelecionada.Add(id);
                        }
                    }
                }

                // When the counts match, the whole selection is cleared and validation fails; with
                // no employee selected both counts are 0, so this branch is taken as well whenever
                // such adjustments exist.
                if (idsFuncionariosTemReajusteNaCompetenciaSelecionada.Count == selecionadosConsiderandoFiliaisInativas.Length)
                {
                    mensagem = string.Format("Todos os {0} selecionados já possuem reajustes definidos para {1}", Funcionario.DescricaoTelaPlural, StringHelper.FormatDateTimeToString(dataAlteracaoTextBox.Data));
                    this.selecaoFuncionariosControl.LimpaSelecionados();
                    return false;
                }

                // Partial overlap: the user is shown the affected employees by code and name (ids
                // that LeSimplificado cannot read are left out of the text); Yes deselects them
                // and validation passes, No fails. Example: 5 selected, 2 already adjusted, Yes
                // leaves 3 selected.
                if (idsFuncionariosTemReajusteNaCompetenciaSelecionada.Count > 0)
                {
                    var str = string.Format("Não será possível efetuar o reajuste aos {0}:\n", Funcionario.DescricaoTelaPlural);

                    foreach (var id in idsFuncionariosTemReajusteNaCompetenciaSelecionada)
                    {
                        var funcionario = this.BizFuncionario.LeSimplificado(id);

                        if (funcionario != null)
                        {
                            str += string.Format("'{0} - {1}'\n", funcionario.Codigo, funcionario.Nome);
                        }
                    }

                    str += "Estes já possuem um reajuste definido para " + StringHelper.FormatDateTimeToString(this.dataAlteracaoTextBox.Data) + ".\n\n" +
                           "Deseja continuar, aplicando o reajuste aos demais " + Funcionario.DescricaoTelaPlural + "?";

                    if (MessageBox.Show(str, "Reajuste Coletivo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        foreach (var id in idsFuncionariosTemReajusteNaCompetenciaSelecionada)
                        {
                            this.selecaoFuncionariosControl.Seleciona(id, false);
                        }
                    }
                    else
                    {
                        mensagem = "Por favor, retire os " + Funcionario.DescricaoTelaPlural + " com reajuste definido para esta data";
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Passes the result and message of ValidaReajuste to the validator.
        /// </summary>
        private void reajusteNaMesmaDataCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            string mensagem;
            e.IsValid = ValidaReajuste(out mensagem);
            e.ErrorMessage = mensagem;
        }

        /// <summary>
        /// Percentages allow 4 integer and 4 decimal digits, so a value of 10000 or more no longer
        /// fits and is reset to 0 (for example 12500 becomes 0); fixed amounts allow 14 integer and
        /// 2 decimal digits.
        /// </summary>
        private void valorTextBox_TipoValorChanged(object sender, EventArgs e)
        {
            if (valorTextBox.TipoValor == TipoValor.Percentual)
            {
                valorTextBox.MaximoInteiros = 4;
                valorTextBox.CasasDecimais = 4;

                if (valorTextBox.Valor >= 10000)
                {
                    valorTextBox.Valor = 0;
                }
            }
            else
            {
                valorTextBox.MaximoInteiros = 14;
                valorTextBox.CasasDecimais = 2;
            }
        }

        /// <summary>
        /// Keeps the value, rounding and floor controls in step with the chosen salary type,
        /// zeroing the value for ComissionadoPuro and FaixaSalarial.
        /// </summary>
        private void tipoSalarioComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.tipoSalarioComboBox.TipoSalarioSelecionado == TipoSalario.ComissionadoPuro ||
                this.tipoSalarioComboBox.TipoSalarioSelecionado == TipoSalario.FaixaSalarial)
            {
                this.valorTextBox.Enabled = false;
                this.valorTextBox.Valor = 0m;
                this.aplicarArredondamentoCheckBox.Enabled = false;
                this.manterPisoCheckBox.Enabled = false;
            }
            else
            {
                this.valorTextBox.Enabled = true;
                this.aplicarArredondamentoCheckBox.Enabled = true;
                this.manterPisoCheckBox.Enabled = true;
            }
        }

        /// <summary>
        /// Removes from the selection employees whose salary type in the month before the
        /// adjustment date differs from the chosen type. Example: date in March gives the February
        /// salary. Skipped when the chosen type is Inativo.
        /// </summary>
        private void VerificaFuncionariosComTipoSalarioDiferente()
        {
            if (tipoSalarioComboBox.TipoSalarioSelecionado == TipoSalario.Inativo)
            {
                return;
            }

            var selecionados = new List<uint>(this.selecaoFuncionariosControl.Selecionados);
            var listaFuncionariosInvalidos = new List<FuncionarioSimplificado>();
            var ids = this.selecaoFuncionariosControl.Selecionados;

            if (ids.Length > 0)
            {
                var filtro = new FuncionarioFiltro(ids);

                foreach (var funcionario in this.BizFuncionario.Busca(filtro).OrderBy(x => x.Codigo))
                {
                    var adicional = funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;

                    if (adicional != null)
                    {
                        var salario = adicional.GetSalarioPeriodo(new MesAno(dataAlteracaoTextBox.Data.AddMonths(-1)));

                        // Employees without Folha information or without a salary for that month
                        // stay selected.
                        if (salario != null && salario.TipoSalario != tipoSalarioComboBox.TipoSalarioSelecionado)
                        {
                            selecionados.Remove(funcionario.Id);
                            listaFuncionariosInvalidos.Add(new FuncionarioSimplificado(funcionario));
                        }
                    }
                }
            }

            // The removed employees are listed, ordered by Codigo, in ListaEmpregadosForm, and the
            // selection is replaced by the remaining ids in a single update.
            if (listaFuncionariosInvalidos.Count > 0)
            {
                var listaEmpregadosForm = new ListaEmpregadosForm();
                listaEmpregadosForm.MostraEmpregados(this, "Os " + Funcionario.DescricaoTelaPlural + " abaixo não farão parte do reajuste coletivo, " +
                    "pois estes possuem o tipo de salário diferente de " + EnumHelper.GetDescricao(tipoSalarioComboBox.TipoSalarioSelecionado) +
                    " na data " + StringHelper.FormatDateTimeToString(dataAlteracaoTextBox.Data) + ":", listaFuncionariosInvalidos.ToArray());
                this.selecaoFuncionariosControl.BeginUpdate();
                this.selecaoFuncionariosControl.LimpaSelecionados();
                this.selecaoFuncionariosControl.Selecionados = selecionados.ToArray();
                this.selecaoFuncionariosControl.Reload();
                this.selecaoFuncionariosControl.EndUpdate();
            }
        }

        /// <summary>
        /// Removes from the selection employees whose salary type in the adjustment date's own
        /// month is ComissionadoPuro or FaixaSalarial, listing them in ListaEmpregadosForm ordered
        /// by Codigo before the selection is replaced.
        /// </summary>
        private void VerificaFuncionariosComissionadosSelecionados()
        {
            var selecionados = new List<uint>(this.selecaoFuncionariosControl.Selecionados);
            var listaFuncionariosInvalidos = new List<FuncionarioSimplificado>();
            var ids = this.selecaoFuncionariosControl.Selecionados;

            if (ids.Length > 0)
            {
                var filtro = new FuncionarioFiltro(ids);

                foreach (var funcionario in this.BizFuncionario.Busca(filtro).OrderBy(x => x.Codigo))
                {
                    var adicional = funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;

                    if (adicional != null)
                    {
                        var tipoSalario = adicional.GetTipoSalarioPeriodo(new MesAno(this.dataAlteracaoTextBox.Data));

                        if (tipoSalario == TipoSalario.ComissionadoPuro || tipoSalario == TipoSalario.FaixaSalarial)
                        {
                            selecionados.Remove(funcionario.Id);
                            listaFuncionariosInvalidos.Add(new FuncionarioSimplificado(funcionario));
                        }
                    }
                }
            }

            if (listaFuncionariosInvalidos.Count > 0)
            {
                var listaEmpregadosForm = new ListaEmpregadosForm();
                listaEmpregadosForm.MostraEmpregados(this, "Os " + Funcionario.DescricaoTelaPlural + " abaixo não farão parte do reajuste coletivo, " +
                    "pois estes possuem o tipo de salário comissionado ou faixa salarial:", listaFuncionariosInvalidos.ToArray());
                this.selecaoFuncionariosControl.BeginUpdate();
                this.selecaoFuncionariosControl.LimpaSelecionados();
                this.selecaoFuncionariosControl.Selecionados = selecionados.ToArray();
                this.selecaoFuncionariosControl.Reload();
                this.selecaoFuncionariosControl.EndUpdate();
            }
        }

        /// <summary>
        /// Checks the adjustment date against the movement and lock periods only when
        /// CriticarPeriodoLancamentos is on. The checks run one after another, so when several fail
        /// the message of the last failing one is kept.
        /// </summary>
        private void dataAlteracaoCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            e.IsValid = true;

            if (RadarFolhaAppSettings.CriticarPeriodoLancamentos)
            {
                var periodoMovimentacaoBloqueio = BizReajuste.LePeriodoMovimentacaoBloqueio();

                // For a new adjustment the date must fall between the first day of
                // InicioMovimentacao and the last day of TerminoMovimentacao.
                if (Editor.EmInclusao && dataAlteracaoTextBox.Data < periodoMovimentacaoBloqueio.InicioMovimentacao.DataInicial)
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format("Data de alteração deve ser maior ou igual ao campo \"Mês Inicial\" do período de movimentação do Radar Empresarial ({0}).", periodoMovimentacaoBloqueio.InicioMovimentacao);
                }

                if (Editor.EmInclusao && dataAlteracaoTextBox.Data > periodoMovimentacaoBloqueio.TerminoMovimentacao.DataFinal)
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format("Data de alteração deve ser menor ou igual ao campo \"Mês Final\" do período de movimentação do Radar Empresarial ({0}).", periodoMovimentacaoBloqueio.TerminoMovimentacao);
                }

                // The lock check applies in both modes: if BloquearAte is a given month, any date
                // up to that month's last day fails, with a different message for new and existing
                // records.
                if (Editor.EmInclusao && dataAlteracaoTextBox.Data <= periodoMovimentacaoBloqueio.BloquearAte.DataFinal)
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format("Data de alteração deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacaoBloqueio.BloquearAte);
                }

                else if (!Editor.EmInclusao && dataAlteracaoTextBox.Data <= periodoMovimentacaoBloqueio.BloquearAte.DataFinal)
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format("Não é permitido alterar reajustes salariais com competência menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacaoBloqueio.BloquearAte);
                }
            }
        }

        #endregion
        /// <summary>
        /// Replaces the editor's data with the filtered list, copied into an ArrayList, and shows
        /// the filter indicator in the status bar only when at least one field is being filtered.
        /// </summary>
        public override void filtroHelper_OnFiltrar(object sender, OnFiltrarEventArgs<ReajusteSalarial> args)
        {
            this.Grid.GridControl.BeginUpdate();
            var collection = new System.Collections.ArrayList(args.ListaFiltrada.ToArray());

            this.editor.SetDataSource(collection);
            this.editor.StatusBar.ExibirFiltro = args.CamposFiltrados.Any();
            this.Grid.GridControl.Reload();
            this.Grid.GridControl.EndUpdate();
        }

        /// <summary>
        /// Feeds whatever the editor has just loaded to FiltroHelper and reapplies its filters, so
        /// a tree selection keeps the column filters already active; FiltroHelper must already be
        /// assigned.
        /// </summary>
        private void SetDataSourceFiltro()
        {
            var reajustesSalariais = Editor.DataSource as System.Collections.IEnumerable;
            IEnumerable<ReajusteSalarial> enumerable = reajustesSalariais.OfType<ReajusteSalarial>();
            FiltroHelper.SetDataSource(enumerable);
            FiltroHelper.FiltrarCampos();
        }
    }
}
