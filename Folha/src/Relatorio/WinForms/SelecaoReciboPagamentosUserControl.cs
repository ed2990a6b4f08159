/*
 * Chooses the payroll calculation whose receipts are printed. It can be chosen from a competência
 * plus a payroll type (with a reference calculation and motive for Rescisoria), or from an
 * 11-character code whose first four characters feed the competência and last six the sequence.
 * Key-up on the code and changes of payroll type enable or disable the dependent fields.
 * OnControleValido then checks the resulting combination. Load and Dispose record process entry
 * and exit data on the hosting RadarDataForm.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows.Forms;

namespace Folha.Relatorio.WinForms
{
    /// <summary>
    /// Controle de seleção de tipo de folha e competência.
    /// </summary>
    public partial class SelecaoReciboPagamentosUserControl : DataUserControl
    {
        private RadarDataForm _radarDataForm;
        /// <summary>
        /// The host form is looked up lazily because FindForm has no result until the control is
        /// parented. A null result is not cached, so later reads retry. The result is also null
        /// when the host is not a RadarDataForm.
        /// </summary>
        private RadarDataForm RadarDataFormUserControl
        {
            get
            {
                if (_radarDataForm == null)
                    _radarDataForm = FindForm() as RadarDataForm;

                return _radarDataForm;
            }
        }

        #region Propriedades

        /// <summary>
        /// Mes Ano Inicial
        /// </summary>
        public Competencia CompetenciaCalculo
        {
            get 
            {
                // The explicit competência field wins. Otherwise, a full 11-character code not
                // starting with "0000" supplies it. For example, "0123-000045" passes "0123" to
                // Competencia.Parse. Anything else yields MinValue, which validation rejects.
                if (competenciaCalculoTextBox.Competencia != Competencia.MinValue)
                    return this.competenciaCalculoTextBox.Competencia;
                else if(codigoTextBox.Text.Length == 11 && codigoTextBox.Text.Substring(0,4) != "0000")
                    return Competencia.Parse(codigoTextBox.Text.Substring(0,4));

                return Competencia.MinValue;
            }
        }

        /// <summary>
        /// Tipo da Folha
        /// </summary>
        public TipoFolha TipoFolha
        {
            get { return this.tipoFolhaComboBox.TipoFolhaSelecionado; }
        }

        /// <summary>
        /// TipoOrdenacaoFunc
        /// </summary>
        public TipoOrdenacaoFuncionario TipoOrdenacaoFunc
        {
            get
            {
                return this.tipoOrdenacaoFuncionarioComboBox.TipoOrdenacaoFuncionarioSelecionado;
            }
        }

        /// <summary>
        /// TipoOrdenacaoEvento
        /// </summary>
        public TipoOrdenacaoEvento TipoOrdenacaoEvento
        {
            get
            {
                return this.tipoOrdenacaoEventoComboBox.TipoOrdenacaoEventoSelecionado;
            }
        }

        /// <summary>
        /// Competencia selecionada
        /// </summary>
        public Competencia Competencia
        {
            get { return this.competenciaTextBox.CompetenciaSelecionada; }
        }

        /// <summary>
        /// Retorna se é para ordenar por Departamento ou por Centro de Negócio
        /// </summary>
        public bool OrdenaPorDepartamento
        {
            get { return porDepartamentoCheckBox.Checked; }
        }

        /// <summary>
        /// TipoMotivoComplementar
        /// </summary>
        public TipoMotivoComplementar TipoMotivoComplementar
        {
            get { return tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado; }
        }

        public ushort Sequencia
        {
            get
            {
                // The sequence is the six characters after the dash of the ####-###### mask. For
                // example, "0123-000045" gives 45. A shorter text, non-digits, or a value above
                // 65535 such as 070000 leaves 0, because TryParse zeroes its output on failure.
                ushort seq = 0;
                if (codigoTextBox.Text.Length == 11)
                    ushort.TryParse(codigoTextBox.Text.Substring(5,6), out seq);

                return seq;
            }
        }
        #endregion Propriedades

        #region Construtor

        /// <summary>
        /// Construtor base.
        /// </summary>
        public SelecaoReciboPagamentosUserControl()
        {
            InitializeComponent();

            // Reference calculations offered in competenciaTextBox are limited to monthly payrolls
            // that are already calculated.
            CalculoFiltro filtro = new CalculoFiltro();
            filtro.TipoFolha = TipoFolha.Mensal;
            filtro.TipoSituacaoCalculo = TipoSituacaoCalculo.FolhaCalculada;

            competenciaTextBox.Filtro = filtro;
            tipoMotivoComplementarComboBox.Enabled = false;

            // The code box is disabled when the company's personalization marks it as
            // CopiaEscritorio. With no open company, or no personalization info, it stays enabled.
            if (RadarInstance.TemEmpresaAberta)
            {
                RadarPersonalizacaoBaseInfo p = RadarInstalacao.LeInformacoesPersonalizacaoBase(
                    Modulo.Folha, RadarInstance.EmpresaAtual);
                if (p != null)
                    codigoTextBox.Enabled = !p.CopiaEscritorio;
            }
        }
        #endregion Construtor

        #region Métodos

        /// <summary>
        /// This exposes the protected validation so the owning form can run it before using the
        /// selection.
        /// </summary>
        internal bool ControleEhValido()
        {
            return OnControleValido();
        }

        /// <summary>
        /// Valida o controle.
        /// </summary>
        /// <returns>True caso o controle passe pela validação.</returns>
        protected override bool OnControleValido()
        {
            // Checks run in order: competência, then payroll type, then the reference calculation
            // for Rescisoria. The first failure shows a message on the host form, which must be a
            // BaseForm, focuses the offending field and returns false.
            if (this.CompetenciaCalculo == Competencia.MinValue)
            {
                ((BaseForm)FindForm()).MessageBox("Nenhuma competência foi informada.");
                this.competenciaCalculoTextBox.Focus();

                return false;
            }

            // A missing payroll type is accepted when the code supplies a nonzero sequence.
            if (this.tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.NenhumaFolha && Sequencia == 0)
            {
                ((BaseForm)FindForm()).MessageBox("Nenhum tipo de folha foi informado.");
                this.tipoFolhaComboBox.Focus();

                return false;
            }

            if (this.tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.Rescisoria && this.competenciaTextBox.CalculoSelecionado == null)
            {
                ((BaseForm)FindForm()).MessageBox("Nenhum cálculo de referência foi informado.");
                this.competenciaTextBox.Focus();

                return false;
            }

            return true;
        }

        #endregion Métodos

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            // When hosted in a RadarDataForm, the process is saved with the exit time and the date
            // range of the competência field. A competência that came only from the code is not
            // used here.
            if (RadarDataFormUserControl != null)
            {
                RadarDataFormUserControl.SetProcessoHoraSaida(DateTimeHelper.Now);

                RadarDataFormUserControl.SetProcessoDataInicialProcesso(competenciaCalculoTextBox.Competencia.DataInicial);
                RadarDataFormUserControl.SetProcessoDataFinalProcesso(competenciaCalculoTextBox.Competencia.DataFinal);
                RadarDataFormUserControl.GravaProcesso();
            }
            base.Dispose(disposing);
        }

        #endregion

        private void tipoFolhaComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only Rescisoria uses a reference calculation and motive. Other types clear the
            // chosen calculation and reset the motive to Nenhum, so stale values cannot pass
            // validation or reach the caller.
            competenciaTextBox.Enabled = this.tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.Rescisoria;
            if (this.tipoFolhaComboBox.TipoFolhaSelecionado != TipoFolha.Rescisoria)
            {
                this.competenciaTextBox.CalculoSelecionado = null;
                this.tipoMotivoComplementarComboBox.Enabled = false;
                this.tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado = TipoMotivoComplementar.Nenhum;
            }
            else
                this.tipoMotivoComplementarComboBox.Enabled = true;
        }

        /// <summary>
        /// Process date, entry time and Funcao are set on the host before SetProcessoFuncao. The
        /// user is recorded only when a company is current.
        /// </summary>
        private void SelecaoReciboPagamentosUserControl_Load(object sender, EventArgs e)
        {
            RadarDataFormUserControl.SetProcessoData(DateTimeHelper.Today);
            RadarDataFormUserControl.SetProcessoHoraEntrada(DateTimeHelper.Now);
            RadarDataFormUserControl.Funcao = 61;
            RadarDataFormUserControl.SetProcessoFuncao();
            if (RadarInstance.EmpresaAtual != null)
                RadarDataFormUserControl.SetProcessoUsuario(RadarInstance.EmpresaAtual.IdUsuario);
        }

        private void codigoTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Payroll type and competência stay editable only while the code is empty, all zeros,
            // or not yet 11 characters. A complete code disables them because it supplies both.
            // The reference calculation additionally requires Rescisoria.
            tipoFolhaComboBox.Enabled = (codigoTextBox.Text == string.Empty || codigoTextBox.Text == "0000-000000" || codigoTextBox.Text.Length != 11);
            competenciaCalculoTextBox.Enabled = tipoFolhaComboBox.Enabled;
            competenciaTextBox.Enabled = tipoFolhaComboBox.Enabled && tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.Rescisoria;
        }
    }
}
