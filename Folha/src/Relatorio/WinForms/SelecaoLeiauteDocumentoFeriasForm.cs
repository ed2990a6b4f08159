/*
 * Lets the user pick vacation document layouts and the employees they are printed for, driven by
 * the dates in a vacation user control. When the control reports a date change, filtraFuncionario
 * rejects a vacation period and an abono period filled in together. Otherwise it loads the
 * control's employee filter into the selection list, or disables the list when no employee
 * matches. Filtro then joins the vacation dates, the simulation and ordering options and the
 * employees still selected into one filter object.
 */
using System;
using System.Windows.Forms;
using ELDETEC.Radar.Windows.Relatorio;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using Folha.Relatorios;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;


namespace Folha.Relatorio.WinForms
{
    /// <summary>
    /// Form de seleção de leiaute e funcionário para o Relatório de Férias
    /// </summary>
    internal sealed class SelecaoLeiauteDocumentoFeriasForm : SelecaoLeiauteForm
    {
        #region Attributes
        private SelecaoFuncionarioFeriasUserControl control;
        #endregion

        #region Constructors
        /// <summary>
        /// Construtor
        /// </summary>
        public SelecaoLeiauteDocumentoFeriasForm(bool manterFiltro) : base (false, manterFiltro, true, true)
        {
            control = new SelecaoFuncionarioFeriasUserControl();
            // Subscribing here refreshes the employee list every time the user changes a date in
            // the control.
            control.AlteraData += new SelecaoFuncionarioFeriasUserControl.EveAlterouData(filtraFuncionario);

            AdicionaControleFiltro(control);
        }
        #endregion

        #region Metodos
        private void filtraFuncionario()
        {
            // DateTime.MinValue stands for an empty date field. If any vacation date and any abono
            // date are both filled in, the form warns and returns without touching the list.
            // Example: vacation start set and abono end set gives the warning.
            if (DataInicioPeriodoFerias != DateTime.MinValue || DataTerminoPeriodoFerias != DateTime.MinValue)
            {
                if (DataInicioPeriodoAbono != DateTime.MinValue || DataTerminoPeriodoAbono != DateTime.MinValue)
                {
                    System.Windows.Forms.MessageBox.Show("Informar o campo inicial somente do período de férias ou do período de abono.",
                                                         "Radar Folha",
                                                         MessageBoxButtons.OK,
                                                         MessageBoxIcon.Warning);
                    return;
                }
            }
            
            FuncionarioFiltro ff = control.FiltroFuncFerias;

            // When no employee matches, the list is disabled and a message is shown instead of
            // displaying an empty list.
            if (ff.GetIdsFuncionarios().Length == 0)
            {
                this.SelecaoFuncionariosControl.Enabled = false;
                base.MessageBox("Não existem empregados que contemplem o filtro informado.");
            }
            else
            {
                this.SelecaoFuncionariosControl.Enabled = true;
                this.SelecaoFuncionariosControl.Filtro = ff;
                // The old selection is cleared before selecting from the new filter, so employees
                // from an earlier filter do not stay selected.
                this.SelecaoFuncionariosControl.LimpaSelecionados();

                this.SelecaoFuncionariosControl.Seleciona(ff, true);

                this.SelecaoFuncionariosControl.Mostra(ff);
            }
        }
        #endregion

        /// <summary>
        /// Funcionáros que foram selecionados
        /// </summary>
        public uint[] FuncionariosSelecionados
        {
            get { return SelecaoFuncionariosControl.Selecionados; }
        }

        /// <summary>The vacations of the employees chosen, in the period, for the documents.</summary>
        public FeriasFiltro Filtro
        {
            get
            {
                // The period type is fixed to collective vacations. Abono dates are not copied
                // into this filter.
                FeriasFiltro filtro = new FeriasFiltro { DataInicio = DataInicioPeriodoFerias, DataRetorno = DataTerminoPeriodoFerias,
                    SomenteFeriasSimuladas = control.SomenteSimulados, TipoOrdenacaoFuncionario = control.TipoOrdenacaoFuncionario,
                    TipoPeriodoFiltro = FeriasFiltro.TipoPeriodoFerias.PeriodoFeriasColetivas };
                // A new filter is built on each read, so it reflects the selection at the moment
                // it is read.
                filtro.AdicionaFuncionario(FuncionariosSelecionados);
                return filtro;
            }
        }

        public TipoOrdenacaoFuncionario TipoOrdenacaoFuncionario { get { return control.TipoOrdenacaoFuncionario; } }

        /// <summary>
        /// Data inicial do período de férias
        /// </summary>
        public DateTime DataInicioPeriodoFerias
        {
            get 
            {
                return control.DataInicioPeriodoFerias; 
            }
        }

        /// <summary>
        /// Data final do período de férias
        /// </summary>
        public DateTime DataTerminoPeriodoFerias
        {
            get
            {
                return control.DataTerminoPeriodoFerias;
            }
        }

        /// <summary>
        /// Data inicial do período de Abono
        /// </summary>
        public DateTime DataInicioPeriodoAbono
        {
            get
            {
                return control.DataInicioPeriodoAbono;
            }
        }

        /// <summary>
        /// Data final do período de Abono
        /// </summary>
        public DateTime DataTerminoPeriodoAbono
        {
            get
            {
                return control.DataTerminoPeriodoAbono;
            }
        }

        protected override bool OnControleValido()
        {
            // At least one layout must be selected before the control's own check decides.
            // base.OnControleValido is not called here.
            if (base.Selecionados != null && base.Selecionados.Length > 0)
                return control.ControlesValidos;

            base.MessageBox("Nenhum modelo foi selecionado", "Relatórios de Férias", MessageBoxIcon.Asterisk, MessageBoxButtons.OK);
            return false;
        }
    }
}
