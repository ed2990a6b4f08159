/*
 * Selection form for the INSS contribution report. The filter starts from the option control and
 * receives the selected companies, the multi-company flag and the selected employee ids from the
 * employee selection, which has OcultarEmpregados set. Validation and the error message come from
 * the option control. PorOrigem chooses the function key.
 */
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;
using ELDETEC.Radar.Windows.Relatorio.Leiaute;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;

namespace Folha.Relatorios
{
    internal sealed class SelecaoLeiauteRelacaoCmpINSSForm : SelecaoLeiauteFormMultiFuncionalidades<RelatorioRelacaoCmpINSSFiltro>
    {
        private SelecaoRelacaoCmpINSSUserControl control;

        ///<summary>
        /// Flag para informar se será por origem ou o número da GPS caso seja false.
        ///</summary>
        public bool PorOrigem;

        public SelecaoLeiauteRelacaoCmpINSSForm() : 
            base(true, true, true, false, true, false, false)
        {
            control = new SelecaoRelacaoCmpINSSUserControl();

            this.SelecaoFuncionariosControl.HabilitarMultiEmpresa = true;
            this.SelecaoFuncionariosControl.OcultarEmpregados = true;
            this.AdicionaControleFiltro(control);
        }

        public override RelatorioRelacaoCmpINSSFiltro Filtro
        {
            get
            {
                // Starts from the control's filter object and overwrites its company and employee
                // fields.
                RelatorioRelacaoCmpINSSFiltro filtro = control.CmpINSSFiltro;
                filtro.Empresas = SelecaoFuncionariosControl.EmpresasSelecionadas;
                filtro.MultiEmpresa = SelecaoFuncionariosControl.MultiEmpresa;
                // The selected ids are copied into a new List, so later selection changes do not
                // alter this filter.
                filtro.IdsEmpregados = new System.Collections.Generic.List<uint>(SelecaoFuncionariosControl.Selecionados);
                return filtro;
            }
            set
            {
                control.InicializaControles(value);
                // A restored filter may have no IdsEmpregados; no employees are selected then.
                SelecaoFuncionariosControl.Selecionados = value.IdsEmpregados != null ? value.IdsEmpregados.ToArray() : new uint[0];
            }
        }

        protected override bool OnControleValido()
        {
            return control.ControleValido();
        }

        public override string BuscaMensagemErro()
        {
            return control.BuscaMensagemErro();
        }

        public override string FuncaoDocumento
        {
            get
            {
                // PorOrigem true gives "CIO" and false gives "CIG", so each mode has its own key.
                return PorOrigem ? "CIO" : "CIG";
            }
        }

        public override void SetFocusNoPrimeiroControle()
        {
            control.SetFocusNoPrimeiroControle();
        }
    }
}
