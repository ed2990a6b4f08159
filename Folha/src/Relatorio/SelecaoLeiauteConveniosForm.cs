/*
 * A report-selection dialog for the convenios layout. The constructor adds a filter user control
 * to the base form and turns on multi-company selection in the employee picker. The Filtro
 * property then merges that control's fields with the base form's company and employee selections
 * into one filter object.
 */
namespace Folha.Relatorio {
	using System.Windows.Forms;

	using ELDETEC.Radar.Windows;
	using ELDETEC.Radar.Folha.Biz;
	using ELDETEC.Radar.Folha.Objetos;
    using ELDETEC.Radar.Folha.Relatorio.Leiaute;

    internal sealed class SelecaoLeiauteConveniosForm : ELDETEC.Radar.Windows.SelecaoLeiauteForm {
        private SelecaoLeiauteConveniosUserControl control;

        public SelecaoLeiauteConveniosForm() : base(true, true, true, false) {
            // The control has to exist before AdicionaControleFiltro receives it, because Filtro
            // and OnControleValido both read from this same instance.
            control = new SelecaoLeiauteConveniosUserControl();
            this.SelecaoFuncionariosControl.HabilitarMultiEmpresa = true;
            this.AdicionaControleFiltro(control);
        }

        #region IRelatorioFiltro Members
        public ELDETEC.Radar.Folha.Relatorio.Leiaute.RelatorioConveniosFiltro Filtro {
            get {
                // Each get builds a new filter from the current state of the controls, so a filter
                // read earlier does not reflect later changes in the form.
                RelatorioConveniosFiltro filtro = new ELDETEC.Radar.Folha.Relatorio.Leiaute.RelatorioConveniosFiltro(){
                    Competencia = control.Competencia,
                    CompetenciaCalculo = control.CompetenciaCalculo,
                    TipoFolha = control.TipoFolha,
                    SepararRelatoriosPorEmpresa = control.SepararRelatoriosPorEmpresa,
                    Empresas = this.SelecaoFuncionariosControl.EmpresasSelecionadas,
                    MultiEmpresa = this.SelecaoFuncionariosControl.MultiEmpresa,
                    IdsEmpregados = this.SelecaoFuncionariosControl.Selecionados,
                    TipoMotivoComplementar = control.TipoMotivoComplementar
                };
                return filtro;
            }
        }
        #endregion
        #region implementações
        protected override bool OnControleValido() {
            // Validity depends only on the filter control, and the base implementation is not
            // called in this override.
            return control.ControleValido();
        }
        #endregion implementações
    }
}
