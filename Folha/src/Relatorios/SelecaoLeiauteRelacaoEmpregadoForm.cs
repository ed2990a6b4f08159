/*
 * Builds the filter dialog for the employee relation report. It pairs the base form's employee
 * selector, configured here for multi-company use, with a report-specific
 * SelecaoRelacaoEmpregadoUserControl. Filtro reads both into a new FiltroEmp, and assigning Filtro
 * pushes values back into them. Validation requires the specific control and the base form to
 * agree, and the document function "REM" matches the code the report runner passes to the
 * configurator.
 */
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;
using System.Drawing;
using System;
using System.Windows.Forms;

namespace Folha.Relatorios
{
    internal sealed class SelecaoLeiauteRelacaoEmpregadoForm : SelecaoLeiauteFormMultiFuncionalidades<FiltroEmp>
    {
        /// <summary>
        /// Report-specific options control; it is created in the constructor and registered with
        /// AdicionaControleFiltro before any Filtro access.
        /// </summary>
        SelecaoRelacaoEmpregadoUserControl control;

        public SelecaoLeiauteRelacaoEmpregadoForm()
            : base(false, true, true, false, true, false, false)
        {
            control = new SelecaoRelacaoEmpregadoUserControl();
            MinimumSize = new Size(550, 532);

            // Enabling multi-company selection is what lets Filtro carry MultiEmpresa and
            // EmpresasSelecionadas from the employee selector.
            SelecaoFuncionariosControl.ExibirMenuDemitidosMultiEmpresa = true;
            SelecaoFuncionariosControl.HabilitarMultiEmpresa = true;
            AdicionaControleFiltro(control);
        }

        public override FiltroEmp Filtro
        {
            get
            {
                // Each read builds a new FiltroEmp: selected ids, companies, multi-company and the
                // dismissed-employee flag come from the selector, and dates, filters and grouping
                // come from the specific control.
                return new FiltroEmp
                {
                    IdsSelecionados = SelecaoFuncionariosControl.Selecionados,
                    Empresas = SelecaoFuncionariosControl.EmpresasSelecionadas,
                    DataInicial = control.DataInicial,
                    DataFinal = control.DataFinal,
                    FiltrarAdmissao = control.FiltrarAdmissao,
                    FiltrarDemissao = control.FiltrarDemissao,
                    FiltrarAtivos = control.FiltrarAtivos,
                    AgruparCargos = control.AgruparCargos,
                    AgruparCentroCustos = control.AgrupaCentrosCustos,
                    MultiEmpresa = SelecaoFuncionariosControl.MultiEmpresa,
                    GerarMultiJanelas = control.GerarMultiJanelas,
                    ListarDemitidos = SelecaoFuncionariosControl.ExibirDemitidos,
                    ListarTotalGeralEmpregados = control.ListarTotalGeralEmpregados
                };
            }
            set
            {
                // The specific control is always initialised; selected ids are restored only when
                // the incoming filter carries them, so a null list leaves the current selection
                // untouched.
                control.InicializaControle(value);
                if (value.IdsSelecionados != null)
                {
                    SelecaoFuncionariosControl.Selecionados = value.IdsSelecionados;
                }
            }
        }

        public override string FuncaoDocumento
        {
            get { return "REM"; }
        }

        protected override bool OnControleValido()
        {
            // Because && short-circuits, base validation runs only when the specific control is
            // valid.
            return control.ControleValido() && base.OnControleValido();
        }

        public override string BuscaMensagemErro() { return String.Empty; }

        public override void SetFocusNoPrimeiroControle()
        {
            // Focus goes to the specific control rather than the employee selector.
            control.SetFocusNoPrimeiroControle();
        }
    }
}
