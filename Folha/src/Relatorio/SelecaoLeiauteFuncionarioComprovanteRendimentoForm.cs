/*
 * Layout-selection form that adds a SelecaoComprovanteRendimentosUserControl to the base form's
 * filter area and turns on multi-company selection. Validation checks the selection first and then
 * defers to the control and the base form. Filtro builds a FiltroDIRF from the control's current
 * values and the selected employee ids.
 */
namespace Folha.Relatorio
{
    using ELDETEC.Radar.Folha.Relatorio.Leiaute;
    using ELDETEC.Radar.Windows;
    using ELDETEC.Windows.Forms;

    public class SelecaoLeiauteFuncionarioComprovanteRendimentoForm : SelecaoLeiauteForm
    {
        private SelecaoComprovanteRendimentosUserControl control;

        public SelecaoLeiauteFuncionarioComprovanteRendimentoForm() : base(false, true, true, true)
        {
            this.control = new SelecaoComprovanteRendimentosUserControl();
            // Multi-company mode lets the user choose companies instead of employees, and
            // OnControleValido checks whichever list applies.
            base.SelecaoFuncionariosControl.HabilitarMultiEmpresa = true;
            base.AdicionaControleFiltro(this.control);
        }

        protected override bool OnControleValido()
        {
            // When contributor values are generated, the employee and company checks are skipped
            // entirely.
            if (!this.Filtro.GerarValoresContribuintes)
            {
                if (!base.SelecaoFuncionariosControl.MultiEmpresa)
                {
                    if (base.SelecaoFuncionariosControl.Selecionados.Length == 0)
                    {
                        ((BaseForm) base.FindForm()).MessageBox("Nenhum empregado foi selecionado para geração do relatório");
                        return false;
                    }
                }
                else if (base.SelecaoFuncionariosControl.EmpresasSelecionadas.Length == 0)
                {
                    ((BaseForm) base.FindForm()).MessageBox("Nenhuma empresa foi selecionado para geração do relatório");
                    return false;
                }
            }
            // Short-circuits, so the base validation runs only if the control's own check passes.
            return (this.control.ControleEhValido() && base.OnControleValido());
        }

        public FiltroDIRF Filtro
        {
            get
            {
                // A new filter is built on each read, so it always reflects the control's current
                // state.
                return new FiltroDIRF { 
                    AnoBase = this.control.AnoCalendario, 
                    ApenasFuncionariosDIRF = this.control.ApenasDIRF, 
                    IdResponsavel = this.control.IdResponsavel, 
                    GerarValoresContribuintes = this.control.GerarContribuintesIndividuais, 
                    TipoOrdenacaoFuncionario = this.control.TipoOrdenacaoFuncionario, 
                    OrdenarPorCPF = this.control.OrdenarPorCPF, 
                    IdsSelecionados = base.SelecaoFuncionariosControl.Selecionados
                 };
            }
        }
    }
}
