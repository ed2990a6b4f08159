/*
 * Filter panel for the transfers report, holding a date range, a transfer type and a flag for
 * transfers made in the employee register. The form builds its filter from the four getters,
 * writes a stored filter back with InicializaControles, and validates through ControleValido,
 * which reuses BuscaMensagemErro's text. The type combo's change handler keeps the flag usable
 * only for Escala and Cargo.
 */
using System;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
    public partial class SelecaoLeiauteTransferenciasUserControl : DataUserControl
    {
        #region Propriedades
        public DateTime DataInicial
        {
            get { return dataInicialTextBox.Data; }
        }

        public DateTime DataFinal
        {
            get { return dataFinalTextBox.Data; }
        }

        public TipoTransferencia TipoTransferencia
        {
            get { return tipoTransferenciaComboBox.TipoTransferenciaSelecionada; }
        }

        public bool ConsiderarCadastroEmpregados
        {
            get { return considerarCadastroEmpregadosCheckBox.Checked; }
        }
        #endregion

        #region Construtores
        public SelecaoLeiauteTransferenciasUserControl()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// An initial date equal to DateTime.MinValue skips the check. For example, 10/05 to 01/05
        /// returns the message, and 01/05 to 10/05 returns String.Empty. If an initial date is set
        /// but the final date is MinValue, the initial date is later than the final one, so the
        /// message is returned.
        /// </summary>
        public string BuscaMensagemErro()
        {
            if (dataInicialTextBox.Data != DateTime.MinValue && dataInicialTextBox.Data > dataFinalTextBox.Data)
            {
                return "A data final deve ser posterior à data inicial.";
            }

            return String.Empty;
        }

        /// <summary>
        /// The text is compared with String.Empty, so a valid range must yield exactly that. Base
        /// validation runs only once the range check passes.
        /// </summary>
        internal bool ControleValido()
        {
            string msgErro = BuscaMensagemErro();

            if (msgErro != String.Empty)
            {
                MessageBox.Show(msgErro, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                dataInicialTextBox.Focus();
                return false;
            }

            return base.OnControleValido();
        }

        /// <summary>
        /// The type is set before the check box, so any enable or clear done by the selection
        /// handler comes before the stored flag is applied.
        /// </summary>
        internal void InicializaControles(RelatorioTransferenciasFiltro filtro)
        {
            dataInicialTextBox.Data = filtro.DataInicial;
            dataFinalTextBox.Data = filtro.DataFinal;
            tipoTransferenciaComboBox.TipoTransferenciaSelecionada = filtro.TipoTransferencia;
            considerarCadastroEmpregadosCheckBox.Checked = filtro.ConsiderarCadastroEmpregados;
        }

        internal void SetFocusNoPrimeiroControle()
        {
            dataInicialTextBox.Focus();
        }

        #region Eventos
        /// <summary>
        /// Departamento, the remaining type in the combo's Filtro list, disables the box and clears
        /// it. The ConsiderarCadastroEmpregados getter reads Checked without looking at Enabled, so
        /// clearing keeps a leftover true out of the filter.
        /// </summary>
        private void tipoTransferenciaComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            considerarCadastroEmpregadosCheckBox.Enabled = 
                (tipoTransferenciaComboBox.TipoTransferenciaSelecionada == TipoTransferencia.Escala || 
                tipoTransferenciaComboBox.TipoTransferenciaSelecionada == TipoTransferencia.Cargo);

            if (!considerarCadastroEmpregadosCheckBox.Enabled)
                considerarCadastroEmpregadosCheckBox.Checked = false;
        }
        #endregion
    }
}
