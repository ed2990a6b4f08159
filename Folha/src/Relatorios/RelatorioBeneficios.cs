/*
 * Runs the benefit (VA/VR) receipt reports in two ways: a list rendered by WKRel and documents
 * built from a WKDoc layout. Both flows show a RelatorioBeneficioForm repeatedly while
 * ManterFiltroAtivado holds. Each runs generation on a pool thread through a delegate's
 * BeginInvoke while the UI thread calls Application.DoEvents, and rethrows worker exceptions with
 * EndInvoke. The list generator produces a single report when the start and end competências are
 * equal. For a range it writes one temporary file per competência that yields data, starts
 * WKREL.exe over the set, and then deletes the files.
 */
using System;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using System.IO;
using ELDETEC.Radar.Interop;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;
using WK.Windows;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
    /// <summary>
    /// Funcionalidades de relatório de benefícios e VA.
    /// </summary>
    public sealed class RelatorioBeneficios
    {
        private delegate void GeraRelatorioBeneficiosListaEventHandler(RadarInterop.ExibeConfiguradorResult configurador, RelatorioBeneficioFiltro filtro);

        /// <summary>
        /// Exibe o relatório de recibos de benefícios (VA/VR) do WKRel.
        /// </summary>
        public static void FazRelatorioReciboLista(string titulo)
        {
            Form frmTrabalho = ((WinApp)RadarWinApp.Current).MainForm;
            frmTrabalho.Cursor = Cursors.WaitCursor;
            RadarInterop.ExibeConfiguradorResult configurador;
            // The configurator call sits outside the later try/finally, so the cursor is reset
            // here before the exception is rethrown.
            try
            {
                configurador = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "BNL", titulo);
            }
            catch
            {
                frmTrabalho.Cursor = Cursors.Default;
                throw;
            }
            // When the configurator declines, only the cursor is reset and the method ends,
            // because the next block is skipped.
            if (!configurador.GerarRelatorio)
            {
                frmTrabalho.Cursor = Cursors.Default;
            }
            if (configurador.GerarRelatorio)
            {
                try
                {
                    // The form uses function "BNL" with ordering enabled and its third argument
                    // false. The title and model name come from the configurator result.
                    using (var frm = new RelatorioBeneficioForm("BNL", true, false) { Text = titulo, ModeloRelatorio = configurador.nomeRelatorio, Relatorio = "Lista" })
                    {
                        frm.AdicionaTipoLeiaute(Modulo.Folha, "BNL", TipoModelador.WKDocEditor);
                        do
                        {
                            try
                            {
                                if (frm.ShowDialog(frmTrabalho) == DialogResult.OK)
                                {
                                    GeraRelatorioBeneficiosListaEventHandler doOnGeraRelatorioBeneficiosLista = OnGeraRelatorioBeneficiosLista;

                                    // The configurator result and a freshly built filter are
                                    // captured on the UI thread before the worker starts.
                                    IAsyncResult ar = doOnGeraRelatorioBeneficiosLista.BeginInvoke(configurador, frm.Filtro, null, null);
                                    while (!ar.IsCompleted)
                                    {
                                        Application.DoEvents();
                                    }

                                    doOnGeraRelatorioBeneficiosLista.EndInvoke(ar);
                                }
                                else
                                {
                                    return;
                                }
                            }
                            catch (WKConsistenciaException ex)
                            {
                                // Consistency errors, such as the "no information" error raised
                                // when a range produces no file, are shown as messages and the
                                // loop continues.
                                MessageBox.Show(((WinApp)RadarWinApp.Current).MainForm, ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            catch (WKException)
                            {
                                throw;
                            }
                            catch (Exception ex)
                            {
                                throw new WKBizException("Não foi possível exibir relatório de vale-alimentação/refeição.", ex);
                            }
                        }
                        while (frm.ManterFiltroAtivado);
                    }
                }
                finally
                {
                    frmTrabalho.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// When started from FazRelatorioReciboLista, this runs on a pool thread. The document is
        /// disposed on every path, including the WKException thrown for Impressao.
        /// </summary>
        public static void OnGeraRelatorioBeneficiosLista(RadarInterop.ExibeConfiguradorResult configurador, RelatorioBeneficioFiltro filtro)
        {
            using (DocumentoBeneficioLista relatorio = new DocumentoBeneficioLista())
            {
                relatorio.SetFiltro(filtro);

                //se for apenas uma competencia, exibe relatórios de uma vez.
                if (filtro.CompetenciaPeriodoInicial == filtro.CompetenciaPeriodoFinal)
                {
                    // A null file name is passed for the single-competência case, and the name
                    // that GeraRelatorio returns is the one later displayed.
                    string nomeRelatorio = relatorio.GeraRelatorio(RadarInstance.EmpresaAtual, configurador.nomeRelatorio, null);
                    relatorio.FinalizaRelatorio();//tem que finalizar, para excluir o arquivo temp no lugar correto.

                    //exibe o relatorio
                    RadarWinApp.ExibeRelatoriosWKRel(configurador, nomeRelatorio);
                }
                else
                {
                    //se for emitir vários períodos, cria relatórios.
                    switch (configurador.acao)
                    {
                        // For a range of competências, Impressao is rejected with a WKException
                        // that quotes the configurator's HRESULT. Any action not listed matches no
                        // case, so nothing is generated.
                        case RadarInterop.AcaoRelatorio.Impressao:
                            {
                                throw new WKException("Erro ao configurar o relatório. Retornou HRESULT='" + configurador.hr.ToString() + "'");
                            }
                        case RadarInterop.AcaoRelatorio.TelaVisualizacao:
                        case RadarInterop.AcaoRelatorio.TelaVisualizacaoMultiplosArquivos:
                            {
                                // This counter is both the file count and the next file suffix; it
                                // grows only when a file was produced. For example, with Jan, Feb
                                // and Mar where Feb is empty: Jan writes suffix 0, Feb tries
                                // suffix 1 and gets an empty name, and Mar reuses suffix 1. The
                                // count ends at 2 with names 0..1 and no gaps.
                                ushort numeroArquivosGerados = 0;
                                string nomeListaRelatorios = string.Empty;

                                //exibe o relatorio
                                nomeListaRelatorios = RadarWinApp.GeraNomeTemporario(nomeListaRelatorios);

                                //verifica se existe dados em qualquer uma mês selecionado.
                                if (filtro.Competencia == Competencia.MinValue)
                                {
                                    // The loop condition reads filtro.Competencia, so it must hold
                                    // a real competência before being compared with
                                    // CompetenciaPeriodoFinal.
                                    relatorio.Filtro.ProximaCompetencia();//soma mês para inicializar a variável
                                }

                                // The loop ends only when advancing relatorio.Filtro moves
                                // filtro.Competencia past CompetenciaPeriodoFinal.
                                while (filtro.Competencia <= filtro.CompetenciaPeriodoFinal)
                                {
                                    // Each file is named after the temporary base name plus the
                                    // current count and ".tmp".
                                    string nomeRelatorio = relatorio.GeraRelatorio(RadarInstance.EmpresaAtual, configurador.nomeRelatorio, string.Format(@"{0}{1}.tmp", nomeListaRelatorios, numeroArquivosGerados));
                                    if (nomeRelatorio != string.Empty)
                                    {
                                        numeroArquivosGerados++;
                                    }

                                    relatorio.Filtro.ProximaCompetencia();
                                }

                                //se existe pelo menos um arquivo, imprime.
                                relatorio.FinalizaRelatorio();
                                // Example: two files and TelaVisualizacao give the parameters "-TI
                                // -r:2". TelaVisualizacaoMultiplosArquivos would give "-TV -r:2".
                                if (numeroArquivosGerados > 0)
                                {
                                    //parametros para relatorio de multiplos arquivos.
                                    string parametrosRelatorio =
                                    (configurador.acao == RadarInterop.AcaoRelatorio.TelaVisualizacaoMultiplosArquivos ? "-TV" : "-TI")
                                    + string.Format(" -r:{0}", numeroArquivosGerados);

                                    //comando para impressao
                                    string nomeExecutavel = RadarInstalacao.GetDiretorioModulo(ELDETEC.Radar.Modulo.Radar) + "WKREL.exe";
                                    // The command passes the base name with ".tmp" after "-E",
                                    // followed by the view parameters and the file count.
                                    string comando = string.Format("-E{0}.tmp {1}", nomeListaRelatorios, parametrosRelatorio);

                                    // The deletion loop below uses the same base name and the
                                    // suffixes 0..count-1, the same names written above.
                                    Win32.ExecutaPrograma(nomeExecutavel, comando, false);

                                    //deleta os arquivos
                                    for (int i = 0; i < numeroArquivosGerados; i++)
                                    {
                                        File.Delete(string.Format(@"{0}{1}.tmp", nomeListaRelatorios, i));
                                    }
                                }
                                else
                                {
                                    // No competência in the range produced a file, so a
                                    // consistency error is raised; the calling loop shows it and
                                    // reopens the dialog.
                                    throw new WKConsistenciaException("Não existem informações para emissão do relatório.");
                                }
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Exibe o relatório de recibos de benefícios (VA/VR) do WKDOC Doc.
        /// </summary>
        public static void FazRelatorioReciboDocumentos(string titulo)
        {
            Form frmTrabalho = ((WinApp)RadarWinApp.Current).MainForm;
            frmTrabalho.Cursor = Cursors.WaitCursor;

            try
            {
                // The form uses function "BND" with ordering and the third constructor argument
                // both enabled. No report configurator is consulted in this flow.
                using (var frm = new RelatorioBeneficioForm("BND", true, true))
                {
                    frm.AdicionaTipoLeiaute(Modulo.Folha, "BND", TipoModelador.WKDoc, "Leiaute de Impressão Recibos VA/VR");
                    do
                    {
                        try
                        {
                            if (frm.ShowDialog(frmTrabalho) == DialogResult.OK)
                            {
                                GeraRelatorioBeneficioDocumentoEventHandler doOnGeraRelatorioBeneficiosDocumento = OnGeraRelatorioBeneficiosDocumento;

                                // Only the first selected layout is passed, together with the
                                // filter read on the UI thread.
                                IAsyncResult ar = doOnGeraRelatorioBeneficiosDocumento.BeginInvoke(frm.Selecionados[0], frm.Filtro, null, null);
                                while (!ar.IsCompleted)
                                {
                                    Application.DoEvents();
                                }

                                doOnGeraRelatorioBeneficiosDocumento.EndInvoke(ar);
                            }
                            else
                            {
                                return;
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
                            throw new WKBizException("Não foi possível exibir relatório de vale-alimentação/refeição.", ex);
                        }
                    }
                    while (frm.ManterFiltroAtivado);
                }
            }
            finally
            {
                frmTrabalho.Cursor = Cursors.Default;
            }
        }

        private delegate void GeraRelatorioBeneficioDocumentoEventHandler(
            SelecaoLeiauteForm.LeiauteSelecionado selecionado, RelatorioBeneficioFiltro filtro);

        private static void OnGeraRelatorioBeneficiosDocumento(
            SelecaoLeiauteForm.LeiauteSelecionado selecionado,
            RelatorioBeneficioFiltro filtro)
        {
            // Builds a GeradorLeiautes from the selected layout's module, function and
            // description, and passes it along with the filter and the chosen model.
            DocumentoBeneficioDocumentos.Gera(new GeradorLeiautes(selecionado.TipoLeiaute.Modulo, selecionado.TipoLeiaute.Funcao, selecionado.TipoLeiaute.Descricao), filtro, selecionado.Modelo, true);
        }
    }
}
