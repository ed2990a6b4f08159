/*
 * Selection form for the alimony report. The filter starts from the option control and receives
 * the selected companies, the multi-company flag and the selected employee ids from a
 * multi-company employee selection. Validation and the error message come from the option control,
 * and the function key is DocumentoPensaoAlimenticia.FUNCAO.
 */
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;
using ELDETEC.Radar.Windows.Relatorio.Leiaute;
using ELDETEC.Radar.Folha.Biz.Relatorio;

namespace Folha.Relatorios
{
    internal sealed class SelecaoLeiauteRelacaoPensoesAlimenticiasForm : SelecaoLeiauteFormMultiFuncionalidades<RelatorioRelacaoPensoesAlimenticiasFiltro>
    {
        private readonly SelecaoRelacaoPensoesAlimenticiasUserControl control;

        public SelecaoLeiauteRelacaoPensoesAlimenticiasForm()
            : base(true, true, true, false, true, false, false)
        {
            control = new SelecaoRelacaoPensoesAlimenticiasUserControl();
            this.SelecaoFuncionariosControl.HabilitarMultiEmpresa = true;
            this.AdicionaControleFiltro(control);
        }

        public override RelatorioRelacaoPensoesAlimenticiasFiltro Filtro
        {
            get
            {
                // Starts from the control's filter object and overwrites its company and employee
                // fields.
                RelatorioRelacaoPensoesAlimenticiasFiltro filtro = control.PensoesAlimenticiasFiltro;
                filtro.Empresas = SelecaoFuncionariosControl.EmpresasSelecionadas;
                filtro.MultiEmpresa = SelecaoFuncionariosControl.MultiEmpresa;
                // The selected ids are copied into a new List, so later selection changes do not
                // alter this filter.
                filtro.IdsEmpregados = new System.Collections.Generic.List<uint>(SelecaoFuncionariosControl.Selecionados);
                return filtro;
            }
            set
            {
                // The option control is restored first, then the employee selection from
                // IdsEmpregados.
                control.InicializaControles(value);
                SelecaoFuncionariosControl.Selecionados = value.IdsEmpregados.ToArray();
            }
        }

        public override string FuncaoDocumento
        {
            get
            {
                // Uses the report document's own function constant as the key.
                return DocumentoPensaoAlimenticia.FUNCAO;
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

        public override void SetFocusNoPrimeiroControle()
        {
            control.SetFocusNoPrimeiroControle();
        }
    }
}
