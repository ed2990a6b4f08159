/*
 * Holds the filter fields for the agreements report: calculation period, payroll type,
 * complementary reason, reference calculation and the per-company split option. The payroll type
 * handler enables the reference and reason fields only for Complementar payrolls and clears them
 * otherwise. InicializaControles loads a saved filter into the controls. ControleValido runs
 * BuscaMensagemErro, which focuses the first invalid control, then shows its message or defers to
 * the base validation.
 */
using System;
using System.Windows.Forms;
using ELDETEC;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace Folha.Relatorios
{
    public partial class SelecaoLeiauteConveniosUserControl : DataUserControl
    {
        public SelecaoLeiauteConveniosUserControl()
        {
            InitializeComponent();

            // With no company open, the checkbox keeps its designer state and the reference box
            // gets no filter.
            if (RadarInstance.TemEmpresaAberta)
            {
                multiJanelaCheckBox.Enabled = RadarInstance.LePersonalizacaoEmpresaAtual(RadarInstance.EmpresaAtual).CopiaEscritorio;

                // Limits the selectable reference calculations to monthly payrolls.
                CalculoFiltro calculoFiltro = new CalculoFiltro();
                calculoFiltro.TipoFolha = TipoFolha.Mensal;

                competenciaTextBox.Filtro = calculoFiltro;
            }
            
        }

        #region Propriedades

        public Competencia Competencia {get {return competenciaTextBox.CompetenciaSelecionada; }}
        public Competencia CompetenciaCalculo {get {return competenciaCalculoTextBox.Competencia; }}
        public TipoFolha TipoFolha { get { return tipoFolhaComboBox.TipoFolhaSelecionado; } }
        public bool SepararRelatoriosPorEmpresa { get { return multiJanelaCheckBox.Checked; }}
        public TipoMotivoComplementar TipoMotivoComplementar { get { return tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado; } }
        #endregion

        internal bool ControleValido()
        {
            string stringMensagem = BuscaMensagemErro();

            if (stringMensagem != string.Empty)
            {
                MessageBox.Show(stringMensagem, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            
            // Base validation runs only after both local checks pass.
            return base.OnControleValido();
        }

        public void InicializaControles(RelatorioConveniosFiltro filtro)
        {
            // Null periods from the filter are replaced with new Competencia instances so the
            // controls always receive a value.
            competenciaCalculoTextBox.Competencia = filtro.CompetenciaCalculo ?? new Competencia();
            competenciaTextBox.SetCompetencia(filtro.Competencia ?? new Competencia());
            tipoFolhaComboBox.TipoFolhaSelecionado = filtro.TipoFolha;
            tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado = filtro.TipoMotivoComplementar;
            // A saved true is ignored when the company customization has disabled the checkbox.
            multiJanelaCheckBox.Checked = filtro.SepararRelatoriosPorEmpresa && multiJanelaCheckBox.Enabled;
        }

        public void SetFocusNoPrimeiroControle()
        {
            competenciaCalculoTextBox.Focus();
        }

        /// <summary>
        /// Checks run in order and stop at the first failure. For example, with the period at
        /// MinValue and the type at Nenhum, only the period message is returned and focus moves
        /// there. An empty string means valid.
        /// </summary>
        public string BuscaMensagemErro()
        {
            if (competenciaCalculoTextBox.Competencia == Competencia.MinValue)
            {
                competenciaCalculoTextBox.Focus();
                return "A competência do cálculo deve ser informada.";
            }

            if (tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.Nenhum)
            {
                tipoFolhaComboBox.Focus();
                return "O tipo de folha deve ser informado.";
            }

            return string.Empty;
        }

        private void tipoFolhaComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            competenciaTextBox.Enabled = (tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.Complementar);

            // Leaving Complementar clears the chosen calculation and resets the reason to
            // NaoInformado, so the properties do not return values from a previous selection.
            if (tipoFolhaComboBox.TipoFolhaSelecionado != TipoFolha.Complementar)
            {
                competenciaTextBox.CalculoSelecionado = null;
				tipoMotivoComplementarComboBox.Enabled = false;
                tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado = TipoMotivoComplementar.NaoInformado;
            }
            else
            {
                tipoMotivoComplementarComboBox.Enabled = true;
            }
        }
    }
}
