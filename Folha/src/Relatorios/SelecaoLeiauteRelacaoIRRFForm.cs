/*
 * Filter dialog for the IRRF list document, code "RIR", built the same way as the INSS dialog. A
 * SelecaoRelacaoIRRFUserControl supplies the IRRF filter and page options, and the employee
 * selector adds company and employee choices. Error messages come from the control, and validation
 * requires both the control and the base form to pass.
 */
using System.Windows.Forms;

using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using static ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoRelacaoIRRF;
using ELDETEC.Radar.Interop;
using ELDETEC.Radar.Windows.Relatorio;
using ELDETEC.Radar.Relatorio.Leiaute;
using WK;
using WK.Windows;

namespace Folha.Relatorios
{
    internal sealed class SelecaoLeiauteRelacaoIRRFForm : SelecaoLeiauteFormMultiFuncionalidades<FiltroRelacaoIRRF>
    {
        private SelecaoRelacaoIRRFUserControl control;
        public SelecaoLeiauteRelacaoIRRFForm() : base(true, true, true, false, true, false, false)
        {
            control = new SelecaoRelacaoIRRFUserControl();
            this.SelecaoFuncionariosControl.HabilitarMultiEmpresa = true;
            this.SelecaoFuncionariosControl.ExibirMenuDemitidosMultiEmpresa = true;
            this.AdicionaControleFiltro(this.control);
        }

        public override FiltroRelacaoIRRF Filtro
        {
            get
            {
                // Built on each read from both the control and the employee selector.
                return new FiltroRelacaoIRRF
                {
                    FiltroIRRF = this.control.FiltroIRRF,
                    ListarSemQuebraPag = this.control.ListarSemQuebraPag,
                    GerarMultiJanelas = this.control.GerarMultiJanela,

                    MultiEmpresa = this.SelecaoFuncionariosControl.MultiEmpresa,
                    IdsFuncionarios = this.SelecaoFuncionariosControl.Selecionados,
                    Empresas = this.SelecaoFuncionariosControl.EmpresasSelecionadas,
                    ListarDemitidos = this.SelecaoFuncionariosControl.ExibirDemitidos,
                };
            }
            set
            {
                this.control.InicializaControles(value);

                // As in the INSS form, null ids leave the current employee selection untouched.
                if (value.IdsFuncionarios != null)
                {
                    this.SelecaoFuncionariosControl.Selecionados = value.IdsFuncionarios;
                }
            }
        }

        public override string FuncaoDocumento
        {
            get { return "RIR"; }
        }

        protected override bool OnControleValido()
        {
            // The && short-circuits, so base validation runs only after the control reports valid
            // data.
            return this.control.ControleEhValido() && base.OnControleValido();
        }

        public override string BuscaMensagemErro()
        {
            return this.control.BuscaMensagemErro();
        }

        public override void SetFocusNoPrimeiroControle()
        {
            this.control.SetFocusNoPrimeiroControle();
        }
        public override void Limpa()
        {
            // Clearing supplies a new FiltroIRRF, so the control is reinitialized with a non-null
            // nested filter. IdsFuncionarios stays null, so the setter keeps the current employee
            // selection.
            this.Filtro = new FiltroRelacaoIRRF { FiltroIRRF = new ELDETEC.Radar.Folha.Objetos.FiltroIRRF() };
        }
    }
}
