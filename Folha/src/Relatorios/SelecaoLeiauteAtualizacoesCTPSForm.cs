/*
 * Layout selection dialog for CTPS update reports. It adds a filter user control to the base
 * selection form and requires at least one layout and one employee before accepting. The filter is
 * read from that control, with the employees selected in the base form's employee control added on
 * every read. It can be stored and read back under the function code given by FuncaoDocumento
 * through FiltroMemorizavelBiz.
 */
namespace Folha.Relatorios
{
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using WK;
    using ELDETEC.Radar;
    using ELDETEC.Radar.Folha.Objetos;
    using ELDETEC.Radar.Windows;
    using WK.Windows.Forms;

    internal sealed class SelecaoLeiauteAtualizacoesCTPSForm : SelecaoLeiauteForm, ISelecaoLeiauteFiltroMemorizavel
    {
        private readonly SelecaoAtualizacoesCTPSUserControl control;

        /// <summary>
        /// manterFiltro and selecaoFuncionarios are forwarded to the base form; the filter control
        /// is created and added after the base constructor has run.
        /// </summary>
        public SelecaoLeiauteAtualizacoesCTPSForm(bool manterFiltro, bool selecaoFuncionarios)
            : base(false, manterFiltro, selecaoFuncionarios, true, false, false, false)
        {
            this.control = new SelecaoAtualizacoesCTPSUserControl();
            this.AdicionaControleFiltro(this.control);
        }

        public object LeFiltro()
        {
            // Reads the last stored filter for the same code that MemorizaFiltro writes, typed as
            // AnotacaoCTPSFiltro.
            return this.FiltroMemorizavelBiz.LeFiltro<AnotacaoCTPSFiltro>(this.FuncaoDocumento);
        }

        public void Limpa()
        {
            // Resets through the Filtro setter, so the control receives a fresh filter.
            this.Filtro = new AnotacaoCTPSFiltro();
        }

        public void MemorizaFiltro()
        {
            this.FiltroMemorizavelBiz.GravaFiltro(this.FuncaoDocumento, this.Filtro);
        }

        public void SetFiltro(object filtro)
        {
            this.Filtro = (AnotacaoCTPSFiltro)filtro;
        }

        public void SetFocusNoPrimeiroControle()
        {
            this.control.Focus();
        }

        private string FuncaoDocumento
        {
            get { return "RAC"; }
        }

        #region ISelecaoLeiauteForm Members

        public AnotacaoCTPSFiltro Filtro
        {
            get
            {
                // The employee list is added at read time, so each read reflects the current
                // selection.
                var filtro = this.control.Filtro;
                filtro.AdicionaFuncionario(this.SelecaoFuncionariosControl.Selecionados);
                return filtro;
            }
            set { this.control.Filtro = value; }
        }

        #endregion

        /// <summary>
        /// Checks run in order: layouts, then employees, then the control. The first failure shows
        /// a message, moves focus and returns false.
        /// </summary>
        protected override bool OnControleValido()
        {
            if (this.Selecionados == null || this.Selecionados.Length == 0)
            {
                this.MessageBox("Nenhum modelo foi selecionado", "Relatórios de Atualizações CTPS", MessageBoxIcon.Asterisk, MessageBoxButtons.OK);
                ((DataForm)this.FindForm()).SetFocusInPrimeiroControle();
                return false;
            }

            if (this.SelecaoFuncionariosControl.Selecionados.Length == 0)
            {
                ((BaseForm)this.FindForm()).MessageBox("É necessário selecionar pelo menos um empregado.");
                this.SelecaoFuncionariosControl.Focus();
                return false;
            }

            return this.control.ControleEhValido();
        }
    }
}
