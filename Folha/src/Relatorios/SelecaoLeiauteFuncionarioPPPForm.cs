/*
 * Selection form for the PPP report. Its base is created with its first flag false. It adds a PPP
 * option control and builds a FiltroPPP from the branch, the selected employees, the calendar year
 * and ManterDadosCadastrais. That filter is saved and read under the key "PPP". Validation checks
 * only that a layout model is chosen.
 */
using System.Windows.Forms;

using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;


namespace Folha.Relatorios
{
    /// <summary>
    /// Form para relatório de PPP
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    internal sealed class SelecaoLeiauteFuncionarioPPPForm : SelecaoLeiauteForm, ISelecaoLeiauteFiltroMemorizavel
    {
        private SelecaoLeiauteFuncionarioPPPUserControl control;

        public SelecaoLeiauteFuncionarioPPPForm(bool manterFiltro)
            : base(false, manterFiltro, true, true, false, false, false)
        {
            control = new SelecaoLeiauteFuncionarioPPPUserControl();
            this.AdicionaControleFiltro(control);
            
            this.Text = "Perfil Profissiográfico Previdenciário - PPP";
        }

        protected override bool OnControleValido()
        {
            // A null or empty model selection shows a message, moves focus to the form's first
            // control and blocks the report. The employee selection is not checked here.
            if (this.Selecionados == null || this.Selecionados.Length == 0)
            {
                base.MessageBox("Nenhum modelo foi selecionado", "Relatórios de PPP", MessageBoxIcon.Information,
                                MessageBoxButtons.OK);
                (this.FindForm() as DataForm).SetFocusInPrimeiroControle();
                return false;
            }
            return true;
        }

        public object LeFiltro()
        {
            return FiltroMemorizavelBiz.LeFiltro<FiltroPPP>("PPP");
        }

        public void MemorizaFiltro()
        {
            FiltroMemorizavelBiz.GravaFiltro<FiltroPPP>("PPP", this.Filtro);
        }

        public void Limpa()
        {
            // Clearing goes through the setter with a default FiltroPPP.
            this.Filtro= new FiltroPPP();
        }

        public void SetFocusNoPrimeiroControle()
        {
            control.SetFocusNoPrimeiroControle();
        }

        public void SetFiltro(object filtro)
        {
            this.Filtro = (FiltroPPP)filtro;
        }

        public FiltroPPP Filtro
        {
            get
            {
                // A new FiltroPPP is built on every read from the option control and the employee
                // selection.
                return new FiltroPPP()
                {
                    Filial = this.control.IDFilial,
                    FuncionariosSelecionados = this.SelecaoFuncionariosControl.Selecionados,
                    AnoCalendario = this.control.AnoCalendario,
                    ManterDadosCadastrais = this.control.ManterDadosCadastrais
                };
            }
            set
            {
                // Only the option control is initialized from the value.
                this.control.InicializaControles(value);
            }
        }

    }
}
