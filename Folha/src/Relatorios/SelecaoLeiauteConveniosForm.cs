/*
 * Selection dialog for the agreements report, built on the generic layout form typed with
 * RelatorioConveniosFiltro. It combines a SelecaoLeiauteConveniosUserControl, which holds the
 * period and payroll options, with the inherited employee selection control set to allow several
 * companies. Filtro merges both into one filter. Validation, error text and focus are delegated to
 * the user control.
 */
#region Usings

using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows.Relatorio;

#endregion

namespace Folha.Relatorios
{
    internal sealed class SelecaoLeiauteConveniosForm : SelecaoLeiauteFormMultiFuncionalidades<RelatorioConveniosFiltro>
    {
        #region Atributos

        /// <summary>
        /// The form's only own filter control; it is created in the constructor and read by every
        /// override.
        /// </summary>
        private SelecaoLeiauteConveniosUserControl control;

        #endregion

        #region SelecaoLeiauteConveniosForm

        /// <summary>
        /// Initialize a new instance of SelecaoLeiauteConveniosForm class.
        /// </summary>
        public SelecaoLeiauteConveniosForm()
            : base(true, true, true, false, true, false, false)
        {
            this.control = new SelecaoLeiauteConveniosUserControl();
            // Multi-company selection must be on so Empresas can list several companies for the
            // per-company output in RelatorioConvenios.
            this.SelecaoFuncionariosControl.HabilitarMultiEmpresa = true;
            this.AdicionaControleFiltro(this.control);
        }

        #endregion

        #region Propriedades

        public override RelatorioConveniosFiltro Filtro
        {
            get
            {
                // Built fresh on each read: period and payroll fields come from the user control,
                // companies and employees from the inherited selection control.
                return new RelatorioConveniosFiltro
                {
                    Competencia = this.control.Competencia,
                    CompetenciaCalculo = this.control.CompetenciaCalculo,
                    TipoFolha = this.control.TipoFolha,
                    SepararRelatoriosPorEmpresa = this.control.SepararRelatoriosPorEmpresa,
                    Empresas = this.SelecaoFuncionariosControl.EmpresasSelecionadas,
                    MultiEmpresa = this.SelecaoFuncionariosControl.MultiEmpresa,
                    IdsEmpregados = this.SelecaoFuncionariosControl.Selecionados,
                    TipoMotivoComplementar = this.control.TipoMotivoComplementar
                };
            }
            // The setter reinitializes only the user control; company and employee selections are
            // not restored through it.
            set { this.control.InicializaControles(value); }
        }

        #endregion

        #region Metodos

        protected override bool OnControleValido()
        {
            // Validity comes from the user control alone; the base form's check is not combined
            // here.
            return control.ControleValido();
        }

        /// <summary>
        /// Error text comes from the same control that decides validity.
        /// </summary>
        public override string BuscaMensagemErro()
        {
            return control.BuscaMensagemErro();
        }

        public override void SetFocusNoPrimeiroControle()
        {
            control.SetFocusNoPrimeiroControle();
        }

        #endregion Metodos

        #region Functions

        /// <summary>
        /// Gets a valor que definem em que função do DAT este form será utilizado.
        /// </summary>
        public override string FuncaoDocumento
        {
            // Matches the "CNV" function that RelatorioConvenios passes to the report
            // configurator.
            get { return "CNV"; }
        }

        #endregion
    }
}
