/*
 * Defines the selection dialog for accounting-entry (CTB) reports. An embedded
 * SelecaoContabilizacoesUserControl supplies the EventoContabilizadoFiltroRelatorio, its validity
 * and its error message, and the base form hosts it.
 */
using System.Windows.Forms;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz.Relatorio; using static ELDETEC.Radar.Folha.Biz.Relatorio.DocumentoContabil;
using ELDETEC.Radar.Windows.Relatorio;

namespace Folha.Relatorios
{
    sealed class SelecaoLeiauteContabilizacoesForm : SelecaoLeiauteFormMultiFuncionalidades<EventoContabilizadoFiltroRelatorio>
    {
        private SelecaoContabilizacoesUserControl control;

        public SelecaoLeiauteContabilizacoesForm()
            : base(false, true, false, false, true, false, false)
        {
            // The control must exist before AdicionaControleFiltro registers it with the base
            // form.
            this.control = new SelecaoContabilizacoesUserControl();

            AdicionaControleFiltro(this.control);
        }

        public override EventoContabilizadoFiltroRelatorio Filtro
        {
            get
            {
                // Each read returns the filter the control produces at that moment. The setter
                // only initializes the control from a given filter.
                return control.EventoContabilizadoFiltro;
            }

            set
            {
                this.control.InicializaControles(value);
            }
        }

        public override string FuncaoDocumento
        {
            get
            {
                return "CTB";
            }
        }

        public override string BuscaMensagemErro()
        {
            // Error text comes from the control that performs the validation.
            return this.control.BuscaMensagemErro();
        }

        protected override bool OnControleValido()
        {
            // Validity depends only on the control, read through its IControleValidavel interface.
            // base.OnControleValido is not consulted here.
            return ((IControleValidavel)control).ControleValido;
        }
        
        #region IControleParaSelecaoLeiaute Members

        public override void SetFocusNoPrimeiroControle()
        {
            this.control.Focus();
        }

        #endregion 
    }
}
