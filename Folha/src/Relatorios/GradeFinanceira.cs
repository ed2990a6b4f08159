/*
 * Runs the financial grade report: a configurator using the ESCALONADA line/sub usage, then a
 * layout dialog that can be confirmed repeatedly while ManterFiltroAtivado is set. Each run builds
 * a FiltroGradeFinanceira holding only the selected movement types. A worker-thread delegate then
 * adds the standard WKRel settings, the current company, the document's module and function and
 * the configurator's report name, and opens the report. The UI thread pumps messages until the
 * worker finishes, and exceptions are handled the same way as in the other report entry points.
 */
using System;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Objetos;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Relatorio;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
    internal static class RelatorioGradeFinanceira
    {
        /// <summary>
        /// Faz relatório de Grade Financeiro.
        /// </summary>
        /// <param name="titulo">Título do relatório.</param>
        public static void FazRelatorioGradeFinanceiro(string titulo)
        {
            Form appForm = ((WinApp)RadarWinApp.Current).MainForm;

            appForm.Cursor = Cursors.WaitCursor;
            try
            {
                // Passo 1: Configurador

                ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.FOLHA, "GFN", titulo, TipoUtilizacaoLinhaSub.ESCALONADA);
                //CONFIGURADOR DO RELATÓRIO
                if (!configurador.GerarRelatorio)
                {
                    // If the configurator is not confirmed, nothing more runs, and the finally
                    // block still resets the cursor.
                    return;
                }

                // Passo 2: Seleção do Leiaute

                SelecaoLeiauteGradeFinanceiroForm form = new SelecaoLeiauteGradeFinanceiroForm
                {
                    Text = titulo,
                    ModeloRelatorio = configurador.nomeRelatorio,
                    Relatorio = "Relatório de Grade Financeira"
                };
                // The same dialog is reused for every loop pass and disposed only when the loop
                // ends.
                using (SelecaoLeiauteGradeFinanceiroForm selecao = form)
                {
                    // Offers the "GFN" layout type as a model layout with an empty description.
                    selecao.AdicionaTipoLeiaute(Modulo.FOLHA, "GFN", ELDETEC.Radar.Relatorio.Leiaute.TipoModelador.MODELO, "");
                    do
                    {
                        try
                        {
                            if (selecao.ShowDialog(appForm) != DialogResult.OK)
                            {
                                break;
                            }

                            GeraRelatorioGradeFinanceiroEventHandler eventHandler = new GeraRelatorioGradeFinanceiroEventHandler(OnGeraRelatorioGradeFinanceiro);
                            // The Filtro getter runs here on the UI thread, and the configurator
                            // result is the same object on every pass.
                            IAsyncResult eventResult = eventHandler.BeginInvoke(configurador, selecao.Filtro, null, null);
                            while (!eventResult.IsCompleted) Application.DoEvents();
                            // Waiting on EndInvoke rethrows worker failures so that they are
                            // handled by the catches below.
                            eventHandler.EndInvoke(eventResult);
                        }
                        catch (WKConsistenciaException ex)
                        {
                            // Consistency errors are only reported, so the user can adjust the
                            // filter and try again if the loop continues.
                            MessageBox.Show(((WinApp)RadarWinApp.Current).MainForm, ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        catch (WKException)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            throw new WKBizException("Não foi possível exibir relatório de Grade Financeira.", ex);
                        }
                    } while (selecao.ManterFiltroAtivado);
                }
            }
            finally
            {
                appForm.Cursor = Cursors.Default;
            }
        }

        public delegate void GeraRelatorioGradeFinanceiroEventHandler(ExibeConfiguradorResult configurador, FiltroGradeFinanceira filtro);

        private static void OnGeraRelatorioGradeFinanceiro(ExibeConfiguradorResult configurador, FiltroGradeFinanceira filtro)
        {
            // The document is disposed after the report call returns, on the worker thread.
            using (DocumentoGradeFinanceiro doc = new DocumentoGradeFinanceiro())
            {
               // Completes the filter before display: standard filter type, only the current
               // company, module and function from the document, and the report name from the
               // configurator.
               filtro.TipoFiltroBaseWKRel = ELDETEC.Radar.Relatorio.TipoFiltroBaseWKRel.PADRAO;
               filtro.AbreEmpresaResult = new[] { RadarInstance.EmpresaAtual};
               filtro.Modulo = doc.GetModulo();
               filtro.Funcao = doc.GetFuncao();
               filtro.RelatorioSelecionado = configurador.nomeRelatorio;

               RadarWinApp.ExibeRelatoriosWKRel(configurador, doc, filtro);
            }
        }
    }

    /// <summary>
    /// Formulário de seleção de Layout.
    /// </summary>
    internal sealed class SelecaoLeiauteGradeFinanceiroForm : SelecaoLeiauteFormMultiFuncionalidades<FiltroGradeFinanceira>
    {
        private readonly SelecaoGradeFinanceiraUserControl control;

        public SelecaoLeiauteGradeFinanceiroForm()
            : base(false, true, false, false, true, false, false)
        {
            control = new SelecaoGradeFinanceiraUserControl();
            AdicionaControleFiltro(control);
        }

        #region IRadarMontagemForm Members

        public override FiltroGradeFinanceira Filtro
        {
            get
            {
                // A new filter is returned on every read, filled only with the movement types
                // chosen in the control.
                return new FiltroGradeFinanceira
                {
                    Movimentos = control.GetTipoMovimento()
                };
            }
            set
            {
                // The setter only initializes the control from the given filter and stores
                // nothing.
                control.InicializaControle(value);
            }
        }
        protected override bool OnControleValido()
        {
            // Only the control's own check decides validity; the base form's validation is not
            // called.
            return control.ControleEhValido();
        }

        public override void SetFocusNoPrimeiroControle()
        {
            control.Focus();
        }
        public override string BuscaMensagemErro()
        {
            // Always empty, so this form never reports an error message through this member.
            return string.Empty;
        }
        public override string FuncaoDocumento
        {
            get { return "GFN"; }
        }

        #endregion
    }
}
