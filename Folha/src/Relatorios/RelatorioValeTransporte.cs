/*
 * Issues the transport-voucher reports: analytic or synthetic purchase maps and delivery-receipt
 * lists through FazRelatorio, and layout-based voucher receipts through FazDocumentoRecibo. Both
 * entry points follow the same pattern. Each shows a selection dialog, runs generation on a
 * thread-pool worker via BeginInvoke, pumps UI messages until it completes and collects worker
 * exceptions with EndInvoke. Each then reopens the dialog while ManterFiltroAtivado is true. The
 * report kind reaches the worker through the thread-static TipoRelatorio, which must be assigned
 * on the worker before OnGeraRelatorio reads it. When the filter asks for separation by company,
 * receipts are generated once per company from a filter narrowed to that company.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Interop;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Windows;
using WK.Windows.Forms;
using WK;


namespace Folha.Relatorios
{
    internal static class RelatorioValeTransporte
    {
        /// <summary>
        /// Stores the report type in a per-thread static field; the background generation receives
        /// its own copy of the type before reading it.
        /// </summary>
        public static void FazRelatorio(string titulo, DocumentoValeTransporte.TipoRelatorioVT tipoRelatorio)
        {
            Form main = ((WinApp)RadarWinApp.Current).MainForm;
            main.Cursor = Cursors.WaitCursor;
            // Assigned here for the switch below, which runs on the UI thread.
            TipoRelatorio = tipoRelatorio;

            try
            {
                string nomeRelatorio = null;
                string descricao = string.Empty;
                // Maps the kind to a report code and a description. For any other value, such as
                // Nenhum, the code stays null and the description stays empty, and both are passed
                // on unchanged.
                switch (TipoRelatorio)
                {
                    case DocumentoValeTransporte.TipoRelatorioVT.Analitico:
                        nomeRelatorio = "VTA";
                        descricao = "Mapas de Compra - Analíticos";
                        break;
                    case DocumentoValeTransporte.TipoRelatorioVT.Sintetico:
                        nomeRelatorio = "VTS";
                        descricao = "Mapas de Compra - Sintéticos";
                        break;
                    case DocumentoValeTransporte.TipoRelatorioVT.Recibo:
                        nomeRelatorio = "VTR";
                        descricao = "Recibos de Entrega - Lista";
                        break;
                }
                // The configurator's result decides whether anything is issued and supplies the
                // report name given to the form's model. When GerarRelatorio is false, the method
                // only restores the cursor.
                var resultadoWkRel = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, nomeRelatorio, titulo);

                if (resultadoWkRel.GerarRelatorio)
                {
                    using (RelatorioValeTransporteForm selecaoForm = new RelatorioValeTransporteForm(TipoRelatorio, false))
                    {
                        selecaoForm.Text = titulo;
                        selecaoForm.ModeloRelatorio = resultadoWkRel.nomeRelatorio;
                        selecaoForm.Relatorio = descricao;

                        // Acrescenta leiaute padrão do Dalmenex ao leiaute personalizado
                        selecaoForm.AdicionaTipoLeiaute(
                            ELDETEC.Radar.Modulo.Folha,
                            "",
                            TipoModelador.Temporario);

                        // Enquanto precisar emitir o relatórios
                        do
                        {
                            // Recupera filtro utilizando no relatório
                            try
                            {
                                if (selecaoForm.ShowDialog(main) == DialogResult.OK)
                                {
                                    // The lambda captures the tipoRelatorio parameter and copies
                                    // it into the worker thread's own TipoRelatorio slot, because
                                    // the pool thread does not see the value set on the UI thread.
                                    // Without this, OnGeraRelatorio could read a stale or default
                                    // kind, build no document and return silently.
                                    GeraRelatorioValeTransporteEventHandler delegado = (c, f) => { TipoRelatorio = tipoRelatorio; OnGeraRelatorio(c, f); };
                                    IAsyncResult ar = delegado.BeginInvoke(resultadoWkRel, selecaoForm.Filtro, null, null);
                                    // Keeps the UI pumping until the worker finishes; EndInvoke
                                    // then rethrows any worker exception into the catches below.
                                    while (!ar.IsCompleted) { Application.DoEvents(); }
                                    delegado.EndInvoke(ar);
                                }
                                else
                                {
                                    // Cancelling ends the session at once, whatever
                                    // ManterFiltroAtivado says.
                                    return;
                                }
                            }
                            catch (WKConsistenciaException exConsistencia)
                            {
                                MessageBox.Show(((WinApp)RadarWinApp.Current).MainForm,
                                                exConsistencia.Message,
                                                titulo,
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Asterisk);
                            }
                            catch (WKException)
                            {
                                throw;
                            }
                            catch (Exception ex)
                            {
                                throw new WKBizException("Não foi possível exibir relatório de vale-transporte.",
                                                         ex);
                            }

                        } while (selecaoForm.ManterFiltroAtivado);
                    }
                }
            }
            finally
            {
                main.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs on the worker and chooses the document class from TipoRelatorio. A kind with no
        /// matching case leaves doc null, and the method returns with no output and no error.
        /// </summary>
        private static void OnGeraRelatorio(ELDETEC.Radar.RadarInterop.ExibeConfiguradorResult configurador,
                                            RelatorioValeTransporteFiltro filtro)
        {
            DocumentoValeTransporte doc = null;

            switch (TipoRelatorio)
            {
                case DocumentoValeTransporte.TipoRelatorioVT.Analitico:
                    doc = new DocumentoValeTransporteMapaCompraAnalitico(filtro);
                    break;
                case DocumentoValeTransporte.TipoRelatorioVT.Sintetico:
                    doc = new DocumentoValeTransporteMapaCompraSintetico(filtro);
                    break;
                case DocumentoValeTransporte.TipoRelatorioVT.Recibo:
                    doc =new DocumentoValeTransporteReciboEntrega(filtro);
                    break;                
            }

            if (doc == null)
                return;

            // With SepararPorEmpresa, the company list and the unbuilt document go to an
            // ExibeRelatoriosWKRel overload that takes the companies separately. Otherwise a
            // single report covering every selected company is generated here under the
            // configurator's report name.
            if (filtro.SepararPorEmpresa)
            {
                RadarWinApp.ExibeRelatoriosWKRel(filtro.EmpresasFuncionariosSelecionados.Keys.ToArray(),
                                              doc,
                                              configurador);
                return;
            }

            RadarWinApp.ExibeRelatoriosWKRel(configurador,
                                          doc.GeraRelatorio(filtro.EmpresasFuncionariosSelecionados.Keys.ToArray(), configurador.nomeRelatorio));
        }

        /// <summary>
        /// Issues voucher receipts from a user-chosen printing layout of function RVT. The form is
        /// built with kind Nenhum and a true flag, and only the first selected layout is handed to
        /// the worker.
        /// </summary>
        public static void FazDocumentoRecibo(string titulo)
        {
            Form main = ((WinApp)RadarWinApp.Current).MainForm;
            main.Cursor = Cursors.WaitCursor;
            try
            {
                using (RelatorioValeTransporteForm selecaoForm = new RelatorioValeTransporteForm(DocumentoValeTransporte.TipoRelatorioVT.Nenhum, true))
                {
                    selecaoForm.Text = titulo;
                    // Acrescenta leiaute padrão do Dalmenex ao leiaute personalizado
                    selecaoForm.AdicionaTipoLeiaute(
                        Modulo.Folha,
                        "RVT",
                        TipoModelador.Standard,
                        "Leiaute de Impressão Recibo de Vale-Transporte");

                    // Enquanto precisar emitir o relatórios
                    do
                    {
                        // Recupera filtro utilizando no relatório
                        try
                        {
                            if (selecaoForm.ShowDialog(main) == DialogResult.OK)
                            {
                                GeraRelatorioReciboEventHandler delegado = new GeraRelatorioReciboEventHandler(OnGeraRelatorioRecibo);
                                IAsyncResult ar = delegado.BeginInvoke(selecaoForm.Selecionados[0], selecaoForm.Filtro, null, null);

                                while (!ar.IsCompleted) { Application.DoEvents(); }

                                delegado.EndInvoke(ar);
                            }
                            else
                            {
                                return;
                            }
                        }
                        catch (WKConsistenciaException exConsistencia)
                        {
                            MessageBox.Show(((WinApp)RadarWinApp.Current).MainForm,
                                            exConsistencia.Message,
                                            titulo,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Asterisk);
                        }
                        catch (WKException)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            throw new WKBizException("Não foi possível emitir o relatório de vale-transporte.",
                                                     ex);
                        }

                    } while (selecaoForm.ManterFiltroAtivado);
                }
            }
            finally
            {
                main.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs on the worker. A false result from Gera means no data matched; it becomes a
        /// consistency exception, which EndInvoke carries back to the UI thread to be shown as a
        /// message.
        /// </summary>
        private static void OnGeraRelatorioRecibo(SelecaoLeiauteForm.LeiauteSelecionado selecionado,
                                                  RelatorioValeTransporteFiltro filtro)
        {
            if (filtro.SepararPorEmpresa)
            {
                EmiteMultiplasJanelasDFCLay(filtro, selecionado);
                return;
            }

            if (!DocumentoReciboValeTransporte.Gera(new GeradorLeiautes(selecionado.TipoLeiaute.Modulo,
                                                   selecionado.TipoLeiaute.Funcao,
                                                   selecionado.TipoLeiaute.Descricao),
                                                   filtro,
                                                   selecionado.Modelo, true))
            {
                throw new WKConsistenciaException("Não foi encontrada nenhuma informação para o filtro selecionado.");
            }
        }

        /// <summary>
        /// Builds a one-entry dictionary for the given company. The uint[] value is the same array
        /// object as in src, not a copy. Callers pass keys taken from src itself, so the lookup
        /// finds the entry.
        /// </summary>
        private static Dictionary<AbreEmpresaResult, uint[]>
            FazCopiaDictionary(AbreEmpresaResult empresa, Dictionary<AbreEmpresaResult, uint[]> src)
        {
            return
                new Dictionary<AbreEmpresaResult, uint[]>() { { empresa, src[empresa] } };
        }

        /// <summary>
        /// Generates receipts once per selected company, each time with a cloned filter whose
        /// company-to-employees map holds only that company. With companies A and B where only B
        /// has data, the flag ends true and no exception is raised. With no companies at all, the
        /// loop does nothing and the exception fires.
        /// </summary>
        private static void EmiteMultiplasJanelasDFCLay(RelatorioValeTransporteFiltro filtro, 
                                                         SelecaoLeiauteForm.LeiauteSelecionado selecionado)
        {
            var emitiuRelatorio = false;

            foreach (var empresa in filtro.EmpresasFuncionariosSelecionados.Keys)
            {
                // o gerador de leiautes deve ser criados aqui dentro do foreach por causa do problema no configurador
                IGeradorLeiaute geradorLeiaute = new GeradorLeiautes(selecionado.TipoLeiaute.Modulo,
                                                                     selecionado.TipoLeiaute.Funcao,
                                                                     selecionado.TipoLeiaute.Descricao);
                // Only the map of the copy is replaced below, so the caller's filter still lists
                // all companies for later iterations.
                var filtroRelatorio = new RelatorioValeTransporteFiltro(filtro);
                filtroRelatorio.EmpresasFuncionariosSelecionados =
                    FazCopiaDictionary(empresa, filtro.EmpresasFuncionariosSelecionados);

                // With |= the right side is always evaluated, so every company is generated even
                // after an earlier one has succeeded.
                emitiuRelatorio |= DocumentoReciboValeTransporte.Gera(geradorLeiaute,
                                                                      filtroRelatorio,
                                                                      selecionado.Modelo, 
                                                                      true);
            }

            if (!emitiuRelatorio)
            {
                throw new WKConsistenciaException("Não foi encontrada nenhuma informação para o filtro selecionado.");
            }
        }

        private delegate void GeraRelatorioValeTransporteEventHandler(
            ELDETEC.Radar.RadarInterop.ExibeConfiguradorResult configurador,RelatorioValeTransporteFiltro filtro);

        private delegate void GeraRelatorioReciboEventHandler(SelecaoLeiauteForm.LeiauteSelecionado selecionado,
                                                              RelatorioValeTransporteFiltro filtro);

        /// <summary>
        /// Holds one independent value per thread, so the UI thread's assignment is invisible to
        /// pool threads; this is why the worker lambda reassigns it.
        /// </summary>
        [ThreadStatic]
        private static DocumentoValeTransporte.TipoRelatorioVT TipoRelatorio;
    }
}
