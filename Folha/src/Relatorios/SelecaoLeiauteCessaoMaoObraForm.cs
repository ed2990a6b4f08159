/*
 * Layout selection dialog for the cessão de mão-de-obra report. It adds its filter user control to
 * the base form, exposes that control's filter read-only and leaves validation to the control.
 */
using System.Windows.Forms;
using System.Windows.Forms.Design;
using WK;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;

namespace Folha.Relatorios
{
    internal sealed class SelecaoLeiauteCessaoMaoObraForm : SelecaoLeiauteForm
    {
        private SelecaoCessaoMaoObraUserControl control;
        public SelecaoLeiauteCessaoMaoObraForm()
            : base(false, true, false, false, false, false, false)
        {
            this.control = new SelecaoCessaoMaoObraUserControl();
            this.AdicionaControleFiltro(control);
        }

        /// <summary>
        /// Read by RelatorioCessaoMaoObra after each OK to build the report document.
        /// </summary>
        public FiltroCessaoMaoObra Filtro
        {
            get
            {
                return this.control.Filtro;
            }
        }

        protected override bool OnControleValido()
        {
            return this.control.ControleValido();
        }
    }

}
