/*
 * Builds a RelatorioResumoCalculoFiltro from a SelecaoResumoCalculoUserControl and the base
 * class's employee selection control. Each Filtro read copies the report options, company choice,
 * dismissed-employee listing and FiltroHistorico into a new object. The setter restores a saved
 * filter into the inner control and the employee selection. Validation requires both the base
 * class's check and the inner control's, and error text and first focus are forwarded to the inner
 * control.
 */
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows.Relatorio;

namespace Folha.Relatorios
{
    internal sealed class SelecaoLeiauteResumoCalculoForm : SelecaoLeiauteFormMultiFuncionalidades<RelatorioResumoCalculoFiltro>
    {
        /// <summary>
        /// Readonly and assigned once in the constructor, then registered through
        /// AdicionaControleFiltro.
        /// </summary>
        private readonly SelecaoResumoCalculoUserControl control;

        public SelecaoLeiauteResumoCalculoForm()
            : base(false, true, true, false, true, true, false)
        {
            control = new SelecaoResumoCalculoUserControl();
            // Sets a 550 by 550 minimum window size, which the other two forms here do not set.
            MinimumSize = new Size(550, 550);
            SelecaoFuncionariosControl.HabilitarMultiEmpresa = true;
            SelecaoFuncionariosControl.ExibirMenuDemitidosMultiEmpresa = true;
            AdicionaControleFiltro(control);

        }

        public override RelatorioResumoCalculoFiltro Filtro
        {
            get
            {
                // Among the forms here, only this one also reads FiltroHistorico from the
                // selection control, alongside MultiEmpresa, Empresas and ListarDemitidos.
                return new RelatorioResumoCalculoFiltro
                {
                    Competencia = control.Competencia,
                    TipoFolha = control.TipoFolha,
                    CompetenciaCalculo = control.CompetenciaCalculo,
                    AgruparPorDepartamento = control.AgruparPorDepartamento,
                    AgruparPorCentroCusto = control.AgruparPorCentroCusto,
                    TotalizarPorClassificacao = control.TotalizarPorClassificacao,
                    ListarRateioCentroCusto = control.ListarRateioCentroCusto,
                    GerarMultiJanelas = control.GerarMultiJanelas,
                    ImprimirSomenteTotais = control.ImprimirSomenteTotais,
                    ImprimirLinhaAssinatura = control.ImprimirLinhaAssinatura,
                    TipoOrdenacaoEvento = control.TipoOrdenacaoEvento,
                    TipoOrdenacaoFuncionario = control.TipoOrdenacaoFuncionario,
                    SepararEventosPorTipo = control.SepararEventosPorTipo,
                    TipoMotivoComplementar = control.TipoMotivoComplementar,
                    QuebrarPagina = control.QuebrarPagina,
                    QuebrarPaginaParaTotais = control.QuebrarPaginaParaTotais,
                    IncluirINSSTerceiros = control.IncluirINSSTerceiros,
                    SomenteCalculosSimulados = control.SomenteCalculosSimulados,
                    Empresas = SelecaoFuncionariosControl.EmpresasSelecionadas,
                    MultiEmpresa = SelecaoFuncionariosControl.MultiEmpresa,
                    IdsFuncionarios = SelecaoFuncionariosControl.Selecionados,
                    ListarDemitidos = SelecaoFuncionariosControl.ExibirDemitidos,
                    FiltroHistorico = SelecaoFuncionariosControl.FiltroHistorico
                };

            }
            set
            {
                control.InicializaControles(value);

                // Null leaves the current selection unchanged. An empty array is still applied,
                // unlike the FGTS form, which skips empty arrays.
                if (value.IdsFuncionarios != null)
                {
                    SelecaoFuncionariosControl.Selecionados = value.IdsFuncionarios;
                }
            }
        }

        protected override bool OnControleValido()
        {
            // The && short-circuits, so if the base check fails, control.ControleValido is not
            // run. Both must return true for the form to be valid.
            return base.OnControleValido() && control.ControleValido();
        }

        public override string BuscaMensagemErro()
        {
            // Error text comes only from the inner control. No company or employee selection check
            // is added here, unlike SelecaoLeiauteMapaTrocoForm.
            return control.BuscaMensagemErro();
        }

        public override void SetFocusNoPrimeiroControle()
        {
            control.SetFocusNoPrimeiroControle();
        }

		public override string FuncaoDocumento => "RCO";
	}
}
