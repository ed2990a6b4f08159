/*
 * Lets the user pick a layout and filter for the calculation list report, pairing a
 * report-specific user control with the base class's employee and company panel. The constructor
 * turns on multi-company mode and the Demitidos menu on that panel, then adds the user control.
 * The Filtro getter builds a FiltroRelacaoCalculo from both sources, and the setter writes a
 * stored filter back into them. Validation and focus are delegated to the user control, and
 * FuncaoDocumento supplies the key "RCA".
 */
namespace Folha.Relatorios
{
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using WK.Windows.Forms;
    using ELDETEC.Radar.Windows;
    using ELDETEC.Radar;
    using ELDETEC.Radar.Folha.Relatorio.Leiaute;
    using static ELDETEC.Radar.Folha.Biz.Relatorio.DocumentoRelacaoCalculo;
    using ELDETEC.Radar.Windows.Relatorio;

    /// <summary>
    /// The generic base fixes FiltroRelacaoCalculo as the type of Filtro.
    /// </summary>
    internal sealed class SelecaoLeiauteRelacaoCalculoForm : SelecaoLeiauteFormMultiFuncionalidades<FiltroRelacaoCalculo>
    {
        private readonly SelecaoRelacaoCalculoUserControl control;

        /// <summary>
        /// Passes the same seven base flags as the bank-list screen.
        /// </summary>
        public SelecaoLeiauteRelacaoCalculoForm()
            : base(true, true, true, false, true, false, false)
        {
            // Created before the panel is configured, so the field is already set when
            // AdicionaControleFiltro receives it.
            this.control = new SelecaoRelacaoCalculoUserControl();
            this.SelecaoFuncionariosControl.HabilitarMultiEmpresa = true; // Habilita multi-empresa
            this.SelecaoFuncionariosControl.ExibirMenuDemitidosMultiEmpresa = true; // Habilita o menu Listar Demitidos das multi-empresas
            this.AdicionaControleFiltro(this.control);
        }

        #region Propriedades

        public override FiltroRelacaoCalculo Filtro
        {
            get
            {
                // Each read builds a new object. Employees, companies, MultiEmpresa and
                // ListarDemitidos come from the employee panel, and every other field comes from
                // the user control. AgruparEventos is stored as AgruparEventosPorEmpregado.
                return new FiltroRelacaoCalculo
                           {
                               AgruparEventosPorEmpregado = this.control.AgruparEventos,
                               Competencia = this.control.Competencia,
                               CompetenciaCalculo = this.control.CompetenciaCalculo,
                               GerarMultiJanelas = this.control.GerarMultiJanelas,
                               OrdenacaoFuncionarioCalculo = this.control.OrdenacaoFuncionarioTipo,
                               TipoFolha = this.control.TipoFolha,
                               TipoMotivoComplementar = this.control.TipoMotivoComplementar,
                               Sequencia = this.control.Sequencia,
                               Empresas = this.SelecaoFuncionariosControl.EmpresasSelecionadas,
                               MultiEmpresa = this.SelecaoFuncionariosControl.MultiEmpresa,
                               IdsFuncionarios = this.SelecaoFuncionariosControl.Selecionados,
                               SomenteSimulados = this.control.SomenteSimulados,
                               ListarDemitidos = this.SelecaoFuncionariosControl.ExibirDemitidos
                           };
            }

            // Null periods become an empty Competencia, so an older or empty stored filter can
            // still be shown.
            set
            {
                // Only the user control and the employee selection are restored. Empresas,
                // MultiEmpresa and ListarDemitidos from the stored filter are not written back.
                this.control.AgruparEventos = value.AgruparEventosPorEmpregado;
                // For example, a stored filter with a null Competencia gives the control a new,
                // empty Competencia instead of null.
                this.control.Competencia = value.Competencia ?? new WK.Competencia();
                this.control.CompetenciaCalculo = value.CompetenciaCalculo ?? new WK.Competencia();
                this.control.OrdenacaoFuncionarioTipo = value.OrdenacaoFuncionarioCalculo;
                this.control.TipoFolha = value.TipoFolha;
                this.control.TipoMotivoComplementar = value.TipoMotivoComplementar;
                this.control.SomenteSimulados = value.SomenteSimulados;
                this.control.GerarMultiJanelas = value.GerarMultiJanelas;
                // Sequencia goes through SetCodigo rather than a property, unlike the other
                // fields.
                this.control.SetCodigo(value.Sequencia);
                // When IdsFuncionarios is null, the current employee selection is kept rather than
                // cleared.
                if (value.IdsFuncionarios != null)
                    this.SelecaoFuncionariosControl.Selecionados = value.IdsFuncionarios;
            }
        }
        #endregion

        #region Métodos

        /// <summary>
        /// This screen never provides its own error text. Validation messages come only from the
        /// user control.
        /// </summary>
        public override string BuscaMensagemErro()
        {
            return string.Empty;
        }

        #endregion

        #region Eventos

        protected override bool OnControleValido()
        {
            // Unlike the receipt screen, this form makes no check that a layout was chosen.
            return this.control.ControleEhValido();
        }
        #endregion

        #region ISelecaoLeiauteForm Members

        public override void SetFocusNoPrimeiroControle()
        {
            this.control.SetFocusNoPrimeiroControle();
        }
        #endregion

        /// <summary>
        /// Differs from the bank-list key "RBC", so each screen has its own key.
        /// </summary>
        public override string FuncaoDocumento
        {
            // Key under which this screen's filter is remembered.
            get { return "RCA"; }
        }
    }
}
