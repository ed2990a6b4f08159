/*
 * Provides the selection dialog for the RelacaoPensoesAlimenticias report. It adds a filter user
 * control to the shared layout-selection form, with multi-company employee selection enabled.
 * Filtro merges the control's settings with the selector's companies and employees, and the
 * dialog's validity is decided by the control.
 */
namespace Folha.Relatorio
{
    using System.Collections.Generic;
    using ELDETEC.Radar.Folha.Relatorio.Leiaute;
    using ELDETEC.Radar.Windows;

    internal sealed class SelecaoLeiauteRelacaoPensoesAlimenticiasForm : SelecaoLeiauteForm
    {
        private SelecaoRelacaoPensoesAlimenticiasUserControl control;

        public SelecaoLeiauteRelacaoPensoesAlimenticiasForm()
            : base(true, true, true, false)
        {
            this.control = new SelecaoRelacaoPensoesAlimenticiasUserControl();
            // This lets the employee selector take several companies, and those chosen companies
            // become Filtro.Empresas.
            this.SelecaoFuncionariosControl.HabilitarMultiEmpresa = true;
            base.AdicionaControleFiltro(this.control);
        }

        public RelatorioRelacaoPensoesAlimenticiasFiltro Filtro
        {
            get
            {
                // The control's filter is completed with the selected companies, the multi-company
                // flag and the chosen employee ids, which are copied into a new list.
                RelatorioRelacaoPensoesAlimenticiasFiltro filtro = control.PensoesAlimenticiasFiltro;
                filtro.Empresas = this.SelecaoFuncionariosControl.EmpresasSelecionadas;
                filtro.MultiEmpresa = base.SelecaoFuncionariosControl.MultiEmpresa;
                filtro.IdsEmpregados = new List<uint>(this.SelecaoFuncionariosControl.Selecionados);
                return filtro;
            }
        }

        protected override bool OnControleValido()
        {
            return this.control.ControleValido();
        }
    }
}
