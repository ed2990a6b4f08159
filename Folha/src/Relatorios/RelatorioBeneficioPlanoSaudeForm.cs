/*
 * Filter dialog for health-plan benefit reports, built like RelatorioBeneficioForm but with the
 * function code fixed as "BPS". Filtro combines the user control's values with the base form's
 * selected employees into a new object on each read, and OK is refused while the user control
 * reports an error message.
 */
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Windows.Relatorio;
using System.Windows.Forms;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
    /// <summary>
    /// Form de seleção de filtro de relatório de benefícios do WKRel.
    /// </summary>
    internal sealed class RelatorioBeneficioPlanoSaudeForm : SelecaoLeiauteFormMultiFuncionalidades<RelatorioBeneficioPlanoSaudeFiltro>
    {
        private SelecaoBeneficioPlanoSaudeUserControl control;

        /// <summary>
        /// The base arguments match those of RelatorioBeneficioForm, except that the fourth is
        /// always false here where that form passes habilitarTabModelos.
        /// </summary>
        public RelatorioBeneficioPlanoSaudeForm()
            : base(true, true, true, false, true, false, false)
        {
            this.control = new SelecaoBeneficioPlanoSaudeUserControl();

            this.AdicionaControleFiltro(this.control);
        }

        /// <summary>
        /// Each get builds a new filter, so later edits to the returned object do not reach the
        /// dialog. The setter touches only the user control.
        /// </summary>
        public override RelatorioBeneficioPlanoSaudeFiltro Filtro
        {
            get
            {
                RelatorioBeneficioPlanoSaudeFiltro filtro = new RelatorioBeneficioPlanoSaudeFiltro();
                this.control.PreencheFiltro(filtro);
                filtro.IdsFuncionarios = this.SelecaoFuncionariosControl.Selecionados;
                return filtro;
            }
            set
            {
                this.control.InicializaControle(value);
            }
        }

        public override string FuncaoDocumento
        {
            get { return "BPS"; }
        }

        /// <summary>
        /// Base validation runs only when BuscaMensagemErro returns an empty string; otherwise the
        /// message is shown and OK is refused.
        /// </summary>
        protected override bool OnControleValido()
        {
            string mensagemErro = this.BuscaMensagemErro();
            if (mensagemErro != string.Empty)
            {
                this.MessageBox(mensagemErro, "Radar Folha", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                return false;
            }

            return base.OnControleValido();
        }

        public override string BuscaMensagemErro()
        {
            return this.control.BuscaMensagemErro();
        }

        public override void SetFocusNoPrimeiroControle()
        {
            this.control.SetFocusInPrimeiroControle();
        }
    }
}
