/*
 * Filter dialog for the INSS list document, identified by the code "RIN". It merges report options
 * from SelecaoRelacaoResumoCalculoUserControl with the employee selection. The employee selection
 * is set to allow several companies and to show the dismissed-employees menu in that mode.
 * Validation is left entirely to the user control.
 */
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using static ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoRelacaoINSS;
using ELDETEC.Radar.Interop;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows.Relatorio;

namespace Folha.Relatorios
{
    internal sealed class SelecaoLeiauteRelacaoINSSForm : SelecaoLeiauteFormMultiFuncionalidades<FiltroRelacaoINSS>
    {
        private SelecaoRelacaoResumoCalculoUserControl control;
        public SelecaoLeiauteRelacaoINSSForm() : base(true, true, true, false, true, false, false)
        {
            // The four flags are the control's own constructor options and are passed as they
            // stand.
            control = new SelecaoRelacaoResumoCalculoUserControl(true, false, true, true);
            this.SelecaoFuncionariosControl.HabilitarMultiEmpresa = true;
            this.SelecaoFuncionariosControl.ExibirMenuDemitidosMultiEmpresa = true;
            this.AdicionaControleFiltro(this.control);
        }

        #region [ .:Overrides:. ] ISelecaoLeiauteFiltroMemorizavelForm 

        public override FiltroRelacaoINSS Filtro
        {
            get
            {
                // Built fresh on each access. Report options, including the complementary payroll
                // fields and the simulated-only flag, come from the user control. Company mode,
                // employee ids, companies and the dismissed flag come from the employee selector.
                return new FiltroRelacaoINSS()
                {
                    AgruparAliquotas = this.control.AgruparAliquotas,
                    ListarRateioCentroCusto = this.control.RateioPorCentroDeCusto,
                    ListarSemQuebraPag = this.control.ListarSemQuebraPag,
                    Competencia = this.control.Competencia,
                    GerarMultiJanelas = this.control.GerarMultiJanela,
                    OrdenacaoFuncionarioTipo = this.control.OrdenacaoFuncionarioTipo,

                    MultiEmpresa = this.SelecaoFuncionariosControl.MultiEmpresa,
                    IdsFuncionarios = this.SelecaoFuncionariosControl.Selecionados,
                    Empresas = this.SelecaoFuncionariosControl.EmpresasSelecionadas,
                    ListarDemitidos = this.SelecaoFuncionariosControl.ExibirDemitidos,
					ListarFolhaComplementar = this.control.ListarFolhaComplementar,
					TipoMotivoComplementar = this.control.TipoMotivoComplementar,
					ReferenciaFolhaComplementar = this.control.ReferenciaFolhaComplementar,
                    SomenteSimulados = this.control.SomenteSimulados
                };
            }
            set
            {
                this.control.InicializaControles(value);

                // A filter with no employee ids keeps the employees currently selected instead of
                // clearing them.
                if (value.IdsFuncionarios != null)
                {
                    this.SelecaoFuncionariosControl.Selecionados = value.IdsFuncionarios;
                }
            }
        }

        public override string FuncaoDocumento
        {
            get { return "RIN"; }
        }
        #endregion

        protected override bool OnControleValido()
        {
            // Only the control's check decides; base validation is not run.
            return this.control.ControlesValidos();
        }

        public override string BuscaMensagemErro()
        {
            // Always returns an empty string; input checks happen in the control's
            // ControlesValidos.
            return string.Empty;
        }

        public override void SetFocusNoPrimeiroControle()
        {
            this.control.SetFocusNoPrimeiroControle();
        }
    }
}
