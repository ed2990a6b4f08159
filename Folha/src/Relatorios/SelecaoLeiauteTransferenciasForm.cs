/*
 * Selection dialog for the transfers report. It embeds a SelecaoLeiauteTransferenciasUserControl
 * as its filter panel and converts between that control and RelatorioTransferenciasFiltro.
 * Reading, storing, clearing and applying filters all pass through the Filtro property. Memorized
 * filters use the TNF code that RelatorioTransferencias also gives the configurator.
 */
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.ExportacaoAutomatica;
using Folha.Relatorios;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;

namespace Folha.Relatorios
{
    internal sealed class SelecaoLeiauteTransferenciasForm : SelecaoLeiauteForm, ISelecaoLeiauteExportacaoAutomatica
    {
        private readonly SelecaoLeiauteTransferenciasUserControl control;

        public SelecaoLeiauteTransferenciasForm(): base(true, true, false, false, true, false, false)
        {
            control = new SelecaoLeiauteTransferenciasUserControl();

            this.AdicionaControleFiltro(control);
        } //Construtor

        /// <summary>
        /// Each get builds a new filter from the control's current values, so later edits do not
        /// change a filter already handed out. Each set pushes every field back into the control.
        /// </summary>
        public RelatorioTransferenciasFiltro Filtro
        {
            get
            {
                return new RelatorioTransferenciasFiltro()
                {
                    DataInicial = control.DataInicial,
                    DataFinal = control.DataFinal,
                    TipoTransferencia = control.TipoTransferencia,
                    ConsiderarCadastroEmpregados = control.ConsiderarCadastroEmpregados
                };
            }
            set
            {
                control.InicializaControles(value);
            }
        }
        public string BuscaMensagemErro()
        {
            return control.BuscaMensagemErro();
        }


        public object GetFiltroRelatorio()
        {
            return this.Filtro;
        }

        public object LeFiltro()
        {
            // Reads the stored filter under TNF, the same key MemorizaFiltro writes.
            return this.FiltroMemorizavelBiz.LeFiltro<RelatorioTransferenciasFiltro>("TNF");
        }

        public void Limpa()
        {
            // Clears the panel by applying a default-constructed filter through the setter.
            this.Filtro = new RelatorioTransferenciasFiltro();
        }

        public void MemorizaFiltro()
        {
            this.FiltroMemorizavelBiz.GravaFiltro<RelatorioTransferenciasFiltro>("TNF", Filtro);
        }

        public void SetFiltro(object filtro)
        {
            // The object must be a RelatorioTransferenciasFiltro, or the cast throws.
            this.Filtro = (RelatorioTransferenciasFiltro)filtro;
        }

        public void SetFocusNoPrimeiroControle()
        {
            control.SetFocusNoPrimeiroControle();
        }

        /// <summary>
        /// Validation is delegated to the control, which shows its own message box and focuses the
        /// initial date when it fails.
        /// </summary>
        protected override bool OnControleValido()
        {
            return control.ControleValido();
        }
    }
}
