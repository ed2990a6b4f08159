/*
 * Selection dialog for payment receipts. It adds a SelecaoReciboPagamentosUserControl as a filter
 * panel next to the base form's employee selection, with multi-company mode and its
 * dismissed-employee menu enabled. Filtro merges both sources into one FiltroReciboPagamento.
 * Validation demands a chosen layout model before deferring to the control.
 * FazRelatorioReciboPagamento reads Filtro and Selecionados[0] after OK.
 */
using ELDETEC.Radar.Folha.Relatorio.Modelos;
using ELDETEC.Radar.Objetos;
using System.Windows.Forms;
using ELDETEC;
using ELDETEC.Windows.Forms;
using ELDETEC.Radar.Formularios;
using ELDETEC.Radar.Modulos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Biz;

namespace Folha.Relatorio.WinForms
{
    internal class SelecaoLeiauteReciboPagamentoForm : ELDETEC.Radar.Windows.SelecaoLeiauteForm
    {
        private SelecaoReciboPagamentosUserControl control;

        /// <summary>
        /// The control is created before AdicionaControleFiltro, and the multi-company switches are
        /// set on the base selection control before the form is shown.
        /// </summary>
        public SelecaoLeiauteReciboPagamentoForm():base(false, true, true, true)
        {
            control = new SelecaoReciboPagamentosUserControl();
            SelecaoFuncionariosControl.HabilitarMultiEmpresa = true;
            SelecaoFuncionariosControl.ExibirMenuDemitidosMultiEmpresa = true;
            this.AdicionaControleFiltro(control);
        }

		/// <summary>
		/// Builds a new filter on every read, taking period, ordering, payroll type and sequence
		/// from the control, and companies, employee ids, multi-company and dismissed flags from
		/// the selection control.
		/// </summary>
		public ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoReciboPagamento.FiltroReciboPagamento Filtro
		{
			get
            {
                return new ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoReciboPagamento.FiltroReciboPagamento()
                   {
                        Competencia = control.Competencia,
                        CompetenciaCalculo = control.CompetenciaCalculo,
                        OrdenacaoFuncionario = control.TipoOrdenacaoFunc,
                        OrdenacaoEvento = control.TipoOrdenacaoEvento,
                        TipoFolha = control.TipoFolha,
                        Empresas = SelecaoFuncionariosControl.EmpresasSelecionadas,
                        IdEmpregados = SelecaoFuncionariosControl.Selecionados,
                        MultiEmpresa = SelecaoFuncionariosControl.MultiEmpresa,
                        OrdenaPorDepartamento = control.OrdenaPorDepartamento,
                        TipoMotivoComplementar = control.TipoMotivoComplementar,
                        Sequencia = control.Sequencia,
                        ListarDemitidos = SelecaoFuncionariosControl.ExibirDemitidos
                   };
			}
		}

        /// <summary>
        /// Fails with a message when no model is selected, including an array whose first entry is
        /// null, which covers the Selecionados[0] the caller hands to the worker. Otherwise the
        /// control's own validation decides.
        /// </summary>
        protected override bool OnControleValido()
        {
            if (Selecionados == null || Selecionados.Length == 0 || Selecionados[0] == null)
            {
                this.MessageBox("O modelo do relatório deve ser informado.", "Radar Folha", MessageBoxIcon.Asterisk);
                return false;
            }

            return this.control.ControleEhValido();
        }
    }
}
