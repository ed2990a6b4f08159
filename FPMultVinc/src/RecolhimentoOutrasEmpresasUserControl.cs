/*
 * Edits the list of recolhimentos attached to one MultiplosVinculos record, shown in a grid and
 * changed through the ItensEditor buttons. CarregaValores copies the stored records into the
 * Recolhimentos list and binds an array snapshot of it to the grid. Each editor action reaches
 * itensEditor_Acao, which moves values between the form controls and the record through
 * formDataBinder. It then runs the validators and the period and blocking limits read from
 * CalculoBiz, and only then changes the list and rebinds the grid. The validators and handlers
 * dereference MultiplosVinculos, so CarregaValores must run before any add, change or removal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Biz;
using System.ComponentModel;
using WK;
using WK.Windows.Forms.Validators;
using WK.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Biz;
using System.Linq.Expressions;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace FPMultVinc {
    public partial class RecolhimentoOutrasEmpresasUserControl : UserControl {
        /// <summary>
        /// Backing list for Recolhimentos. The grid never sees it directly, only ToArray copies, so
        /// every change to it must be followed by a new DataSource and Reload to become visible.
        /// </summary>
        private List<RecolhimentoMultiplosVinculosEmpresaRadar> recolhimentos;
        /// <summary>
        /// Created on first use with whatever company is current at that moment; nothing in this
        /// class resets it, so later calls keep using that instance.
        /// </summary>
        private CalculoBiz calculoBiz;
        /// <summary>
        /// Copy of the record taken on Selecao; the Alterar path compares the edited record against
        /// it to detect whether the competências were changed.
        /// </summary>
        private RecolhimentoMultiplosVinculosEmpresaRadar recolhimentoInicial;
        private MultiplosVinculosBiz multiplosVinculosBiz;

        public RecolhimentoOutrasEmpresasUserControl() {
            this.InitializeComponent();
            // Set here because the designer leaves TipoDadoEdicao null; the editor needs it to
            // know which record type it is editing.
            this.itensEditor.TipoDadoEdicao = typeof(RecolhimentoMultiplosVinculosEmpresaRadar);
            // Subscribes to a static event so the company combo is refilled each time a company is
            // initialized.
            RadarInstance.InicializouEmpresa += new EmpresaEventHandler(this.RadarInstance_InicializouEmpresa);
            // The employee label text comes from Funcionario at run time rather than from the
            // designer, which leaves label4 empty.
            this.label4.Text = Funcionario.DescricaoTelaUpper + ":";
        }

        private void RadarInstance_InicializouEmpresa(object sender, EmpresaEventArgs e) {
            this.empresasComboBox.Populate();
        }

        /// <summary>
        /// Hidden from the designer's property grid and from designer serialization, so the list
        /// only exists at run time.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<RecolhimentoMultiplosVinculosEmpresaRadar> Recolhimentos {
            // Never returns null: if the field is null, including after the setter is given null,
            // a new empty list is created and kept.
            get { return this.recolhimentos ?? (this.recolhimentos = new List<RecolhimentoMultiplosVinculosEmpresaRadar>()); }
            set { this.recolhimentos = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MultiplosVinculos MultiplosVinculos {
            get;
            set;
        }

        private CalculoBiz CalculoBiz {
            // Same lazy pattern as calculoBiz, bound to the company current at first access.
            get { return this.calculoBiz ?? (this.calculoBiz = new CalculoBiz(RadarInstance.EmpresaAtual)); }
        }

        private MultiplosVinculosBiz MultiplosVinculosBiz {
            // Lazily created like CalculoBiz; used only by ReferenciaCircular to read another
            // employee's MultiplosVinculos.
            get { return this.multiplosVinculosBiz ?? (this.multiplosVinculosBiz = new MultiplosVinculosBiz(RadarInstance.EmpresaAtual)); }
        }

        public void CarregaValores(MultiplosVinculos multiplosVinculos) {
            this.MultiplosVinculos = multiplosVinculos;
            // Clears and refills rather than replacing the list, so the same list instance is kept
            // for every later add, change and removal.
            this.Recolhimentos.Clear();
            this.Recolhimentos.AddRange(multiplosVinculos.GetRecolhimentos<RecolhimentoMultiplosVinculosEmpresaRadar>());
            this.wkGrid.DataSource = this.Recolhimentos.ToArray();
            this.wkGrid.Reload();
            // Calls OnInclusao, as the Adicionar, Alterar and Remover paths also do after changing
            // the list, to end the current edit on the editor.
            this.itensEditor.OnInclusao();
        }

        private void itensEditor_Acao(object source, ItensEditorEventArgs e) {
            // Wait cursor for the whole action; it is set back to Default after the switch.
            this.Cursor = Cursors.WaitCursor;

            // Null when the editor holds no object of this type; the Selecao and LimparEdicao
            // branches check for that, the others do not.
            RecolhimentoMultiplosVinculosEmpresaRadar recolhimento = e.ObjetoEmEdicao as RecolhimentoMultiplosVinculosEmpresaRadar;
            switch (e.Acao) {
                case TipoAcaoItensEditor.Selecao:
                    if (recolhimento != null) {
                        this.formDataBinder.Mostra(recolhimento);
                        // The Empresa combo is filled by hand because its bind property is empty,
                        // so formDataBinder.Mostra does not set it; an empty company name selects
                        // the NENHUM entry.
                        if (!String.IsNullOrEmpty(recolhimento.Empresa)) {
                            this.empresasComboBox.NomeEmpresaSelecionada = recolhimento.Empresa;
                        }
                        else {
                            this.empresasComboBox.SelectedItem = RadarComboBox.NENHUM;
                        }
                    }

                    // The snapshot is taken on every selection so that Alterar can tell whether
                    // the initial or final competência differs from what was loaded.
                    this.recolhimentoInicial = new RecolhimentoMultiplosVinculosEmpresaRadar(recolhimento);
                    break;
                case TipoAcaoItensEditor.LimparEdicao:
                    if (recolhimento != null) {
                        this.formDataBinder.Recupera(recolhimento);
                        // Empresa is copied from the combo separately for the same reason: the
                        // binder has no property mapped to that control.
                        recolhimento.Empresa = this.empresasComboBox.NomeEmpresaSelecionada;
                    }
                    break;
                case TipoAcaoItensEditor.Adicionar:
                    try {
                        
                        // IsValid runs the five custom validators wired in the designer: type,
                        // initial competência, company, employee set, and employee reference
                        // rules.
                        if (this.formValidator.IsValid) {

                            // Only for vínculos of type Empregado: the period is checked against
                            // concluded calculations of the vínculo's own employee (IdVinculo).
                            if ((this.MultiplosVinculos.TipoVinculo == TipoVinculo.Empregado)
                                && (this.ExisteCalculoConcluidoNoPeriodo(recolhimento, this.MultiplosVinculos.IdVinculo))) {
                                throw new WKConsistenciaException("Já existe um cálculo concluido no período do recolhimento a ser adicionado.");
                            }

                            // The checks below run in order and stop at the first failure, which
                            // shows a message, focuses the initial competência and leaves the list
                            // unchanged. Example with InicioMovimentacao 01/2023, BloquearAte
                            // 03/2023, TerminoMovimentacao 12/2023: an initial competência of
                            // 02/2023 passes the first test but fails the second, because it is
                            // not after the blocked month 03/2023.
                            PeriodoMovimentacaoBloqueio bloqueioMov = this.CalculoBiz.LePeriodoMovimentacaoBloqueio();
                            if (recolhimento.CompetenciaInicial.ParaMesAno() < bloqueioMov.InicioMovimentacao) {
                                MessageBox.Show(String.Format("Competência inicial deve ser maior ou igual ao campo 'Mês Inicial' do período de movimentação do Radar Empresarial ({0}).", bloqueioMov.InicioMovimentacao.ToString()), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.competenciaInicialTextBox.Focus();

                            }
                            else if (recolhimento.CompetenciaInicial.ParaMesAno() <= bloqueioMov.BloquearAte) {
                                MessageBox.Show(String.Format("Competência inicial deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", bloqueioMov.BloquearAte), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.competenciaInicialTextBox.Focus();

                            }
                            else if (recolhimento.CompetenciaInicial.ParaMesAno() > bloqueioMov.TerminoMovimentacao) {
                                MessageBox.Show(String.Format("Competência inicial ou final deve ser menor ou igual ao campo 'Mês Final' do período de movimentação do Radar Empresarial ({0}).", bloqueioMov.TerminoMovimentacao.ToString()), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.competenciaInicialTextBox.Focus();

                            }
                            else if (recolhimento.CompetenciaFinal.ParaMesAno() > bloqueioMov.TerminoMovimentacao) {
                                MessageBox.Show(String.Format("Competência inicial ou final deve ser menor ou igual ao campo 'Mês Final' do período de movimentação do Radar Empresarial ({0}).", bloqueioMov.TerminoMovimentacao.ToString()), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.competenciaInicialTextBox.Focus();

                            }
                            else if (recolhimento.CompetenciaFinal != Competencia.MinValue && recolhimento.CompetenciaFinal < recolhimento.CompetenciaInicial) {
                                MessageBox.Show("Competência inicial deve ser menor ou igual a competência final", "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.competenciaInicialTextBox.Focus();

                            }
                            else {
                                
                                this.Recolhimentos.Add(recolhimento);
                                this.wkGrid.DataSource = this.Recolhimentos.ToArray();
                                this.wkGrid.Reload();
                                // After the append the new record is the last row, so the grid
                                // scrolls to the row count to bring it into view.
                                this.wkGrid.GridControl.ScrollCellInView(this.wkGrid.RowCount, 1);
                                this.itensEditor.OnInclusao();
                            }
                        }
                    }
                    catch (WKConsistenciaException ex) {
                        this.FindForm().MessageBox(ex.Message, "Não foi possível adicionar o recolhimento ", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                    }
                    break;
                case TipoAcaoItensEditor.Alterar:
                    try {
                        if(this.formValidator.IsValid) {

                            // The concluded-calculation check runs only when the final competência
                            // is unchanged from the snapshot; if only the final competência was
                            // edited, this check is skipped.
                            if ((this.MultiplosVinculos.TipoVinculo == TipoVinculo.Empregado)
                                && (this.recolhimentoInicial.CompetenciaFinal.Equals(recolhimento.CompetenciaFinal))
                                && (this.ExisteCalculoConcluidoNoPeriodo(recolhimento, this.MultiplosVinculos.IdVinculo))) {
                                throw new WKConsistenciaException("Já existe um cálculo concluido no período do recolhimento a ser Alterado.");
                            }

                            PeriodoMovimentacaoBloqueio bloqueioMov = this.CalculoBiz.LePeriodoMovimentacaoBloqueio();

                            // A record whose loaded initial competência is already inside the
                            // blocked months cannot have its initial competência changed to
                            // anything else.
                            if (recolhimentoInicial.CompetenciaInicial.ParaMesAno() <= bloqueioMov.BloquearAte && recolhimentoInicial.CompetenciaInicial != recolhimento.CompetenciaInicial) {
                                MessageBox.Show(String.Format("Não é permitido alterar o campo 'Competência inicial'. A competência inicial é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", bloqueioMov.BloquearAte), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.competenciaInicialTextBox.Focus();

                            }
                            else if (recolhimento.CompetenciaInicial.ParaMesAno() < bloqueioMov.InicioMovimentacao) {
                                MessageBox.Show(String.Format("Competência inicial deve ser maior ou igual ao campo 'Mês Inicial' do período de movimentação do Radar Empresarial ({0}).", bloqueioMov.InicioMovimentacao), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.competenciaInicialTextBox.Focus();

                            }
                            else if (recolhimento.CompetenciaInicial.ParaMesAno() > bloqueioMov.TerminoMovimentacao) {
                                MessageBox.Show(String.Format("Competência inicial ou final deve ser menor ou igual ao campo 'Mês Final' do período de movimentação do Radar Empresarial ({0}).", bloqueioMov.TerminoMovimentacao), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.competenciaInicialTextBox.Focus();

                            }
                            else if (recolhimento.CompetenciaFinal != Competencia.MinValue && recolhimento.CompetenciaFinal.ParaMesAno() > bloqueioMov.TerminoMovimentacao) {
                                MessageBox.Show(String.Format("Competência inicial ou final deve ser menor ou igual ao campo 'Mês Final' do período de movimentação do Radar Empresarial ({0}).", bloqueioMov.TerminoMovimentacao), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.competenciaInicialTextBox.Focus();

                            }
                            else if (recolhimento.CompetenciaFinal != Competencia.MinValue && recolhimento.CompetenciaFinal.ParaMesAno() <= bloqueioMov.BloquearAte) {
                                MessageBox.Show(String.Format("Não é permitido alterar lançamentos com competência final menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", bloqueioMov.BloquearAte), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.competenciaInicialTextBox.Focus();

                            }
                            else if (recolhimento.CompetenciaInicial.ParaMesAno() <= bloqueioMov.BloquearAte && recolhimentoInicial != null && recolhimentoInicial.CompetenciaInicial != recolhimento.CompetenciaInicial) {
                                MessageBox.Show(String.Format("Não é permitido alterar o campo 'Competência inicial'. A competência inicial é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", bloqueioMov.BloquearAte), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.competenciaInicialTextBox.Focus();
                            }
                            else {
                                // Replaces the record at the editor's row index, so that index
                                // must still match the position in Recolhimentos.
                                this.Recolhimentos[e.ItemIndex] = recolhimento;
                                this.wkGrid.DataSource = this.Recolhimentos.ToArray();
                                this.wkGrid.Reload();
                                this.itensEditor.OnInclusao();
                            }
                        }
                    }
                    catch (WKConsistenciaException ex) {
                        this.FindForm().MessageBox(ex.Message, "Não foi possível alterar o recolhimento ", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                    }
                    break;
                // Removal skips formValidator and checks the stored record itself: it must lie
                // inside the movement period and start and end after the blocked month.
                case TipoAcaoItensEditor.Remover:
                    try {
                        PeriodoMovimentacaoBloqueio bloqueioMov = this.CalculoBiz.LePeriodoMovimentacaoBloqueio();
                        if (recolhimento.CompetenciaInicial.ParaMesAno() < bloqueioMov.InicioMovimentacao) {
                            MessageBox.Show(String.Format("Não é permitido excluir lançamentos com competência inicial menor ao 'Mês Inicial' do período de movimentação do Radar Empresarial ({0}).", bloqueioMov.InicioMovimentacao), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.competenciaInicialTextBox.Focus();

                        }
                        else if (recolhimento.CompetenciaFinal != Competencia.MinValue && recolhimento.CompetenciaFinal.ParaMesAno() > bloqueioMov.TerminoMovimentacao) {
                            MessageBox.Show(String.Format("Não é permitido excluir lançamentos com competência final maior ao 'Mês Final' do período de movimentação do Radar Empresarial ({0}).", bloqueioMov.TerminoMovimentacao), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.competenciaInicialTextBox.Focus();

                        }
                        else if (recolhimento.CompetenciaInicial.ParaMesAno() <= bloqueioMov.BloquearAte) {
                            MessageBox.Show(String.Format("Não é permitido excluir lançamentos com competência inicial menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", bloqueioMov.BloquearAte), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.competenciaInicialTextBox.Focus();

                        }
                        else if (recolhimento.CompetenciaFinal != Competencia.MinValue && recolhimento.CompetenciaFinal.ParaMesAno() <= bloqueioMov.BloquearAte) {
                            MessageBox.Show(String.Format("Não é permitido excluir lançamentos com competência final menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", bloqueioMov.BloquearAte), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.competenciaInicialTextBox.Focus();

                        }
                        else {

                            // For Empregado vínculos the calculation search is limited to
                            // IdVinculo. Otherwise 0 is passed, which leaves the employee filter
                            // off, so a concluded calculation of any employee in the period blocks
                            // the removal.
                            if (MultiplosVinculos.TipoVinculo == TipoVinculo.Empregado) {
                                if (ExisteCalculoConcluidoNoPeriodo(recolhimento, this.MultiplosVinculos.IdVinculo)) {
                                    throw new WKConsistenciaException("Já existe um cálculo concluido no período do recolhimento a ser removido.");
                                }
                            }
                            else {
                                if (ExisteCalculoConcluidoNoPeriodo(recolhimento, 0)) {
                                    throw new WKConsistenciaException("Já existe um cálculo concluido no período do recolhimento a ser removido.");
                                }
                            }

                            this.Recolhimentos.Remove(recolhimento);
                            this.wkGrid.DataSource = this.Recolhimentos.ToArray();
                            this.wkGrid.Reload();
                        }
                    }
                    catch (WKConsistenciaException ex) {
                        // The grid is rebound on failure too, so it again shows the list as it is.
                        this.wkGrid.DataSource = this.Recolhimentos.ToArray();
                        this.wkGrid.Reload();
                        this.FindForm().MessageBox(ex.Message, "Não foi possível remover o recolhimento ", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                    }
                    // Runs whether the removal succeeded, was refused by a period check or raised
                    // a consistency error.
                    this.itensEditor.OnInclusao();
                    break;
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Returns true when CalculoBiz finds at least one calculation with status Calculado
        /// between the first day of the initial competência and the last day of the final
        /// competência. The employee filter is added only for a non-zero idFunc.
        /// </summary>
        private bool ExisteCalculoConcluidoNoPeriodo(RecolhimentoMultiplosVinculosEmpresaRadar recolhimento, uint idFunc) {
            Object[] obj;
            CalculoFiltro calculoFiltro = new CalculoFiltro();
            if (idFunc != 0) {
                calculoFiltro.AdicionaFuncionario(idFunc);
            }
            calculoFiltro.CompetenciaInicial = new Competencia(recolhimento.CompetenciaInicial.DataInicial);
            calculoFiltro.CompetenciaFinal = new Competencia(recolhimento.CompetenciaFinal.DataFinal);
            calculoFiltro.TipoSituacaoCalculo = TipoSituacaoCalculo.Calculado;
            obj = this.CalculoBiz.Busca(calculoFiltro);

            return obj.Length > 0;
        }

        private void funcionarioCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e) {
            e.IsValid = this.funcionarioTextBox.IdFuncionario != 0;
            // The message is built here because the designer sets this validator's ErrorMessage to
            // null; the wording depends on Funcionario.DescricaoTela.
            e.ErrorMessage = "O " + Funcionario.DescricaoTela + " deve ser informado";
        }

        private void competenciaCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e) {
            // Only the initial competência is required; an empty final competência (MinValue)
            // stands for an open-ended record.
            e.IsValid = this.competenciaInicialTextBox.Competencia != Competencia.MinValue;
        }

        private void empresaCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e) {
            e.IsValid = !String.IsNullOrEmpty(this.empresasComboBox.NomeEmpresaSelecionada);
        }

        internal void SomenteLeitura(bool somenteLeitura) {
            // Read-only mode is applied only through the editor; the individual controls are not
            // touched here.
            this.itensEditor.ReadOnly = somenteLeitura;
        }

        private void tipoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e) {
            e.IsValid = (this.tipoRecolhimentoComboBox.TipoRecolhimentoSelecionado != TipoRecolhimento.Todos);
        }

        /// <summary>
        /// Keeps the employee box and type combo consistent with the chosen company. NENHUM clears
        /// and disables the employee box. The open company fixes the type to Empregado and locks
        /// the combo. Any other company, or no resolved company, reopens the type choice.
        /// </summary>
        private void empresasComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            if ((String)this.empresasComboBox.SelectedItem == RadarComboBox.NENHUM) {
                this.funcionarioTextBox.IdRegistroSelecionado = 0;
                this.funcionarioTextBox.Enabled = false;
                this.HabilitaTipoRecolhimentoTextBox();
            }
            else {
                AbreEmpresaResult empresaSelecionada = this.empresasComboBox.EmpresaSelecionada;
                
                if (empresaSelecionada != null) {
                    this.funcionarioTextBox.Enabled = true;
                    this.funcionarioTextBox.Empresa = empresaSelecionada;

                    if (empresaSelecionada.Empresa == RadarInstance.EmpresaAtual.Empresa) {
                        // An empty filter together with Empregado selected and the combo disabled
                        // leaves Empregado as the only value for a record of the open company.
                        this.tipoRecolhimentoComboBox.Filtro = new String[] { };
                        this.tipoRecolhimentoComboBox.Enabled = false;
                        this.tipoRecolhimentoComboBox.TipoRecolhimentoSelecionado = TipoRecolhimento.Empregado;
                    }
                    else {
                        this.HabilitaTipoRecolhimentoTextBox();
                    }
                }
                else {
                    this.HabilitaTipoRecolhimentoTextBox();
                }
            }
        }

        private void HabilitaTipoRecolhimentoTextBox() {
            if (this.tipoRecolhimentoComboBox.TipoRecolhimentoSelecionado == TipoRecolhimento.Empregado) {
                this.tipoRecolhimentoComboBox.TipoRecolhimentoSelecionado = TipoRecolhimento.Todos;
            }
            this.tipoRecolhimentoComboBox.Filtro = new String[] { "Todos" }; ;
            this.tipoRecolhimentoComboBox.Enabled = true;
        }

        /// <summary>
        /// The competência column has no MappingName, so its text is built here from both
        /// competências, for example "&lt;initial&gt; até ..." when the record has no final
        /// competência.
        /// </summary>
        private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e) {
            if (e.Column == this.competenciaGridColumn) {
                RecolhimentoMultiplosVinculosEmpresaRadar recolhimento = e.DataSource as RecolhimentoMultiplosVinculosEmpresaRadar;
                if (recolhimento != null) {
                    e.Style.Text = recolhimento.CompetenciaInicial.ToString() + " até " + this.GetStringCompetenciaFinal(recolhimento.CompetenciaFinal);
                }
            }
        }

        /// <summary>
        /// Competencia.MinValue stands for an open end and is shown as "..." instead of a date.
        /// </summary>
        private string GetStringCompetenciaFinal(Competencia competencia) {
            if (competencia != Competencia.MinValue) {
                return competencia.ToString();
            }

            return "...";
        }

        /// <summary>
        /// Does nothing when no company is open. Otherwise the grid is cleared between BeginUpdate
        /// and EndUpdate so it redraws once.
        /// </summary>
        internal void LimpaValores() {
            if (RadarInstance.TemEmpresaAberta) {
                this.wkGrid.GridControl.BeginUpdate();
                this.Recolhimentos.Clear();
                this.wkGrid.DataSource = null;
                this.wkGrid.Reload();
                this.wkGrid.GridControl.EndUpdate();
                this.itensEditor.OnInclusao();
            }
        }

        /// <summary>
        /// Runs three rules on the chosen employee; a later failure overwrites the message of an
        /// earlier one, so the circular-reference message wins when several fail. The first rule
        /// rejects an employee that is the vínculo's own employee.
        /// </summary>
        private void funcSelecionadoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e) {
            if (MultiplosVinculos.IdVinculo == this.funcionarioTextBox.IdFuncionario) {
                e.ErrorMessage = "O " + Funcionario.DescricaoTela + " não pode referênciar ele mesmo.";
                e.IsValid = false;
            }
            else {
                // Only records of type Empregado take part in the overlap rule.
                IEnumerable<RecolhimentoMultiplosVinculosEmpresaRadar> recolhimentosEntreEmpresas = Recolhimentos.Where(
                    x => x.TipoRecolhimento == TipoRecolhimento.Empregado
                );

                // The overlap rule is skipped when the editor holds no record or the edited record
                // is not of type Empregado.
                RecolhimentoMultiplosVinculosEmpresaRadar editado = itensEditor.ObjetoEmEdicao as RecolhimentoMultiplosVinculosEmpresaRadar;
                // The record being edited is excluded by Guid, and the other records are compared
                // against the dates typed in the two competência boxes, not the values stored in
                // the edited record.
                if (
                   (editado != null) && 
                   (editado.TipoRecolhimento == TipoRecolhimento.Empregado) && 
                   (recolhimentosEntreEmpresas.Any(x => x.Guid != editado.Guid && DateTimeHelper.TemInterseccaoPeriodo(x.CompetenciaInicial.DataInicial, x.CompetenciaFinal.DataFinal, competenciaInicialTextBox.Competencia.DataInicial, competenciaFinalTextBox.Competencia.DataFinal)))
                ) {
                    e.ErrorMessage = "Não pode existir mais de um múltiplo vínculo da mesma empresa no mesmo período para o " + Funcionario.DescricaoTela;
                    e.IsValid = false;
                }

                // Checked even after the overlap rule has already failed.
                if (ReferenciaCircular(MultiplosVinculos.IdVinculo, this.funcionarioTextBox.IdFuncionario)) {
                    e.ErrorMessage = "Existe uma referência circular.";
                    e.IsValid = false; 
                }
            }
        }

        /// <summary>
        /// Recursive walk through the Empregado recolhimentos stored for the referenced employee
        /// and, from them, for each employee they reference. It returns true as soon as any link
        /// points back to idEmpregadoMultiplosVinculos. Example: editing A and choosing B, where
        /// B's stored records reference C and C's reference A, returns true at C.
        /// </summary>
        private bool ReferenciaCircular(uint idEmpregadoMultiplosVinculos, uint idFuncionarioReferenciado) {
            MultiplosVinculos multiplosVinculosRef = this.MultiplosVinculosBiz.Le(idFuncionarioReferenciado, TipoVinculo.Empregado);
            // The recursion ends at an employee with no stored MultiplosVinculos of type
            // Empregado, or whose records reference no further employee.
            if (multiplosVinculosRef == null) return false;

            RecolhimentoMultiplosVinculosEmpresaRadar[] recolhimentosEmpresaRef = multiplosVinculosRef.GetRecolhimentos<RecolhimentoMultiplosVinculosEmpresaRadar>(TipoRecolhimento.Empregado);
            for (int i = 0; i < recolhimentosEmpresaRef.Length; i++) {
                RecolhimentoMultiplosVinculosEmpresaRadar recRef = recolhimentosEmpresaRef[i];
                if (recRef.IdEmpregado == idEmpregadoMultiplosVinculos) return true;
                if (ReferenciaCircular(idEmpregadoMultiplosVinculos, recRef.IdEmpregado)) return true;
            }

            return false;
        }
    }
}
