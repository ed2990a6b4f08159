/*
 * Builds the filter for the DIRF report from two sources: a SelecaoRelacaoDIRFUserControl holding
 * the report options, and the employee selector the base class provides. The constructor turns on
 * multi-company selection, hooks the options control to the selector's multi-company change event,
 * then adds it to the form. Reading Filtro assembles a new FiltroDIRF from both sources, and
 * setting it pushes a saved filter back into them. Validation, the error message and the first
 * focus go to the options control.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;
using System.Drawing;

namespace Folha.Relatorios
{
    sealed class SelecaoLeiauteRelatorioDIRFForm : SelecaoLeiauteFormMultiFuncionalidades<FiltroDIRF>
    {
        SelecaoRelacaoDIRFUserControl control;

        public SelecaoLeiauteRelatorioDIRFForm()
            : base(false, true, true, false, true, false, false)
        {
            // The control must exist before the event hookup below refers to its handler, and
            // before it is added as the filter control.
            control = new SelecaoRelacaoDIRFUserControl();
            MinimumSize = new Size(550, 532);
            SelecaoFuncionariosControl.ExibirMenuDemitidosMultiEmpresa = true;
            SelecaoFuncionariosControl.HabilitarMultiEmpresa = true;
            // The filter control is subscribed so it can react when multi-company mode changes in
            // the employee selector.
            SelecaoFuncionariosControl.OnChangeMultiEmpresas += new EventHandler(control.SelecaoFuncionariosControl_OnChangeMultiEmpresas);
            AdicionaControleFiltro(control);
        }

        public override FiltroDIRF Filtro
        {
            get
            {
                // Each read builds a fresh filter, and Terceiros is projected to a new list of
                // ids, so changing the returned object does not touch the controls.
                return new FiltroDIRF
                {
                    AnoCalendario = control.AnoCalendario,
                    ApenasFuncionariosDIRF = control.ApenasFuncionariosDIRF,
                    IdsSelecionados = SelecaoFuncionariosControl.Selecionados,
                    TipoOrdenacaoFuncionario = control.TipoOrdenacaoFuncionario,
                    OrdenarPorCPF = control.OrdenarPorCPF,
                    GerarValoresContribuintes = control.GerarContribuintes,
                    EmpresasSelecionadas = SelecaoFuncionariosControl.EmpresasSelecionadas,
                    SepararPorEmpresa = control.SepararPorEmpresa,
                    SomenteTotais = control.SomenteTotais,
                    Terceiros = control.Terceiros.Select(x => x.Id).ToList(),
                    MultiEmpresa = SelecaoFuncionariosControl.MultiEmpresa
                };
            }
            set
            {
                // The value is dereferenced here, so the setter expects a non-null filter.
                control.InicializaControles(value);
                // A null id list keeps the current employee selection instead of clearing it.
                if (value.IdsSelecionados != null)
                {
                    SelecaoFuncionariosControl.Selecionados = value.IdsSelecionados;
                }
            }
        }
        
        public override string FuncaoDocumento
        {
            get { return "NDR"; }
        }

        protected override bool OnControleValido()
        {
            // Because of &&, the base check runs only after the options control has passed its own
            // check.
            return control.ControleValido() && base.OnControleValido();
        }

        public override string BuscaMensagemErro()
        {
            // Only the options control's message is returned, so failures from the base check do
            // not produce a message here.
            return control.BuscaMensagemErro();
        }

        public override void SetFocusNoPrimeiroControle()
        {
            control.SetFocusNoPrimeiroControle();
        }

        /// <summary>
        /// Clearing assigns an empty filter with an empty third-party list instead of null, so the
        /// controls are reset without a null list.
        /// </summary>
        public override void Limpa()
        {
            Filtro = new FiltroDIRF()
            {
                Terceiros = new System.Collections.Generic.List<uint>()
            };
        }
    }
}
