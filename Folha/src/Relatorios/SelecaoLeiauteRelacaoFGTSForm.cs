/*
 * Builds a FiltroRelacaoFGTS from a SelecaoRelacaoResumoCalculoUserControl and the base class's
 * employee selection control, with multi-company selection and the dismissed-employee menu
 * switched on. Filtro reads every option into a new object on each call, and the setter restores a
 * saved filter into both controls. Validation is left wholly to the inner control, and
 * BuscaMensagemErro always returns an empty string.
 */
using System.Linq;
using static ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoRelacaoFGTS;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows.Relatorio;

namespace Folha.Relatorios
{
    internal sealed class SelecaoLeiauteRelacaoFGTSForm : SelecaoLeiauteFormMultiFuncionalidades<FiltroRelacaoFGTS>
    {
        private SelecaoRelacaoResumoCalculoUserControl control;

        public SelecaoLeiauteRelacaoFGTSForm() : base(true, true, true, false, true, false, false)
        {
            control = new SelecaoRelacaoResumoCalculoUserControl(true,true,true,true);
            SelecaoFuncionariosControl.HabilitarMultiEmpresa = true;
            // Shows the dismissed-employees menu in multi-company mode. The user's choice comes
            // back through ExibirDemitidos as ListarDemitidos in Filtro.
            SelecaoFuncionariosControl.ExibirMenuDemitidosMultiEmpresa = true;
            AdicionaControleFiltro(control);

        }

        public override FiltroRelacaoFGTS Filtro
        {
            get 
            {
                return new FiltroRelacaoFGTS
                {
                    Competencia = control.Competencia,
                    OrdenacaoFuncionarioTipo = control.OrdenacaoFuncionarioTipo,
                    AgruparAliquotas = control.AgruparAliquotas,
                    SepararValoresGRRF = control.SepararValoresGRRF,
                    RateioPorCentroDeCusto = control.RateioPorCentroDeCusto,
                    GerarMultiJanelas = control.GerarMultiJanela,
                    ListarSemQuebraPag = control.ListarSemQuebraPag,
                    MultiEmpresa = SelecaoFuncionariosControl.MultiEmpresa,
                    IdsFuncionarios = SelecaoFuncionariosControl.Selecionados,
                    Empresas = SelecaoFuncionariosControl.EmpresasSelecionadas,
                    ListarDemitidos = SelecaoFuncionariosControl.ExibirDemitidos,
                    ListarFolhaComplementar = control.ListarFolhaComplementar,
                    TipoMotivoComplementar = control.TipoMotivoComplementar,
                    ReferenciaFolhaComplementar = control.ReferenciaFolhaComplementar,
                    SomenteSimulados = control.SomenteSimulados
                };

            }
                

            set 
            { 
                control.InicializaControles(value);

                // Saved employee ids are applied only when the array has at least one entry. Null
                // or empty keeps the current selection, so a filter saved with no employees does
                // not clear what is already picked.
                if (value.IdsFuncionarios != null && value.IdsFuncionarios.Any())
                {
                    SelecaoFuncionariosControl.Selecionados = value.IdsFuncionarios;
                }
            }
        }

        /// <summary>
        /// Does not call base.OnControleValido, so only the inner control's ControlesValidos
        /// decides whether the form is valid.
        /// </summary>
        protected override bool OnControleValido()
        {
            return control.ControlesValidos();
        }

        public override string BuscaMensagemErro()
        {
            // Always empty. Unlike SelecaoLeiauteMapaTrocoForm, this form does not check here that
            // any company or employee was selected.
            return string.Empty;
        }

        public override void SetFocusNoPrimeiroControle()
        {
            control.SetFocusNoPrimeiroControle();
        }

		public override string FuncaoDocumento => "RFG";
	}
}
