/*
 * Collects the options for a bank payment listing report: the calculation period, one or more
 * payroll types, payment form, bank, branch and digit, employee ordering, and several flags.
 * InicializaValidacao copies a saved FiltroRelacaoBancaria into the controls, and the
 * designer-file properties read the current choices back. Validation is offered in two forms:
 * BuscaMensagemErro returns the message, while OnControleValido shows it in a message box. The
 * event handlers keep the reference and motive fields enabled only while the single selected
 * payroll type is Complementar.
 */
using System;
using System.Collections.Generic;
using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Relatorio;
using ELDETEC.Radar.Objetos;
using static ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoRelacaoBancaria;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows.Forms;
using WK;
using WK.Windows.Forms;

namespace Folha.Relatorios {
    public partial class SelecaoLeiauteRelacaoBancariaUserControl : DataUserControl {

        public SelecaoLeiauteRelacaoBancariaUserControl() {
            InitializeComponent();

            // Without an open company, the multi-window checkbox keeps its designer default and
            // the reference picker gets no filter.
            if (ELDETEC.Radar.RadarInstance.TemEmpresaAberta) {
                this.multiJanelaCheckBox.Enabled = ELDETEC.Radar.RadarInstance.LePersonalizacaoEmpresaAtual(ELDETEC.Radar.RadarInstance.EmpresaAtual).CopiaEscritorio;

                // The reference picker only offers Mensal calculations.
                var filtroCalculo = new CalculoFiltro { TipoFolha = TipoFolha.Mensal };
                this.competenciaTextBox.Filtro = filtroCalculo;
            }
        }

        /// <summary>
        /// Inicializa os valores na interface.
        /// </summary>
        public void InicializaValidacao(FiltroRelacaoBancaria filtro) {
            // The stored value is a flags combination, and the checkable box needs one entry per
            // type. The TipoFolha property ORs the entries back into a single value.
            this.tipoFolhaCheckableTextBox.Selecionados = GetTiposFolhaFiltro(filtro.TipoFolha);
            // Null competencies are replaced by new Competencia instances so the controls never
            // receive null.
            this.competenciaCalculoTextBox.Competencia = filtro.CompetenciaCalculo ?? new Competencia();
            this.formaPagamentoTextBox.IdRegistroSelecionado = filtro.IdFormaPagamento;
            this.competenciaTextBox.SetCompetencia(filtro.Competencia ?? new Competencia());
            this.bancoTextBox.IdPortador = filtro.Banco;
            this.agenciaTextBox.Text = filtro.Agencia;
            this.contaDVTextBox.Text = filtro.DigitoAgencia;
            this.tipoOrdenacaoFuncionarioComboBox.TipoOrdenacaoFuncionarioSelecionado = filtro.OrdenacaoFuncionarioTipo;
            this.tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado = filtro.TipoMotivoComplementar;
            this.somenteSimuladosCheckBox.Checked = filtro.SomenteSimulados;
            this.listarRateioPorCentroDeCustoCheckBox.Checked = filtro.ListaRateioPorCentroDeCusto;
            this.totalGeralCheckBox.Checked = filtro.TotalizacaoGeral;
            // A saved true is ignored when the company customization has disabled the option.
            this.multiJanelaCheckBox.Checked = filtro.GerarMultiJanela && this.multiJanelaCheckBox.Enabled;
        }

        /// <summary>
        /// Retorna array somente com os tipos de folha que foram selecionadas no enum Flags.
        /// </summary>
        private TipoFolha[] GetTiposFolhaFiltro(TipoFolha tipoFolha) {
            var listaTipoFolha = new List<TipoFolha>();

            // Every enum member whose bits are all set in tipoFolha is added. For example,
            // Mensal|Complementar yields both members. HasFlag is always true for any zero-valued
            // member.
            foreach (var tipo in Enum.GetValues(typeof(TipoFolha))) {
                if (tipoFolha.HasFlag((Enum)tipo)) {
                    listaTipoFolha.Add((TipoFolha)tipo);
                }
            }

            return listaTipoFolha.ToArray();
        }

        /// <summary>
        /// Busca mensagem que for retornado na validação.
        /// </summary>
        public string BuscaMensagemErro() {
            // Runs the same checks, in the same order, as OnControleValido but shows no box. An
            // empty string means valid, and Competencia.MinValue means no period was typed.
            if (competenciaCalculoTextBox.Competencia == Competencia.MinValue) {
                competenciaCalculoTextBox.Focus();
                return "Nenhuma competência foi informada.";
            }
            if (tipoFolhaCheckableTextBox.Selecionados == null || tipoFolhaCheckableTextBox.Selecionados.Length == 0) {
                tipoFolhaCheckableTextBox.Focus();
                return "Nenhum tipo de folha foi informado.";
            }

            return string.Empty;
        }

        /// <summary>
        /// Foca no primeiro controle.
        /// </summary>
        public void SetFocusNoPrimeiroControle() {
            competenciaCalculoTextBox.Focus();
        }

        internal bool ControleEhValido() {
            return OnControleValido();
        }

        /// <summary>
        /// The cast requires the control to sit on a BaseForm. The checks stop at the first failure
        /// after focusing the offending field.
        /// </summary>
        protected override bool OnControleValido() {
            if (competenciaCalculoTextBox.Competencia == Competencia.MinValue) {
                ((BaseForm)FindForm()).MessageBox("Nenhuma competência foi informada.");
                competenciaCalculoTextBox.Focus();
                return false;
            }

            if (tipoFolhaCheckableTextBox.Selecionados == null || tipoFolhaCheckableTextBox.Selecionados.Length == 0) {
                ((BaseForm)FindForm()).MessageBox("Nenhum tipo de folha foi informado.");
                tipoFolhaCheckableTextBox.Focus();
                return false;
            }

            return base.OnControleValido();
        }

        private void agenciaTextBox_TextChanged(object sender, EventArgs e) {
            // Clears the digit so that one typed for the previous branch is not kept.
            this.contaDVTextBox.Text = string.Empty;
        }

        private void tipoFolhaCheckableTextBox_SelectedValueChanged(object sender, EventArgs e) {
            // With zero or several types selected, the reference and motive fields cannot apply,
            // so both are disabled.
            if (tipoFolhaCheckableTextBox.Selecionados.Length != 1) {
                this.competenciaTextBox.Enabled = false;
                this.tipoMotivoComplementarComboBox.Enabled = false;
                return;
            }

            this.competenciaTextBox.Enabled = tipoFolhaCheckableTextBox.Selecionados[0] == TipoFolha.Complementar;
            this.tipoMotivoComplementarComboBox.Enabled = this.competenciaTextBox.Enabled;
            tipoMotivoComplementarComboBox.TipoFolha = tipoFolhaCheckableTextBox.Selecionados[0];

            // Leaving Complementar clears the selected calculation and the motive so stale values
            // are not read back.
            if (tipoFolhaCheckableTextBox.Selecionados[0] != TipoFolha.Complementar) {
                competenciaTextBox.CalculoSelecionado = null;
                tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado = 0;
            }
        }
    }
}
