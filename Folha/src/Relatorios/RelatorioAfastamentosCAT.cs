/*
 * Lets the user pick one of five afastamento layouts in a selection dialog and generates the
 * matching document, repeating for as long as the dialog keeps its filter active.
 * FazRelatorioAfastamentoDocumentos owns the dialog and the loop. Each confirmed choice runs
 * OnGeraRelatorioAfastamentoDocumentos on a thread-pool thread through the private delegate while
 * the UI thread pumps messages. That method picks a generator by the layout's modeler type and a
 * document class by its function code.
 */
using System;
using System.Windows.Forms;
using ELDETEC;
using ELDETEC.Windows;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Interop;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using WK.Windows.Forms;
using WK;

namespace Folha.Relatorios
{
    internal static class RelatorioAfastamentosCAT
    {
        public static void FazRelatorioAfastamentoDocumentos(string titulo)
        {
            Form frmRadarFolha = ((WinApp)RadarWinApp.Current).MainForm;
            
            // The wait cursor stays on while the dialog is open as well as during generation, and
            // the finally block resets it even when an exception leaves the method.
            frmRadarFolha.Cursor = Cursors.WaitCursor;
            
            try
            {
                using (SelecaoLeiauteAfastamentoDocumentoForm frmSelecaoLeiaute = new SelecaoLeiauteAfastamentoDocumentoForm(TipoModelador.WKReport, true))
                {
                    frmSelecaoLeiaute.Text = titulo;

                    // The function code given here is what OnGeraRelatorioAfastamentoDocumentos
                    // switches on, so a new entry needs a matching case there or it produces
                    // nothing.
                    frmSelecaoLeiaute.AdicionaTipoLeiaute(Modulo.Folha, "CAT", TipoModelador.WKReport, "Leiaute de Impressão Afastamentos - CAT");
                    frmSelecaoLeiaute.AdicionaTipoLeiaute(Modulo.Folha, "NOB", TipoModelador.WKReport, "Leiaute de Impressão Afastamentos - Notificação Óbito");
                    frmSelecaoLeiaute.AdicionaTipoLeiaute(Modulo.All, "AFA", TipoModelador.WKReport, "Leiaute de Impressão Afastamentos");
                    // AFA is registered twice, once per modeler. Both reach the same AFA case and
                    // differ only in the generator built from TipoModelador.
                    frmSelecaoLeiaute.AdicionaTipoLeiaute(Modulo.All, "AFA", TipoModelador.WKReportDocumento, "Leiaute de Texto Afastamentos");
                    frmSelecaoLeiaute.AdicionaTipoLeiaute(Modulo.Folha, "RBI", TipoModelador.WKReport, "Leiaute de Impressão Afastamentos - Auxílio doença");                    

                    // Exits when the dialog is cancelled, or when ManterFiltroAtivado is false
                    // after a run or after a consistency message.
                    while (true)
                    {
                        try
                        {
                            if (frmSelecaoLeiaute.ShowDialog(frmRadarFolha) == DialogResult.OK)
                            {
                                // Only the first selected layout is used.
                                SelecaoLeiauteForm.LeiauteSelecionado leiaute = frmSelecaoLeiaute.Selecionados[0];

                                GeraRelatorioAfastamentoEventHandler AsyncCall = new GeraRelatorioAfastamentoEventHandler(OnGeraRelatorioAfastamentoDocumentos);
                                // The filter is read here on the UI thread before the worker
                                // starts. BeginInvoke queues generation on a thread-pool thread,
                                // and polling IsCompleted with DoEvents keeps the window
                                // responsive meanwhile.
                                IAsyncResult iar = AsyncCall.BeginInvoke(frmSelecaoLeiaute.GetFiltroParaRelatorio(), leiaute, null, null);

                                while (!iar.IsCompleted) Application.DoEvents();

                                // EndInvoke rethrows any exception raised on the worker, so the
                                // catch blocks below handle generation failures as if the call
                                // were synchronous.
                                AsyncCall.EndInvoke(iar);
                            }
                            else
                                break;
                        }
                        catch (WKConsistenciaException ex)
                        {
                            // A consistency error is shown as information and does not leave the
                            // loop by itself, so the user can adjust the filter if
                            // ManterFiltroAtivado is set.
                            MessageBox.Show(((WinApp)RadarWinApp.Current).MainForm, ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch (WKException)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            // Non-ELDETEC exceptions are wrapped with the leave report message.
                            throw new WKBizException("Não foi possível emitir o relatório de afastamentos.", ex);
                        }

                        if (!frmSelecaoLeiaute.ManterFiltroAtivado)
                            break;
                    }
                }
            }
            finally
            {
                frmRadarFolha.Cursor = Cursors.Default;
            }
        }

        private delegate void GeraRelatorioAfastamentoEventHandler(AfastamentoFiltro filtro, SelecaoLeiauteForm.LeiauteSelecionado selecionado);

        /// <summary>
        /// Runs on the worker thread. WKReportDocumento layouts get a GeradorDocumentos and every
        /// other modeler gets a GeradorLeiautes, built from the type's module, function and
        /// description. CAT and NOB are generated without a module argument, while AFA and RBI pass
        /// Modulo.Folha. A function code with no case generates nothing.
        /// </summary>
        private static void OnGeraRelatorioAfastamentoDocumentos(AfastamentoFiltro filtro, SelecaoLeiauteForm.LeiauteSelecionado selecionado)
        {
            IGeradorLeiaute geradorLeiaute = null;
            
            if (selecionado.TipoLeiaute.TipoModelador == TipoModelador.WKReportDocumento)
                geradorLeiaute = new GeradorDocumentos(selecionado.TipoLeiaute.Modulo, selecionado.TipoLeiaute.Funcao, selecionado.TipoLeiaute.Descricao);
            else
                geradorLeiaute = new GeradorLeiautes(selecionado.TipoLeiaute.Modulo, selecionado.TipoLeiaute.Funcao, selecionado.TipoLeiaute.Descricao);

            switch (selecionado.TipoLeiaute.Funcao)
            {
                case ("CAT"):
                    DocumentoAfastamentosCAT.Gera(geradorLeiaute, filtro, selecionado.Modelo, true);
                    break;
                case ("NOB"):
                    DocumentoAfastamentosObito.Gera(geradorLeiaute, filtro, selecionado.Modelo, true);
                    break;
                case ("AFA"):
                    ELDETEC.Radar.Relatorio.DocumentoAfastamentos.Gera(geradorLeiaute, Modulo.Folha, filtro, selecionado.Modelo, true);
                    break;
                case ("RBI"):
                    DocumentoAfastamentosRBI.Gera(geradorLeiaute, Modulo.Folha, filtro, selecionado.Modelo, true);
                    break;
            }
        }
    }
}
