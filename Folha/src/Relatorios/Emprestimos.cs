/*
 * Builds the loans report in two steps: a report configurator, then a layout and filter dialog
 * that can be confirmed repeatedly while ManterFiltroAtivado is set. The configurator result is
 * obtained once and reused for every run. Each run reads the filter on the UI thread and hands it
 * to a worker-thread delegate. That delegate completes the filter with the standard WKRel settings
 * and the current company, then opens the report through RadarWinApp.ExibeRelatoriosWKRel. The
 * form assembles FiltroEmprestimos from its user control and the selected employees, and it adds
 * its own validation, which runs after the base validation.
 */
using System;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
    internal static class RelatorioEmprestimos
    {
        /// <summary>
        /// Faz relatório de empréstimos.
        /// </summary>
        /// <param name="titulo">Título do relatório.</param>
        public static void FazRelatorio(string titulo)
        {
            Form appForm = ((WinApp)RadarWinApp.Current).MainForm;

            appForm.Cursor = Cursors.WaitCursor;
            try
            {
                // Passo 1: Configurador

                ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.FOLHA, "EMP", titulo, TipoUtilizacaoLinhaSub.COMUM);
                // If the user does not confirm the configurator, the method returns at once, and
                // the finally block still restores the cursor.
                if (!configurador.GerarRelatorio)
                {
                    return;
                }

                // Passo 2: Seleção do Leiaute

                SelecaoLeiauteEmprestimosForm form = new SelecaoLeiauteEmprestimosForm
                                                         {
                                                             Text = titulo,
                                                             ModeloRelatorio = configurador.nomeRelatorio,
                                                             Relatorio = "Relatório de Empréstimos"
                                                         };
                // The dialog lives for the whole loop, so repeated runs keep the filter values and
                // layout already chosen.
                using (SelecaoLeiauteEmprestimosForm selecao = form)
                {
                    selecao.Text = titulo;
                    // Registers the "EMP" layout type as a model layout with an empty description.
                    selecao.AdicionaTipoLeiaute(Modulo.FOLHA, "EMP", ELDETEC.Radar.Relatorio.Leiaute.TipoModelador.MODELO, "");
                    do
                    {
                        try
                        {
                            if (selecao.ShowDialog(appForm) != DialogResult.OK)
                            {
                                break;
                            }

                            GeraRelatorioEmprestimosEventHandler eventHandler = new GeraRelatorioEmprestimosEventHandler(OnGeraRelatorioEmprestimos);
                            // The same configurator result goes into every iteration, and the
                            // filter is rebuilt from the dialog on the UI thread before the worker
                            // starts.
                            IAsyncResult eventResult = eventHandler.BeginInvoke(configurador, selecao.Filtro, null, null);
                            while (!eventResult.IsCompleted) Application.DoEvents();
                            // EndInvoke brings worker exceptions back to this thread so that the
                            // catch blocks below can see them.
                            eventHandler.EndInvoke(eventResult);
                        }
                        catch (WKConsistenciaException ex)
                        {
                            // Validation-style failures are shown to the user, and the loop may
                            // show the dialog again.
                            MessageBox.Show(appForm, ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        catch (WKException)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            // Wrapped exceptions carry the original message as an extra argument
                            // and the original exception as inner exception.
                            throw new WKBizException("Não foi possível gerar o Relatório de Empréstimos.", ex.Message, ex);
                        }
                    } while (selecao.ManterFiltroAtivado);
                }
            }
            finally
            {
                appForm.Cursor = Cursors.Default;
            }
        }

        public delegate void GeraRelatorioEmprestimosEventHandler(ExibeConfiguradorResult configurador, FiltroEmprestimos filtro);

        private static void OnGeraRelatorioEmprestimos(ExibeConfiguradorResult configurador, FiltroEmprestimos filtro)
        {
            // The document is disposed once the report call returns, which happens on the worker
            // thread.
            using (DocumentoEmprestimos doc = new DocumentoEmprestimos())
            {
               // The filter from the dialog is completed here: standard filter type, only the
               // current company, module and function taken from the document, and the report name
               // chosen in the configurator.
               filtro.TipoFiltroBaseWKRel = ELDETEC.Radar.Relatorio.TipoFiltroBaseWKRel.PADRAO;
               filtro.AbreEmpresaResult = new[] { RadarInstance.EmpresaAtual};
               filtro.Modulo = doc.GetModulo();
               filtro.Funcao = doc.GetFuncao();
               filtro.RelatorioSelecionado = configurador.nomeRelatorio;

                // This overload takes the configurator, document and filter; the filter is fully
                // set up at this point.
                RadarWinApp.ExibeRelatoriosWKRel(configurador, doc, filtro);
            }
        }
    }

    internal sealed class SelecaoLeiauteEmprestimosForm : SelecaoLeiauteFormMultiFuncionalidades<FiltroEmprestimos>
    {
        #region Métodos e Propriedades de RadarMontagemForm

        private readonly SelecaoEmprestimosUserControl control;

        /// <summary>
        /// Holds the last filter built or assigned; each read of Filtro replaces it with a new
        /// instance.
        /// </summary>
        private FiltroEmprestimos filtroEmprestimos;

        public override FiltroEmprestimos Filtro
        {
            get
            {
                // A new filter is built on every read, so callers that change the returned object
                // do not affect later reads.
                filtroEmprestimos = new FiltroEmprestimos
                {
                    Pagamento = control.Pagamento,
                    PagamentoAte = control.PagamentoAte,
                    InicioDesconto = control.InicioDesconto,
                    InicioAte = control.InicioAte,
                    TerminoDesconto = control.TerminoDesconto,
                    TerminoAte = control.TerminoAte,
                    OrdenacaoEmpregados = control.OrdenacaoEmpregados,
                    ListarDescontos = control.ListarDescontos,
                    CompetenciaDesconto = control.CompetenciaDesconto,
                    CompetenciaDescontoAte = control.CompetenciaDescontoAte,
                    PagamentoDesconto = control.PagamentoDesconto,
                    PagamentoDescontoAte = control.PagamentoDescontoAte,
                    TipoFolhaDesconto = control.TipoFolhaDesconto,
                    Funcionarios = SelecaoFuncionariosControl.FuncionariosSelecionados.Select(x => x.Id).ToArray()
                };
                return filtroEmprestimos;
            }
            set
            {
                filtroEmprestimos = value;
                // The setter keeps the given filter and pushes its values into the control.
                control.InicializaControles(value);
            }
        }

        public SelecaoLeiauteEmprestimosForm() : base(true, true, true, false, true, false, false)
        {
            control = new SelecaoEmprestimosUserControl();
            AdicionaControleFiltro(control);
        }

        #endregion

        /// <summary>
        /// Valida controle.
        /// </summary>
        /// <returns>Verdadeiro se o controle é válido.</returns>
        private bool ValidaControle()
        {
            // Any message other than the empty string counts as an error; it is shown and focus
            // moves to the employee selection control.
            string msgErro = control.ValidaControle();
            if (msgErro != string.Empty)
            {
                MessageBox(msgErro);
                (FindForm() as DataForm).SetFocusIn(SelecaoFuncionariosControl);
                return false;
            }

            return true;
        }

        protected override bool OnControleValido()
        {
            // Base validation runs first, so the loan-specific message appears only when the base
            // checks pass.
            if (!base.OnControleValido())
            {
                return false;
            }

            if (!ValidaControle())
            {
                return false;
            }

            return true;
        }

        #region IRadarMontagemForm Members

        public override string FuncaoDocumento
        {
            get { return "EMP"; }
        }

        public override string BuscaMensagemErro()
        {
            // Uses the same control check as ValidaControle, so both report the same error text.
            return control.ValidaControle();
        }

        public override void SetFocusNoPrimeiroControle()
        {
            control.SetFocusNoPrimeiroControle();
        }
        #endregion
    }
}
