/*
 * Lets the user choose time-card report filters and turns them into a Filtro for the report. It
 * reads period, situations, ordering and department grouping from an embedded user control, and
 * the employees from the base form's selector. Confirmation is blocked until all checks pass.
 */
using ELDETEC.Radar.Ponto.Biz.Relatorios;
using ELDETEC.Radar.Ponto.Biz.Relatorios.DocumentoCartaoPonto;
using ELDETEC.Radar.Windows;

namespace Ponto.Relatorios
{
    internal sealed class SelecaoLeiauteCartaoPontoForm : SelecaoLeiauteForm
    {
        private SelecaoCartaoPontoUserControl control;

        /// <summary>
        /// Each read builds a new Filtro from the controls' current values, so read it only after
        /// validation succeeds.
        /// </summary>
        public ELDETEC.Radar.Ponto.Biz.Relatorios.DocumentoCartaoPonto.Filtro Filtro
        {
            get
            {
                return new ELDETEC.Radar.Ponto.Biz.Relatorios.DocumentoCartaoPonto.Filtro
                {
                    InicioPeriodo = control.InicioPeriodo,
                    FinalPeriodo = control.FinalPeriodio,
                    IdsSituacoes = control.IdsSituacoes,
                    IdsSituacoesComJustificativa = control.IdsSituacoesComJustificativa,
                    TipoOrdenacaoFuncionario = control.TipoOrdenacaoFuncionario,
                    AgruparPorDepartamento = control.AgruparPorDepartamento,
                    IdsFuncionarios = SelecaoFuncionariosControl.Selecionados
                };
            }
        }

        public SelecaoLeiauteCartaoPontoForm()
            : base(true, true, true, true, false, false)
        {
            control = new SelecaoCartaoPontoUserControl();
            // Employee selection is limited to a single company for this report.
            SelecaoFuncionariosControl.HabilitarMultiEmpresa = false;
            AdicionaControleFiltro(control);
        }

        protected override bool OnControleValido()
        {
            // Checks run in order (base form, then filter control, then employee selection), and
            // the first failure stops the rest.
            if (!base.OnControleValido())
                return false;

            if (!control.ControleEhValido())
                return false;

            // When no employee is selected, the user sees a message and focus returns to the
            // selector.
            if (SelecaoFuncionariosControl.Selecionados.Length == 0)
            {
                ((WK.Windows.Forms.BaseForm)FindForm()).MessageBox(string.Format("Nenhum {0} foi selecionado", ELDETEC.Radar.Objetos.Funcionario.DescricaoTela));
                SelecaoFuncionariosControl.Focus();
                return false;
            }

            return true;
        }
    }
}
