/*
 * Drives the union contribution document from the main window. The main window's cursor turns to a
 * wait cursor, and a SelecaoContribuicaoSindicalForm is offered with a single HTML layout type.
 * Each confirmed choice is passed to OnGeraRelatorio, which a delegate's BeginInvoke runs on a
 * worker thread while the UI thread pumps messages until it finishes. EndInvoke then brings any
 * worker exception back to this thread. A validation exception is shown as an information box,
 * other WK exceptions propagate, and anything else is wrapped in WKBizException. The dialog
 * reopens while ManterFiltroAtivado is set, and the cursor is restored in finally.
 */
#region Usings

using System;
using System.Windows.Forms;
using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Interop;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;
using WK;

using Folha.Properties;

#endregion

namespace Folha.Relatorios
{
    static class RelatorioContribuicaoSindical
    {
        #region RelatorioContribuicaoSindicalEvents

        /// <summary>
        /// Signature mirrors OnGeraRelatorio so the generation can be started asynchronously
        /// through BeginInvoke with the dialog's values as arguments.
        /// </summary>
        internal delegate void GeraRelatorioEventHandler(SelecaoLeiauteForm.LeiauteSelecionado selecionado, ushort idSindicato, ushort idFilial, int exercicio, 
            decimal capitalSocialFaturamento, Calculo calculo, DateTime dataPagamento);

        #endregion

        #region Methods

        public static void FazRelatorio(string titulo)
        {
            // The main form is both the dialog owner and the window whose cursor is changed, so
            // finally must restore the same form's cursor.
            Form parent = RadarWinApp.Current.MainForm;
            parent.Cursor = Cursors.WaitCursor;

            try
            {
                using (SelecaoContribuicaoSindicalForm selecaoForm = 
                    new SelecaoContribuicaoSindicalForm
                    {
                        Text = titulo,
                    })
                {
                    // Function "CNS" is the same key the form uses as FuncaoDocumento, so layouts
                    // and memorized filters share it.
                    selecaoForm.AdicionaTipoLeiaute(Modulo.Folha, "CNS",
                        TipoModelador.HTML, "Leiaute de Impressão Contribuição Sindical");

                    do
                    {
                        try
                        {
                            // Cancelling leaves the loop at once, whatever ManterFiltroAtivado
                            // says.
                            if (selecaoForm.ShowDialog(parent) == DialogResult.OK)
                            {
                                GeraRelatorioEventHandler geraRelatorioEventHandler = OnGeraRelatorio;

                                // Only the first selected layout is used; every argument is read
                                // from the dialog on the UI thread before the worker starts.
                                IAsyncResult ar = geraRelatorioEventHandler.BeginInvoke(
                                    selecaoForm.Selecionados[0], selecaoForm.IdSindicato,
                                    selecaoForm.IdFilial, selecaoForm.Exercicio, selecaoForm.CapitalSocialFaturamento,
                                    selecaoForm.CalculoSelecionado, selecaoForm.DataPagamento, null, null);

                                // Busy-waits while calling DoEvents so the main window keeps
                                // repainting and handling input while the worker generates the
                                // document.
                                while (!ar.IsCompleted)
                                {
                                    Application.DoEvents();
                                }

                                // Rethrows here any exception raised inside OnGeraRelatorio, so
                                // the catch clauses below handle worker errors too.
                                geraRelatorioEventHandler.EndInvoke(ar);
                            }
                            else
                            {
                                break;
                            }
                        }
                        catch (WKConsistenciaException ex)
                        {
                            MessageBox.Show(RadarWinApp.Current.MainForm, ex.Message,
                                titulo,
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch (WKException)
                        {
                            // WK exceptions other than the validation type leave the loop
                            // unchanged, ending the dialog session.
                            throw;
                        }
                        catch (Exception ex)
                        {
                            // Any non-ELDETEC exception is wrapped so callers only see ELDETEC
                            // exceptions.
                            throw new WKBizException("Não foi possível exibir relatório de contribuição sindical.", ex);
                        }
                    }
                    while (selecaoForm.ManterFiltroAtivado);
                }
            }
            finally
            {
                parent.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs on the worker thread. Only HTML layouts get a GeradorLeiautes, and any other
        /// modeler type leaves documento null when it is handed to the interop wrapper.
        /// </summary>
        private static void OnGeraRelatorio(SelecaoLeiauteForm.LeiauteSelecionado selecionado, ushort idSindicato, ushort idFilial, int exercicio,
        decimal capitalSocialFaturamento, Calculo calculo, DateTime dataPagamento)
        {
            IGeradorLeiaute documento = null;

            if (selecionado.TipoLeiaute.TipoModelador == TipoModelador.HTML)
            {
                documento = new GeradorLeiautes(selecionado.TipoLeiaute.Modulo,
                    selecionado.TipoLeiaute.Funcao, selecionado.TipoLeiaute.Descricao);
            }

            // The using disposes the interop document after Gera returns, or when it throws.
            using (InternalDocumentoContribuicaoSindical documentoInterop = 
                new InternalDocumentoContribuicaoSindical(RadarInstance.EmpresaAtual, documento))
            {
                DocumentoContribuicaoSindical.Gera(documentoInterop, selecionado.Modelo,
                    idSindicato, idFilial, exercicio, capitalSocialFaturamento,
                    calculo, dataPagamento, true);
            }

            // Reached only when Gera completed without throwing, after the wrapper has been
            // disposed.
            RadarInstance.GeAutoBaixarEEmitir(1013, 1);
        }

        #endregion
    }
}
