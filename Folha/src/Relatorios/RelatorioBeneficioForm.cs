/*
 * Filter dialog for benefit reports. It pairs a SelecaoBeneficioUserControl with the base form's
 * employee selection, and the caller supplies the function code. Filtro builds a new
 * RelatorioBeneficioFiltro on each read, and validation refuses OK while the user control returns
 * a non-empty error message.
 */
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Windows.Relatorio;
using System.Windows.Forms;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
    /// <summary>
    /// Form de seleção de filtro de relatório de benefícios do WKRel.
    /// </summary>
    internal sealed class RelatorioBeneficioForm : SelecaoLeiauteFormMultiFuncionalidades<RelatorioBeneficioFiltro>
    {
        private SelecaoBeneficioUserControl control;
        private string funcaoAtual;

        /// <summary>
        /// funcao becomes FuncaoDocumento (callers pass "BNL" or "BND"). temOrdenacao goes to the
        /// user control, and habilitarTabModelos is forwarded to the base form.
        /// </summary>
        public RelatorioBeneficioForm(string funcao, bool temOrdenacao, bool habilitarTabModelos)
            : base(true, true, true, habilitarTabModelos, true, false, false)
        {
            this.funcaoAtual = funcao;
            this.control = new SelecaoBeneficioUserControl(temOrdenacao);

            this.AdicionaControleFiltro(this.control);
        }

        /// <summary>
        /// Each get returns a fresh object with the employee ids taken from the base form's
        /// selection. The setter only initialises the user control and leaves the employee
        /// selection as it is.
        /// </summary>
        public override RelatorioBeneficioFiltro Filtro
        {
            get
            {
                RelatorioBeneficioFiltro filtro = new RelatorioBeneficioFiltro();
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
            get { return this.funcaoAtual; }
        }

        /// <summary>
        /// An empty message means the input is valid. Any other text is shown and OK is refused
        /// before base validation runs.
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
