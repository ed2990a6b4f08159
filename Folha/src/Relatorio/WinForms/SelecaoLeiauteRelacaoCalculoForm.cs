/*
 * Selection dialog for the calculation list. It pairs a SelecaoRelacaoCalculoUserControl with the
 * base employee selection in multi-company mode. Filtro maps the control's options and the
 * selected companies and employees into a FiltroRelacaoCalculo. GerarMultiJanelas in that filter
 * later decides how OnGeraRelatorio displays the report.
 */
using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Formularios;
using ELDETEC.Radar.Windows;
using FiltroRelacaoCalculo = ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoRelacaoCalculo.FiltroRelacaoCalculo;

namespace Folha.Relatorio.WinForms
{
    internal sealed class SelecaoLeiauteRelacaoCalculoForm : ELDETEC.Radar.Windows.SelecaoLeiauteForm
    {
        private SelecaoRelacaoCalculoUserControl control;

                
		public SelecaoLeiauteRelacaoCalculoForm() : base(true, true, true, false)
        {
            control = new SelecaoRelacaoCalculoUserControl();
            SelecaoFuncionariosControl.HabilitarMultiEmpresa = true;
            SelecaoFuncionariosControl.ExibirMenuDemitidosMultiEmpresa = true;
            this.AdicionaControleFiltro(control);
        }

		public FiltroRelacaoCalculo Filtro
		{
			get
			{
                // A new filter is built on every read; the control's AgruparEventos feeds
                // AgruparEventosPorEmpregado, and the selected employee ids go to IdsFuncionarios.
                FiltroRelacaoCalculo retorno = new FiltroRelacaoCalculo()
				{
					AgruparEventosPorEmpregado	= this.control.AgruparEventos,
					Competencia					= this.control.Competencia,
					CompetenciaCalculo			= this.control.CompetenciaCalculo,
					GerarMultiJanelas			= this.control.GerarMultiJanelas,
					OrdenacaoFuncionarioCalculo	= this.control.OrdenacaoFuncionarioTipo,
					TipoFolha					= this.control.TipoFolha,
					TipoMotivoComplementar		= this.control.TipoMotivoComplementar,
					Sequencia					= this.control.Sequencia,
					Empresas					= SelecaoFuncionariosControl.EmpresasSelecionadas,
					MultiEmpresa				= SelecaoFuncionariosControl.MultiEmpresa,
					IdsFuncionarios				= SelecaoFuncionariosControl.Selecionados,
                    ListarDemitidos             = SelecaoFuncionariosControl.ExibirDemitidos
				};

				return retorno;
			}
		}

        /// <summary>
        /// Validation is delegated wholly to the control, with no layout-model check.
        /// </summary>
        protected override bool OnControleValido()
        {
            return this.control.ControleEhValido();
        }
    }
}
