/*
 * Collects only the employees for the RQC report. The employee selector itself becomes the filter
 * control, and BuscaMensagemErro blocks the run when no employee is selected.
 */
using System.Linq;
using ELDETEC.Radar.Windows.Relatorio;

namespace Folha.Relatorios
{
    /// <summary>
    /// Choice of the relation of the qualificação cadastral returns (RQC): the employees in the tab Filtro. Its caller:
    /// RelatorioQualificacaoRetorno.
    /// </summary>
    internal sealed class SelecaoLeiauteQualificacaoRetornoForm : SelecaoLeiauteFormMultiFuncionalidades<FiltroEmpregados>
    {
        public SelecaoLeiauteQualificacaoRetornoForm()
            : base(true, true, false)
        {
            // The selector is added as the filter control, which is why the tab is renamed
            // afterwards.
            AdicionaControleFiltro(SelecaoFuncionariosControl);
            TabFiltro.Text = "Empregados";
        }

        public override FiltroEmpregados Filtro
        {
            get { return new FiltroEmpregados { IdsFuncionarios = SelecaoFuncionariosControl.Selecionados }; }
            set
            {
                // Null ids are passed through to the selector unchanged.
                if (value != null)
                    SelecaoFuncionariosControl.Selecionados = value.IdsFuncionarios;
            }
        }

        public override string FuncaoDocumento
        {
            get { return "RQC"; }
        }

        public override string BuscaMensagemErro()
        {
            // Any() requires a non-null Selecionados. Any selected employee makes the filter
            // valid.
            return SelecaoFuncionariosControl.Selecionados.Any() ? string.Empty : "Nenhum empregado foi selecionado.";
        }
    }
}
