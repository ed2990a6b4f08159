/*
 * Runs the agreements (convenios) report. The shared report configurator runs first for function
 * "CNV"; only when it returns GerarRelatorio is a SelecaoLeiauteConveniosForm shown, with the
 * configurator's report name as its model. Each confirmed dialog passes the configurator result
 * and a fresh filter snapshot to OnGeraRelatorio on a worker thread, with the UI thread pumping
 * messages until EndInvoke. OnGeraRelatorio emits either one report per selected company or one
 * combined report, as the filter asks. Error handling and the repeat-while-ManterFiltroAtivado
 * loop match the other report entry points.
 */
#region Usings

using System;
using System.Windows.Forms;
using WK;
using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Interop;
using ELDETEC.Radar.Objetos;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;

#endregion Usings

namespace Folha.Relatorios
{
    static class RelatorioConvenios
    {
        #region RelatorioConveniosEvents

        /// <summary>
        /// Matches OnGeraRelatorio so it can run through BeginInvoke/EndInvoke.
        /// </summary>
        private delegate void GeraRelatorioConveniosEventHandler(ExibeConfiguradorResult configurador, RelatorioConveniosFiltro filtro);

        #endregion RelatorioConveniosEvents

        #region Methods

        public static void FazRelatorio(string titulo)
        {
            Form parent = RadarWinApp.Current.MainForm;
            parent.Cursor = Cursors.WaitCursor;

            try
            {
                // Configura Relatorio
                var configuradorResult = RadarWinApp.ConfiguraRelatorio(
                    Modulo.Folha, "CNV", titulo, TipoDataRelatorio.Periodo, TipoUtilizacaoLinhaSub.NaoUsa);

                // Verifica o resultado do configurador
                if (configuradorResult.GerarRelatorio)
                {
                    // Created outside the using statement but disposed by the using that follows,
                    // so it is released however the loop ends.
                    SelecaoLeiauteConveniosForm selecaoForm =
                        new SelecaoLeiauteConveniosForm
                        {
                            Text = titulo,
                            ModeloRelatorio = configuradorResult.nomeRelatorio,
                            Relatorio = "Relatório de Convênios Texto"
                        };

                    using (selecaoForm)
                    {
                        // Registers one TextoCSV layout type with empty function and description.
                        selecaoForm.AdicionaTipoLeiaute(Modulo.Folha, "",
                            TipoModelador.TextoCSV, "");
                        do
                        {
                            try
                            {
                                // Cancelling breaks out of the loop immediately.
                                if (selecaoForm.ShowDialog(parent) == DialogResult.OK)
                                {
                                    GeraRelatorioConveniosEventHandler geraRelatorioEventHandler = OnGeraRelatorio;

                                    // The Filtro getter builds a new RelatorioConveniosFiltro on
                                    // each read, so the worker gets a copy of the dialog state
                                    // taken on the UI thread.
                                    IAsyncResult ar = geraRelatorioEventHandler.BeginInvoke(configuradorResult, selecaoForm.Filtro, null, null);

                                    while (!ar.IsCompleted)
                                    {
                                        // Keeps the UI responsive while the worker thread
                                        // generates the report.
                                        Application.DoEvents();
                                    }

                                    // Surfaces any worker exception here so the catch clauses
                                    // below apply.
                                    geraRelatorioEventHandler.EndInvoke(ar);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (WKConsistenciaException ex)
                            {
                                // Validation messages are shown as information; the dialog reopens
                                // only if ManterFiltroAtivado is still set.
                                MessageBox.Show(RadarWinApp.Current.MainForm, ex.Message,
                                    titulo,
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            catch (WKException)
                            {
                                throw;
                            }
                            catch (Exception ex)
                            {
                                // Wraps non-WK exceptions in a WKBizException, keeping the
                                // original as inner exception.
                                throw new WKBizException("Não foi possível exibir a relação de convênios.", ex);
                            }
                        }
                        while (selecaoForm.ManterFiltroAtivado);
                    }
                }
            }
            finally
            {
                parent.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs on the worker thread; the document is built from the filter and disposed when
        /// either output path finishes or throws.
        /// </summary>
        private static void OnGeraRelatorio(ExibeConfiguradorResult configurador, RelatorioConveniosFiltro filtro)
        {
            using (DocumentoRelacaoConvenios documento =
                new DocumentoRelacaoConvenios(filtro))
            {
                if (filtro.SepararRelatoriosPorEmpresa)
                {
                    // Separate output for each company in filtro.Empresas, passing the document
                    // itself so it is generated once per company.
                    RadarWinApp.ExibeRelatoriosWKRel(filtro.Empresas, documento, configurador, null);
                }
                else
                {
                    // Otherwise the document generates a single report covering all selected
                    // companies under the configurator's report name.
                    RadarWinApp.ExibeRelatoriosWKRel(configurador, documento.GeraRelatorio(filtro.Empresas, configurador.nomeRelatorio, null));
                }
            }
        }

        #endregion Methods
    }
}
