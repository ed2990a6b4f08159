/*
 * Builds the filter for a transport-voucher report and validates the user's selection before the
 * report runs. The constructor creates a selection control for the chosen report type and
 * registers it as a filter. Filtro either copies that control's and the third-party selector's
 * state into a new filter or loads a saved filter back into the control. Validation shows the
 * first error message as a warning before deferring to the base form and the control.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using static ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoValeTransporte;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows.Relatorio;
using WK.Windows;

namespace Folha.Relatorios
{
    internal sealed class RelatorioValeTransporteForm :
        SelecaoLeiauteFormMultiFuncionalidades<RelatorioValeTransporteFiltro>
    {
        private readonly SelecaoValeTransporteUserControl control;
        private readonly TipoRelatorioVT tipoRelatorio;

        public RelatorioValeTransporteForm(TipoRelatorioVT tipoRelatorio, bool exibirModelos)
            : base(true, true, true, exibirModelos, true, false, true)
        {
            // The control is given the base form's third-party selector, which the Filtro getter
            // also reads for MultiEmpresa and the employee selections.
            control = new SelecaoValeTransporteUserControl(tipoRelatorio, SelecaoTerceirosControl);
            AdicionaControleFiltro(control);
            this.tipoRelatorio = tipoRelatorio;
        }

        public override RelatorioValeTransporteFiltro Filtro
        {
            get
            {
                // Each read builds a new filter, and ToArray gives it its own arrays of company
                // and line ids.
                return new RelatorioValeTransporteFiltro
                {
                    CompetenciaValeTransporte = control.CompetenciaValeTransporte,
                    IdEmpresas = ((IEnumerable<ushort>)control.TerceirosSelecionados).ToArray(),
                    IdLinhas = ((IEnumerable<ushort>)control.LinhasTransporteSelecionadas).ToArray(),
                    TipoOrdenacaoFuncionario = control.TipoOrdenacaoFuncionario,
                    QuebrarPagina = control.QuebrarPagina,
                    InicioPeriodo = control.InicioPeriodo,
                    TerminoPeriodo = control.TerminoPeriodo,
                    SepararPorEmpresa = control.SepararPorEmpresa,
                    MultiEmpresa = SelecaoTerceirosControl.MultiEmpresa,
                    EmpresasFuncionariosSelecionados = SelecaoTerceirosControl.EmpresasFuncionariosSelecionados,
                    OrdenarPorDepartamentos = control.OrdenarPorDepartamento,
                    SomenteLancamentosManuais = control.SomenteLancamentosManuais
                };
            }
            set
            {
                control.InicializaControles(value);
                // After the control is initialized, the filter's company-to-employees map is
                // replaced by one entry: the current company with value.IdsFuncionarios.
                value.EmpresasFuncionariosSelecionados = new Dictionary<AbreEmpresaResult, uint[]>
                {
                    { RadarInstance.EmpresaAtual, value.IdsFuncionarios }
                };
            }
        }

        public override string FuncaoDocumento
        {
            get
            {
                // TimesheetVT and any type not listed get an empty code.
                switch (tipoRelatorio)
                {
                    case TipoRelatorioVT.TimesheetVT:
                        return string.Empty;
                    case TipoRelatorioVT.ValeTransporteAnalitico:
                        return "VTA";
                    case TipoRelatorioVT.ValeTransporteSintetico:
                        return "VTS";
                    case TipoRelatorioVT.RelacaoDeFuncionariosQueRecebemVT:
                        return "VTR";
                    case TipoRelatorioVT.ListaListaDevedores:
                        return "RVT";
                    default:
                        return string.Empty;
                }
            }
        }

        protected override bool OnControleValido()
        {
            var msg = BuscaMensagemErro();

            // A non-empty message stops validation here, so the base and control checks run only
            // when BuscaMensagemErro returns an empty string.
            if (msg != string.Empty)
            {
                MessageBox(msg, "Radar Folha", MessageBoxIcon.Warning, MessageBoxButtons.OK);
                return false;
            }
            return base.OnControleValido() && control.ControleValido();
        }

        public override string BuscaMensagemErro()
        {
            // In single-company mode at least one employee must be selected; on failure the
            // selection tab is shown so the user can pick one.
            if (!SelecaoTerceirosControl.MultiEmpresa && SelecaoTerceirosControl.Selecionados.Length == 0)
            {
                SelecionaTabPage(TabSelecao);
                return $"Nenhum {Funcionario.DescricaoTela} foi selecionado";
            }


            // Otherwise the control's own message decides, possibly empty.
            return control.BuscaMensagemErro();
        }

        public override void SetFocusNoPrimeiroControle()
        {
            control.Focus();
        }
    }
}
