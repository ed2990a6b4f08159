/*
 * Dialog that builds the employee-cost report filter from an embedded options control plus the
 * base form's employee and company selection. The Filtro getter assembles a new
 * FiltroCustoEmpregado from both sources on each read, and the setter hands a filter back to the
 * options control to restore its fields. Validation, error text and initial focus are all
 * delegated to the embedded control.
 */
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Relatorio;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Windows.Relatorio;

namespace Folha.Relatorios
{
    internal sealed class SelecaoLeiauteRelacaoCustoEmpregadoForm : SelecaoLeiauteFormMultiFuncionalidades<FiltroCustoEmpregado>
    {
        /// <summary>
        /// The single options control added to the base form's filter area in the constructor.
        /// </summary>
        private readonly SelecaoRelacaoCustoEmpregadoUserControl control;

        public SelecaoLeiauteRelacaoCustoEmpregadoForm()
            : base(false, true, true, false, true, false, false)
        {
            control = new SelecaoRelacaoCustoEmpregadoUserControl();
            MinimumSize = new System.Drawing.Size(825, 550);

            // Both flags enable selecting employees across several companies, including the
            // dismissed-employees menu.
            this.SelecaoFuncionariosControl.HabilitarMultiEmpresa = true;
            this.SelecaoFuncionariosControl.ExibirMenuDemitidosMultiEmpresa = true;
            AdicionaControleFiltro(control);
        }

        public override FiltroCustoEmpregado Filtro
        {
            get
            {
                // Employees and companies come from the base form's selection control; every other
                // option, including the rubric groups, is read from the embedded control at this
                // moment.
                var filtro = new FiltroCustoEmpregado {
                                                                   Funcionarios = SelecaoFuncionariosControl.Selecionados,
                                                                   TipoFolha = control.TipoFolhaSelecionada,
                                                                   CompetenciaCalculo = control.CompetenciaCalculo,
                                                                   Referencia = control.CompetenciaReferencia,
                                                                   TipoMotivoComplementar = control.TipoMotivoComplementar,
                                                                   AgruparEventos = control.AgruparEventos,
                                                                   AgruparDepartamentos = control.AgruparDepartamentos,
                                                                   AgruparCentrosCusto = control.AgruparCentroCustos,
                                                                   ListarRateioCentroCusto = control.ListarRateioCentroCusto,
                                                                   IncluirProventos = control.IncluirProventos,
                                                                   IncluirDescontos = control.IncluirDescontos,
                                                                   ConsiderarDescontos = control.ConsiderarDescontos,
                                                                   TipoOrdenacaoEventos = control.TipoOrdenacaoEvento,
                                                                   GerarMultiJanelas = control.GerarMultiJanelas,
                                                                   TipoOrdenacaoFuncionario = control.TipoOrdenacaoFuncionarioSelecionada,
                                                                   SomenteSimulados = control.SomenteSimulados,
                                                                   Empresas = SelecaoFuncionariosControl.EmpresasSelecionadas,
                                                                   GruposProventos = control.GetGruposProventos(),
                                                                   GruposDescontos = control.GetGruposDescontos(),
                                                                   ConsiderarDeducoes = control.ConsiderarDeducoes,
                                                                   SomenteGruposDeRubricas = control.SomenteGruposDeRubricas,
                                                                   OcultarEncargos = control.OcultarEncargos,
                                                                   ListarProvisao = control.ListarProvisao
                                                              };

                return filtro;
            }
            set
            {
                // Only the embedded control is restored; the employee and company selection is not
                // set from the filter.
                control.InicializaControles(value);
            }
        }

        public override string BuscaMensagemErro()
        {
            return control.BuscaMensagemErro();
        }

        protected override bool OnControleValido()
        {
            // The form is valid exactly when the embedded control reports its fields as valid.
            return control.ControleEhValido();
        }

        public override string FuncaoDocumento
        {
            // Fixed document function code returned for this report.
            get { return "RCE"; }
        }

        public override void SetFocusNoPrimeiroControle()
        {
            control.SetFocusNoPrimeiroControle();
        }
    }
}
