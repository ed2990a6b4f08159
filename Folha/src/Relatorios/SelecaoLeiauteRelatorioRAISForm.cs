/*
 * Builds the filter dialog for the RAIS report. It combines the base form's employee selector,
 * enabled for multiple companies, with a SelecaoRelacaoRAISUserControl that provides the base year
 * and employee ordering. Filtro assembles a complete RAIS filter from both, and the error message
 * and focus are delegated to the specific control.
 */
using System;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;
using WK;
using ELDETEC.Radar;
using System.Drawing;

namespace Folha.Relatorios
{
    sealed class SelecaoLeiauteRelatorioRAISForm : SelecaoLeiauteFormMultiFuncionalidades<FiltroRAIS>
    {
        /// <summary>
        /// Base-year and ordering control; it is added to the form in the constructor before Filtro
        /// can be read.
        /// </summary>
        SelecaoRelacaoRAISUserControl control;

        public SelecaoLeiauteRelatorioRAISForm()
            : base(false, true, true, false, true, false, false)
        {
            control = new SelecaoRelacaoRAISUserControl();
            MinimumSize = new Size(550, 532);

            SelecaoFuncionariosControl.ExibirMenuDemitidosMultiEmpresa = true;
            SelecaoFuncionariosControl.HabilitarMultiEmpresa = true;
            AdicionaControleFiltro(control);
        }

        public override FiltroRAIS Filtro
        {
            get
            {
                FiltroRAIS filtro = new FiltroRAIS();
                // A new Rais is created on each read, so callers never share one filter instance.
                filtro.Rais = new Rais();
                filtro.Rais.AnoBase = control.AnoBase;
                // The send date is fixed to December 31 of the chosen base year; an AnoBase
                // outside the range DateTime accepts makes this constructor throw.
                filtro.Rais.DataEnvio = new DateTime(control.AnoBase, 12, 31);
                // The report filter always requests the complete RAIS type.
                filtro.Rais.TipoRais = TipoRais.Completo;
                filtro.IdsSelecionados = SelecaoFuncionariosControl.Selecionados;
                filtro.TipoOrdenacaoFuncionario = control.TipoOrdenacaoFuncionario;
                filtro.MultiEmpresa = SelecaoFuncionariosControl.MultiEmpresa;
                filtro.EmpresasSelecionadas = SelecaoFuncionariosControl.EmpresasSelecionadas;
                return filtro;
            }
            set
            {
                // The specific control is always initialised; the employee selection is replaced
                // only when the incoming ids are not null.
                control.InicializaControles(value);
                if (value.IdsSelecionados != null)
                {
                    SelecaoFuncionariosControl.Selecionados = value.IdsSelecionados;
                }
            }
        }

        public override string FuncaoDocumento
        {
            get { return "RAS"; }
        }

        protected override bool OnControleValido()
        {
            // The specific control is checked first, and the base check is skipped when it fails.
            return control.ControleValido() && base.OnControleValido();
        }

        public override string BuscaMensagemErro()
        {
            // Unlike the employee relation form, the error text comes from the specific control.
            return control.BuscaMensagemErro();
        }

        public override void SetFocusNoPrimeiroControle()
        {
            control.SetFocusNoPrimeiroControle();
        }
    }
}
