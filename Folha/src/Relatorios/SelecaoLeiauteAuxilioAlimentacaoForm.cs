/*
 * Wraps SelecaoRelacaoAuxilioAlimentacaoUserControl in the base report-choice form. Each read of
 * Filtro builds a new filter from the panel's values plus the company choice. Restoring,
 * validation and focus are all handed to that panel.
 */
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Windows.Relatorio;

namespace Folha.Relatorios
{
    /// <summary>
    /// Choice of the meal-voucher list (RVA): the month, the kind of voucher and the pay items of
    /// SelecaoRelacaoAuxilioAlimentacaoUserControl; the companies are the office's with Multiempresa.
    /// Its callers: RelatorioAuxilioAlimentacao, the export factories.
    /// </summary>
    internal sealed class SelecaoLeiauteAuxilioAlimentacaoForm : SelecaoLeiauteFormMultiFuncionalidades<DocumentoRelacaoValeAlimentacao.FiltroRelacaoValeAlimentacao>
    {
        private readonly SelecaoRelacaoAuxilioAlimentacaoUserControl control;

        public SelecaoLeiauteAuxilioAlimentacaoForm()
            : base(true, true, true, true)
        {
            control = new SelecaoRelacaoAuxilioAlimentacaoUserControl();
            AdicionaControleFiltro(control);
        }

        public override DocumentoRelacaoValeAlimentacao.FiltroRelacaoValeAlimentacao Filtro
        {
            get
            {
                return new DocumentoRelacaoValeAlimentacao.FiltroRelacaoValeAlimentacao
                {
                    Competencia = control.Competencia,
                    Eventos = new System.Collections.Generic.List<ushort>(control.IdsEventosSelecionados),
                    TipoBeneficio = control.TipoBeneficio,
                    GerarMultiJanelas = control.GerarMultiJanelas,
                    Empresas = SelecaoFuncionariosControl.MultiEmpresa ? SelecaoFuncionariosControl.EmpresasSelecionadas : new[] { RadarInstance.EmpresaAtual }
                };
            }
            set
            {
                // A null value is ignored; otherwise the panel restores its fields from it.
                if (value != null)
                    control.InicializaValidacao(value);
            }
        }

        public override string FuncaoDocumento
        {
            get { return "RVA"; }
        }

        public override string BuscaMensagemErro()
        {
            return control.BuscaMensagemErro();
        }

        public override void SetFocusNoPrimeiroControle()
        {
            // Focus goes straight to the panel's competenciaTextBox field, so that field has to
            // stay reachable from this form.
            control.competenciaTextBox.Focus();
        }
    }
}
