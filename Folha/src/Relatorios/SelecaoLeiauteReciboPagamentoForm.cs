/*
 * Layout selection dialog for payment receipts. It combines the receipt filter control with the
 * base form's third-party selection control. That selection control is set for several companies
 * and a dismissed-employees menu, but without its third-parties tab. Filtro builds a
 * FiltroReciboPagamento from both controls on each read, and its setter passes a filter back to
 * the receipt control. Filters are stored and reloaded under the code "RPG". Validation requires a
 * layout before deferring to the receipt control.
 */
namespace Folha.Relatorios
{
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using WK;
    using ELDETEC.Radar;
    using static ELDETEC.Radar.Folha.Biz.Relatorio.DocumentoReciboPagamento;
    using ELDETEC.Radar.Windows;
    using WK.Windows.Forms;

    internal sealed partial class SelecaoLeiauteReciboPagamentoForm : SelecaoLeiauteForm, ISelecaoLeiauteFiltroMemorizavel
    {
        private readonly SelecaoReciboPagamentosUserControl control;

        /// <summary>
        /// The three arguments are forwarded as base flags; the last two base flags are fixed to
        /// true.
        /// </summary>
        public SelecaoLeiauteReciboPagamentoForm(bool manterFiltro, bool selecaoFuncionarios, bool tabModelos)
            : base(false, manterFiltro, selecaoFuncionarios, tabModelos, false, true, true)
        {
            this.control = new SelecaoReciboPagamentosUserControl();
            this.SelecaoTerceirosControl.ExibirTabTerceiros = false;
            this.SelecaoTerceirosControl.HabilitarMultiEmpresa = true;
            this.SelecaoTerceirosControl.ExibirMenuDemitidosMultiEmpresa = true;
            this.AdicionaControleFiltro(this.control);
        }

        public FiltroReciboPagamento Filtro
        {
            get
            {
                // Each read creates a new object. Competence, ordering, sheet type and the listing
                // options come from the receipt control. Historical filter, multi-company,
                // dismissed listing and the selected companies and employees come from
                // SelecaoTerceirosControl.
                return new FiltroReciboPagamento
                           {
                               Competencia = this.control.Competencia,
                               CompetenciaCalculo = this.control.CompetenciaCalculo,
                               OrdenacaoFuncionario = this.control.TipoOrdenacaoFunc,
                               OrdenacaoEvento = this.control.TipoOrdenacaoEvento,
                               TipoFolha = this.control.TipoFolha,
                               FiltroHistorico = this.SelecaoTerceirosControl.FiltroHistorico,
                               MultiEmpresa = this.SelecaoTerceirosControl.MultiEmpresa,
                               OrdenaPorDepartamento = this.control.OrdenaPorDepartamento,
                               OrdenaPorCentroCusto = this.control.OrdenaPorCentroCusto,
                               ListarRateioCentroCusto = this.control.ListarRateioCentroCusto,
                               TipoMotivoComplementar = this.control.TipoMotivoComplementar,
                               Sequencia = this.control.Sequencia,
                               ListarDemitidos = this.SelecaoTerceirosControl.ExibirDemitidos,
                               DesconsiderarFolhasZeradas = this.control.DesconsiderarFolhasZeradas,
                               SomenteFolhasComIRRF = this.control.SomenteFolhasComIRRF,
                               SepararRelatoriosPorEmpresa = this.control.SepararRelatoriosPorEmpresa,
                               BancoSelecionado = this.control.BancoSelelecionado,
                               EmpresasFuncionariosSelecionados = this.SelecaoTerceirosControl.EmpresasFuncionariosSelecionados
                           };
            }

            set
            {
                // Only the receipt control is initialized from the value; the fields the getter
                // reads from SelecaoTerceirosControl are not applied here.
                this.control.InicializaControles(value);
            }
        }

        protected override bool OnControleValido()
        {
            // A null array, an empty array or a null first entry all count as no layout; the
            // control's own validation runs only after this check passes.
            if (this.Selecionados == null || this.Selecionados.Length == 0 || this.Selecionados[0] == null)
            {
                this.MessageBox("O modelo do relatório deve ser informado.", "Radar Folha", MessageBoxIcon.Asterisk);
                return false;
            }

            return this.control.ControleEhValido();
        }

        #region ISelecaoLeiauteForm Members

        public void SetFiltro(object filtro)
        {
            // A filter object of any other type makes the cast throw InvalidCastException.
            this.Filtro = (FiltroReciboPagamento)filtro;
        }

        #endregion

        #region ISelecaoLeiauteFiltroMemorizavel Members

        /// <summary>
        /// Retorna o último filtro memorizado
        /// </summary>
        /// <returns></returns>
        public object LeFiltro()
        {
            // Uses the same "RPG" code as MemorizaFiltro, so a stored filter is the one read back.
            return this.FiltroMemorizavelBiz.LeFiltro<FiltroReciboPagamento>("RPG");
        }

        /// <summary>
        /// Memoriza o filtro atual
        /// </summary>
        public void MemorizaFiltro()
        {
            // Stores the filter as built by the getter at this moment, including the selection
            // control's values.
            this.FiltroMemorizavelBiz.GravaFiltro<FiltroReciboPagamento>("RPG", this.Filtro);
        }

        /// <summary>
        /// Limpa os campos da tela de seleção do modelador
        /// </summary>
        public void Limpa()
        {
            // Goes through the setter, so InicializaControles receives a new filter with default
            // values.
            this.Filtro = new FiltroReciboPagamento();
        }

        #endregion

        #region ISelecaoLeiauteForm Members

        public void SetFocusNoPrimeiroControle()
        {
            // Focus handling is left to the receipt control.
            this.control.SetFocusNoPrimeiroControle();
        }

        #endregion
    }
}
