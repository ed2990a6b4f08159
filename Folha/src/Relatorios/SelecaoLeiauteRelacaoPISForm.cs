/*
 * Windows form for picking a report layout and filters for a PIS listing, built on a shared
 * multi-function layout form. Filter fields come from an embedded user control plus the inherited
 * employee/company selector, and the Filtro property copies them both ways.
 */
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows.Relatorio;

namespace Folha.Relatorios
{
    internal sealed class SelecaoLeiauteRelacaoPISForm : SelecaoLeiauteFormMultiFuncionalidades<FiltroPISFolha>
    {
        private SelecaoRelacaoPISUserControl control;

        public SelecaoLeiauteRelacaoPISForm()
            : base(true, true, true, false, true, false, false)
        {
            this.control = new SelecaoRelacaoPISUserControl();
            // Multi-company selection is switched on before the filter control is added, so the
            // selector's EmpresasSelecionadas and MultiEmpresa feed the filter.
            this.SelecaoFuncionariosControl.HabilitarMultiEmpresa = true;
            this.AdicionaControleFiltro(this.control);
        }

        public override FiltroPISFolha Filtro
        {
            get
            {
                // Each read builds a new filter object from the current control values, so changes
                // made to a returned instance do not flow back to the form.
                return new FiltroPISFolha()
                {
                    Competencia = this.control.Competencia,
                    CompetenciaCalculo = this.control.CompetenciaCalculo,
                    TipoFolha = this.control.TipoFolha,
                    TipoMotivoComplementar = this.control.TipoMotivoComplementar,
                    Sequencia = this.control.Sequencia,
                    OrdenacaoFuncionarioTipo = this.control.OrdenacaoFuncionarioTipo,
                    GerarMultiJanela = this.control.GerarMultiJanelas,
                    ListarRateioCentroCusto = this.control.ListarRateioCentroCusto,
                    ListarSomenteTotais = this.control.ImprimirSomenteTotais,
                    Empresas = this.SelecaoFuncionariosControl.EmpresasSelecionadas,
                    MultiEmpresa = this.SelecaoFuncionariosControl.MultiEmpresa,
                    IdEmpregados = this.SelecaoFuncionariosControl.Selecionados,
                    SomenteSimulados = this.control.SomenteSimulado
                };
            }
            set
            {
                // The embedded control is initialised from the whole filter object.
                this.control.InicializaControles(value);

                // A null IdEmpregados leaves the current employee selection untouched rather than
                // clearing it.
                if (value.IdEmpregados != null)
                {
                    this.SelecaoFuncionariosControl.Selecionados = value.IdEmpregados;
                }
            }
        }

        public override string FuncaoDocumento
        {
            get { return "RPF"; }
        }

        protected override bool OnControleValido()
        {
            // Validity depends only on the embedded control's own check.
            return this.control.ControleEhValido();
        }

        public override string BuscaMensagemErro()
        {
            return string.Empty;
        }

        public override void SetFocusNoPrimeiroControle()
        {
            this.control.SetFocusNoPrimeiroControle();
        }

        public override void Limpa()
        {
            // Goes through the Filtro setter with empty competências; IdEmpregados stays null
            // here, so the employee selection is kept.
            this.Filtro = new FiltroPISFolha()
            {
                Competencia = new WK.Competencia(),
                CompetenciaCalculo = new WK.Competencia()
            };
        }
    }
}
