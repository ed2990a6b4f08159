/*
 * Selects layouts and employees for the vacation report and converts between the vacation user
 * control and a FiltroFerias. The getter builds a new filter on every read from the control's day
 * range, period, date type, balance type and situations, plus the employees selected in the list.
 * The setter pushes a saved filter back into the control and the list. FuncaoDocumento returns a
 * fixed code for this document.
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
    internal sealed class SelecaoLeiauteFeriasForm : SelecaoLeiauteFormMultiFuncionalidades<ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoFeriasInformativo.FiltroFerias>
    {
        #region Attributes
        private SelecaoFeriasUserControl control;
        #endregion

        #region Constructors
        /// <summary>
        /// Construtor
        /// </summary>
        public SelecaoLeiauteFeriasForm()
            : base(false, true, true, false)
        {
            control = new SelecaoFeriasUserControl();
            AdicionaControleFiltro(control);
        }
        #endregion

        /// <summary>
        /// Filtro de férias informado
        /// </summary>
        public override ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoFeriasInformativo.FiltroFerias Filtro
        {
            get
            {
                ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoFeriasInformativo.FiltroFerias filtro = new ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoFeriasInformativo.FiltroFerias();
                filtro.DiasFinal = control.DiasFinal;
                filtro.DiasInicial = control.DiasInicial;
                filtro.IdsFuncionario = SelecaoFuncionariosControl.Selecionados;
                filtro.PeriodoFinal = control.PeriodoFinal;
                filtro.PeriodoInicial = control.PeriodoInicial;
                filtro.TipoDataPeriodo = control.TipoDataPeriodo;
                filtro.TipoPeriodo = control.TipoPeriodo;
                filtro.TipoSaldo = control.TipoSaldo;
                filtro.SituacoesSelecionadas = control.Situacoes;
                return filtro;
            }
            // Both statements dereference value, so a null filter throws here.
            set { control.InicializaControles(value); SelecaoFuncionariosControl.Selecionados = value.IdsFuncionario; }
        }

        public override string FuncaoDocumento { get { return "FER"; } }

        protected override bool OnControleValido()
        {
            DateTime d1, d2;
            // Filtro is rebuilt on each access, so these two reads create two separate filter
            // objects.
            d1 = Filtro.PeriodoInicial;
            d2 = Filtro.PeriodoFinal;
            
            // The only rule checked is start not after end. Example: a start of 10 March and an
            // end of 1 March fails, and focus moves to the control.
            if (d1 > d2)
            {
                base.MessageBox("O período inicial não pode ser maior que o final");
                ((DataForm)FindForm()).SetFocusIn(control);
                return false;
            }

            // Base validation is not consulted when the period is valid.
            return true;
        }
    }
}
