/*
 * Selection dialog for the RPCI report. It embeds a SelecaoRPCIUserControl as its filter panel and
 * exposes that control's payment filter and grouping flag. The filter is stored and restored under
 * function code RPC, the same code RelatorioRPCI registers for its layout.
 */
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;

namespace Folha.Relatorios
{
    internal sealed class SelecaoRPCIForm : SelecaoLeiauteForm, 
                                            ISelecaoLeiauteFiltroMemorizavel
    {
        private SelecaoRPCIUserControl control;

        public SelecaoRPCIForm()
            : base(false, true, false, true, false, false, false)
        {
            control = new SelecaoRPCIUserControl();
            AdicionaControleFiltro(control);
        }

        public PagtoTerceiroFiltro Filtro
        {
            get { return control.Filtro; }
            // Setting the filter reinitializes the control, so Limpa and SetFiltro refresh the
            // displayed fields through this setter.
            set { control.InicializaControle(value); }
        }

        public bool Agrupar { get { return control.Agrupar; } }

        protected override bool OnControleValido()
        {
            // Uses & rather than &&, so control.ValidaCampos still runs when the base validation
            // has already failed.
            return base.OnControleValido() & control.ValidaCampos();
        }

        #region Implementação de ISelecaoLeiauteFiltroMemorizavel

        public string FuncaoDocumento { get { return "RPC"; } }

        public object LeFiltro()
        {
            return FiltroMemorizavelBiz.LeFiltro<PagtoTerceiroFiltro>(FuncaoDocumento);
        }

        public void MemorizaFiltro()
        {
            FiltroMemorizavelBiz.GravaFiltro<PagtoTerceiroFiltro>(FuncaoDocumento, Filtro);
        }

        public void Limpa()
        {
            Filtro = new PagtoTerceiroFiltro();
        }

        public void SetFocusNoPrimeiroControle()
        {
            control.Focus();
        }

        public void SetFiltro(object filtro)
        {
            // The cast throws InvalidCastException for any object that is not a
            // PagtoTerceiroFiltro, while null passes through to the control.
            Filtro = (PagtoTerceiroFiltro)filtro;
        }

        #endregion
    }
}
