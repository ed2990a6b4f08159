/*
 * Produces the calculation summary report. FazRelatorio follows the same configure, dialog and
 * worker loop as the other report classes, but also passes the main form to the worker. For a
 * single competence, OnGeraRelatorio shows the report through the viewer; on its single-report
 * path it also collects issues and shows them on the UI thread through form.Invoke. For a range of
 * competences it writes one temporary file per company and competence that produced output, runs
 * the viewer executable once to join them, and then deletes the files.
 */
using System;
using System.Windows.Forms;

using WK;
using WK.Windows;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Windows.Relatorio;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
    internal static class RelatorioResumoCalculo
    {
        private delegate void GeraRelatorioResumoCalculoEventHandler(ExibeConfiguradorResult configurador, RelatorioResumoCalculoFiltro filtro, Form form);

        public static void FazRelatorio(string titulo)
        {
            Form form = ((WinApp)RadarWinApp.Current).MainForm;
            form.Cursor = Cursors.WaitCursor;

            try
            {
                // RCO is the function code passed to the configurator. The worker reads the chosen
                // action, configurador.acao, only when the range spans more than one competence.
                ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.Folha,
                    "RCO", titulo, TipoDataRelatorio.Periodo);
                 if (configurador.GerarRelatorio)
                {                   
                    using (SelecaoLeiauteResumoCalculoForm form2 = new SelecaoLeiauteResumoCalculoForm()
                    {
                        Text = titulo,
                        ModeloRelatorio = configurador.nomeRelatorio,
                        Relatorio = "Resumo de Cálculo"
                    })
                    {
                        form2.AdicionaTipoLeiaute(Modulo.Folha, string.Empty, ELDETEC.Radar.Relatorio.Leiaute.TipoModelador.HTML, string.Empty);
                        while (true)
                        {
                            try
                            {

                                if (form2.ShowDialog(form) == DialogResult.OK)
                                {
                                    OcorrenciaCollection ocorrencias = new OcorrenciaCollection();
                                    GeraRelatorioResumoCalculoEventHandler handler = new GeraRelatorioResumoCalculoEventHandler(OnGeraRelatorio);
                                    // The owner form goes to the worker, which opens the issues
                                    // dialog on the owner form's thread.
                                    IAsyncResult asyncResult = handler.BeginInvoke(configurador, form2.Filtro, form, null, null);
                                    // This loop must keep pumping messages. The worker's
                                    // form.Invoke call waits for the UI thread to run its
                                    // delegate, and DoEvents is what lets that delegate run while
                                    // this thread waits for the worker.
                                    while (!asyncResult.IsCompleted)
                                    {
                                        Application.DoEvents();
                                    }
                                    // EndInvoke rethrows worker exceptions, including the
                                    // WKConsistenciaException raised when no report had data; the
                                    // first catch shows that one as a message.
                                    handler.EndInvoke(asyncResult);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (WKConsistenciaException ex)
                            {
                                MessageBox.Show(((WinApp)RadarWinApp.Current).MainForm, ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            catch (WKException)
                            {
                                throw;
                            }
                            catch (Exception ex)
                            {
                                throw new WKBizException("Não foi possível exibir relatório resumo de cálculo.", ex);
                            }

                            if (form2.ManterFiltroAtivado == false)
                                break;
                        }
                    }
                }

            }
            finally
            {
                form.Cursor = Cursors.Default;
            }
        }

        #region Método auxiliar para exibição das ocorrências
        /// <summary>
        /// Returns without showing anything for a null or empty collection. It must run on the UI
        /// thread, which is why the worker reaches it through form.Invoke.
        /// </summary>
        private static void MostraOcorrencias(OcorrenciaCollection ocorrencias, Form form)
        {
            if ((ocorrencias != null) && (ocorrencias.Count > 0))
            {
                WKGridColumnCollection colunas = new WKGridColumnCollection(new WKGridColumn[]
                {
                    new WKGridColumn("Empresa", 100, "Empresa"),
                    new WKGridColumn("Descrição", 250, "Message"),
                    new WKGridColumn("Detalhe", 400, "DetalheMessage")
                });

                OcorrenciaForm.MostraOcorrencias(ocorrencias, colunas, form, string.Empty);
            }
        }
        #endregion
        /// <summary>
        /// Código para emitir o relatório resumo de cálculo
        /// </summary>
        /// <param name="configurador">Configurador do órgão</param>
        /// <param name="filtro">Filtro do resumo de cálculo</param>
        /// <param name="form">Form que será superior do outro form</param>
        private static void OnGeraRelatorio(ExibeConfiguradorResult configurador, RelatorioResumoCalculoFiltro filtro, Form form)            
        {
            // Runs on the worker thread. In the range branch, ProximaCompetencia advances the
            // document's own filter, so the document holds the current competence.
            using (DocumentoResumoCalculo doc = new DocumentoResumoCalculo())
            {
                doc.SetFiltro(filtro);

                //Se as competências de cálculo forem a mesma, não abre WKRel
                if (filtro.CompetenciaCalculoInicial == filtro.CompetenciaCalculoFinal)
                {
                    // For a single competence, the two output paths are the same as in the other
                    // reports, except that the single-report path collects issues.
                    if (filtro.GerarMultiJanelas)
                    {
                        RadarWinApp.ExibeRelatoriosWKRel(filtro.Empresas, doc, configurador, null);
                    }
                    else
                    {
                        #region Ocorrencias
                        OcorrenciaCollection ocorrencias = new OcorrenciaCollection();
                        // GeraRelatorio fills ocorrencias while generating. The issues are shown
                        // through Invoke before the report is displayed, and Invoke holds this
                        // worker until MostraOcorrencias returns.
                        string wkrel = doc.GeraRelatorio(filtro.Empresas, configurador.nomeRelatorio, ocorrencias);
                        form.Invoke((MethodInvoker)delegate { RelatorioResumoCalculo.MostraOcorrencias(ocorrencias, form); });
                        #endregion

                        RadarWinApp.ExibeRelatoriosWKRel(configurador, wkrel);

                    }
                }
                else
                {
                    // For a range, only Imprimir and Visualizar produce output. Desconfigurar
                    // raises a WKException carrying configurador.hr, Abortar does nothing, and any
                    // other action leaves the switch without output.
                    switch (configurador.acao)
                    {
                        case AcaoRelatorio.Imprimir:
                        case AcaoRelatorio.Visualizar:

                            ushort relatorios = 0;
                            string file = string.Empty;
                            // GeraNomeTemporario supplies a base path; each report is written to
                            // that base plus its index plus .tmp, counting from 0.
                            file = RadarWinApp.GeraNomeTemporario(file, false);

                            // Walks from the filter's current competence up to
                            // CompetenciaCalculoFinal, calling GeraRelatorio once per company. For
                            // example, three competences and two companies make six calls. The
                            // counter advances only on a non-empty result, so the next call reuses
                            // that index and the indices of non-empty reports stay contiguous from
                            // 0.
                            while (doc.GetFiltro().GetCompetenciaCalculo() <= doc.GetFiltro().CompetenciaCalculoFinal)
                            {
                                foreach (ELDETEC.Radar.AbreEmpresaResult empresa in filtro.Empresas)
                                {
                                    if (doc.GeraRelatorio(empresa, configurador.nomeRelatorio, file + relatorios + ".tmp") != string.Empty)
                                    {
                                        relatorios++;
                                    }
                                }
                                // Advances the document's filter; without it the while condition
                                // would never change.
                                doc.ProximaCompetencia();
                            }

                            // Example: five reports with Visualizar give the parameters -E
                            // followed by the base path and .tmp, then -TV -r:5.
                            if (relatorios > 0)
                            {
                                string opcoes = configurador.acao == AcaoRelatorio.Visualizar ? "-TV" : "-TI";//Exibe visualização ou imprime automaticamente
                                opcoes += string.Format(" -r:{0}", relatorios);//Número de relatórios que devem ser juntados

                                string wkrel = RadarInstalacao.GetDiretorioModulo(Modulo.Radar) + "WKREL.exe";
                                string parametros = string.Format("-E{0}.tmp {1}", file, opcoes);//Primeiro arquivo e Opções no console

                                WK.Windows.Win32.ExecutaPrograma(wkrel, parametros, false);

                                // The temporary files are deleted right after ExecutaPrograma
                                // returns, covering indices 0 to relatorios-1.
                                for (int i = 0; i < relatorios; i++)
                                {
                                    System.IO.File.Delete(string.Format("{0}{1}.tmp", file, i));
                                }
                            }
                            else
                            {
                                // No company had data in any competence. This exception reaches
                                // FazRelatorio through EndInvoke and is shown as a message.
                                throw new WKConsistenciaException("Não existem informações para emissão do relatório.");
                            }
                            break;

                        case AcaoRelatorio.Desconfigurar:

                            throw new WKException("Erro ao configurar o relatório. Retornou HRESULT='" + configurador.hr.ToString() + "'");

                        case AcaoRelatorio.Abortar:

                            break;
                    }
                }
            }
        }
    }
}
