/*
 * Provides the layout-selection dialog for the accounting postings report. It places a
 * FiltroContabilizacoesUserControl on the base form and exposes that control's filter and
 * validity.
 */
namespace Folha.Relatorio.WinForms
{
    using ELDETEC.Radar.Folha.Objetos;
    using ELDETEC.Radar.Windows;
    using ELDETEC.Windows.Forms;

    internal sealed class SelecaoLeiauteContabilizacoesForm : SelecaoLeiauteRelatorioForm
    {
        private FiltroContabilizacoesUserControl control;

        public SelecaoLeiauteContabilizacoesForm()
        {
            this.control = new FiltroContabilizacoesUserControl();
            base.AdicionaControleFiltro(this.control);
        }

        public EventoContabilizadoFiltro Filtro
		{
			get
			{
                return this.control.EventoContabilizadoFiltro;
			}
		}

        protected override bool OnControleValido()
        {
            // Validity is read from the control's IControleValidavel property, and an invalid
            // control makes the override return false.
            return ((IControleValidavel)this.control).ControleValido;
        }
    }
}
