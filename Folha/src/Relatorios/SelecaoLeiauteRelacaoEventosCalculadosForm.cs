/*
 * Lets the user pick a layout and filter for the calculated-events reports, with one class serving
 * the variants chosen by TipoRelatorioEventoCalculado. The constructor builds the user control for
 * the given variant, sets a minimum size, enables the multi-company options on the employee panel,
 * adds the control and keeps the variant for FuncaoDocumento. The Filtro getter combines the
 * panel's employees and companies with the user control's fields. The setter hands a stored filter
 * to the control and restores employees when present. Validation, error text and focus are
 * delegated to the user control, and Limpa resets through the setter.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using System.Linq;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using Folha.Relatorio;
using ELDETEC.Radar.Windows.Relatorio;

namespace Folha.Relatorios
{
    internal sealed class SelecaoLeiauteRelacaoEventosCalculadosForm : SelecaoLeiauteFormMultiFuncionalidades<FiltroEventosCalculados>
    {
        /// <summary>
        /// Built once in the constructor for the chosen variant. It supplies every filter field
        /// except employees, companies and MultiEmpresa.
        /// </summary>
        private RelacaoEventosCalculadosUserControl control;
        /// <summary>
        /// Read only by FuncaoDocumento, to pick the storage key.
        /// </summary>
        private readonly TipoRelatorioEventoCalculado tipoRelatorio;

        /// <summary>
        /// The base flags match the calculation list screen except the first, which is false here.
        /// </summary>
        public SelecaoLeiauteRelacaoEventosCalculadosForm(ELDETEC.Radar.Relatorio.Leiaute.TipoModelador tipoModelador, TipoRelatorioEventoCalculado tipoRelEvenCalc)
            : base(false, true, true, false, true, false, false)
        {
            // The user control takes the report type so it can adapt its fields. The same type is
            // kept to choose the storage key.
            this.control = new RelacaoEventosCalculadosUserControl(tipoRelEvenCalc);

            // Minimum size keeps the event list and employee panel usable.
            this.MinimumSize = new System.Drawing.Size(450, 500);

            this.SelecaoFuncionariosControl.HabilitarMultiEmpresa = true; // Habilita multi-empresa
            this.SelecaoFuncionariosControl.ExibirMenuDemitidosMultiEmpresa = true; // Habilita menu Demitidos das multi-empresas
            this.AdicionaControleFiltro(this.control);
            // Stored last. Because the field is readonly, it can only be set in the constructor.
            this.tipoRelatorio = tipoRelEvenCalc;
        }
        #region Propriedades
        public override FiltroEventosCalculados Filtro
        {
            get
            {
                // ToArray copies the selected event ids into a new array, so later changes in the
                // control do not alter a returned filter. Competencia is taken from
                // CompetenciaReferencia.
                return new FiltroEventosCalculados
                {
                    FuncsSelecionados = this.SelecaoFuncionariosControl.Selecionados,
                    EventosSelecionados = this.control.IdsEventosSelecionados.ToArray(),
                    TipoOrdenacaoEventosSelecionada = this.control.TipoOrdenaçaoEvento,
                    TipoOrdenacaoFuncionarioSelecionada = this.control.TipoOrdenacaoFuncionarioSelecionada,
                    TipoFolhaSelecionada = this.control.TipoFolhaSelecionada,
                    CompetenciaCalculoInicial = this.control.CompetenciaCalculoInicial,
                    CompetenciaCalculoFinal = this.control.CompetenciaCalculoFinal,
                    Competencia = this.control.CompetenciaReferencia,
                    IdCalculoReferencia = this.control.IdCalculoReferencia,
                    MultiEmpresa = this.SelecaoFuncionariosControl.MultiEmpresa,
                    Empresas = this.SelecaoFuncionariosControl.EmpresasSelecionadas,
                    GerarMultiJanelas = this.control.GerarMultiJanelas,
                    TipoMotivoComplementar = this.control.TipoMotivoComplementar,
                    EhValorReferencia = this.control.EhValorReferencia,
                    SomenteSimulados = this.control.SomenteSimulados,
                    ListarRateioCentroCusto = this.control.ListarRateioCentroCusto,
                    ListarSemQuebraPag = this.control.ListarSemQuebraPag
                };
            }

            set
            {
                // InicializaControles receives the whole filter, including the periods and event
                // list that Limpa fills with empty values.
                this.control.InicializaControles(value);
                // A stored filter without employees leaves the current selection untouched.
                if (value.FuncsSelecionados != null)
                {
                    this.SelecaoFuncionariosControl.Selecionados = value.FuncsSelecionados;
                }
            }
        }
        #endregion

        #region Propriedades Sobrepostas

        public override string FuncaoDocumento
        {
            get
            {
                // Each report variant keeps its own remembered filter. Any other type gets an
                // empty key, which gives no separate storage for that variant.
                switch (this.tipoRelatorio)
                {
                    case TipoRelatorioEventoCalculado.RelEveCalculado:
                        return "REC";
                    // For example, a form built with FichaFinanceiraPorFuncionario returns "FEC".
                    case TipoRelatorioEventoCalculado.FichaFinanceiraPorFuncionario:
                        return "FEC";
                    case TipoRelatorioEventoCalculado.FichaFinanceiraPorEventoCalculado:
                        return "FCE";
                    default:
                        return string.Empty;
                }
            }
        }
        #endregion

        #region Eventos
        protected override bool OnControleValido()
        {
            // Only the user control is checked, and no layout-selection check is made here.
            return this.control.ControleEhValido();
        }

        public override string BuscaMensagemErro()
        {
            // Error text comes from the user control, unlike the calculation list screen, which
            // returns an empty string.
            return this.control.BuscaMensagemErro();
        }
        #endregion

        #region Métodos Sobrepostos

        public override void SetFocusNoPrimeiroControle()
        {
            this.control.SetFocusNoPrimeiroControle();
        }

        /// <summary>
        /// FuncsSelecionados stays null in the new filter, so by the setter's rule the current
        /// employee selection is kept, not cleared.
        /// </summary>
        public override void Limpa()
        {
            // The periods and event list are set to empty values so that the setter never receives
            // nulls for them.
            this.Filtro = new FiltroEventosCalculados
            {
                Competencia = new WK.Competencia(),
                CompetenciaCalculoFinal = new WK.Competencia(),
                CompetenciaCalculoInicial = new WK.Competencia(),
                EventosSelecionados = new ushort[] { }
            };
        }
        #endregion
    }
}
