/*
 * One entry point serves three calculated-item reports chosen by TipoRelatorioEventoCalculado. The
 * type fixes the configurator function, the report name, and the document class used to generate.
 * The report configurator runs first; only when it returns GerarRelatorio is the selection form
 * created and shown. Each confirmed dialog sends the configurator result, a typed filter and the
 * report type to OnGeraRelatorio on a worker thread while the UI pumps messages. OnGeraRelatorio
 * then emits either one output per company or a single combined report. The form is declared
 * outside try so finally can dispose it whether or not it was created.
 */
using System;
using System.Windows.Forms;
using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Interop;
using ELDETEC.Radar.Objetos;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using WK;
using Folha.Relatorio;

namespace Folha.Relatorios
{
    static class RelatorioRelacaoEventosCalculados
    {
        #region RelatorioRelacaoEventosCalculadosEvents

        /// <summary>
        /// Matches OnGeraRelatorio so it can run through BeginInvoke/EndInvoke.
        /// </summary>
        private delegate void GeraRelatorioEventHandler(ExibeConfiguradorResult configurador, FiltroEventosCalculados filtro, TipoRelatorioEventoCalculado tipoRelatorioEnventoCalculado);

        #endregion

        #region Methods

        /// <summary>
        /// The same tipoRelatorioEnventoCalculado value steers both the setup here and the document
        /// choice in OnGeraRelatorio.
        /// </summary>
        public static void FazRelatorio(string titulo, TipoRelatorioEventoCalculado tipoRelatorioEnventoCalculado)
        {
            Form parent = RadarWinApp.Current.MainForm;
            parent.Cursor = Cursors.WaitCursor;

            // Stays null when the configurator declines, which finally checks before disposing.
            SelecaoLeiauteRelacaoEventosCalculadosForm selecaoForm = null;

            try
            {
                string funcao;
                string relatorio;

                // RelEveCalculado maps to "REC" and FichaFinanceiraPorFuncionario to "FEC"; any
                // other value falls through to "FCE".
                if (tipoRelatorioEnventoCalculado == TipoRelatorioEventoCalculado.RelEveCalculado)
                {
                    funcao = "REC";
                    relatorio = "Relacao Rubricas Calculadas - Periodo";
                }
                else if (tipoRelatorioEnventoCalculado == TipoRelatorioEventoCalculado.FichaFinanceiraPorFuncionario)
                {
                    funcao = "FEC";
                    relatorio = "Cálculos - Ficha Financeira - Empregado X Rubricas";
                }
                else
                {
                    funcao = "FCE";
                    relatorio = "Cálculos - Ficha Financeira - Rubrica X Empregados";
                }

                // Configura Relatorio
                var configuradorResult = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, funcao, titulo,
                    TipoDataRelatorio.Periodo, TipoUtilizacaoLinhaSub.NaoUsa);

                // Verifica o resultado do configurador
                if (configuradorResult.GerarRelatorio)
                {
                    if (tipoRelatorioEnventoCalculado == TipoRelatorioEventoCalculado.RelEveCalculado)
                    {
                        // ModeloRelatorio comes from the configurator and Relatorio from the name
                        // chosen above for this report type.
                        selecaoForm = new SelecaoLeiauteRelacaoEventosCalculadosForm(TipoModelador.TextoCSV, tipoRelatorioEnventoCalculado)
                        {
                            Text = titulo,
                            ModeloRelatorio = configuradorResult.nomeRelatorio,
                            Relatorio = relatorio
                        };
                    }
                    else
                    {
                        selecaoForm = new SelecaoLeiauteRelacaoEventosCalculadosForm(TipoModelador.TextoCSV, tipoRelatorioEnventoCalculado)
                        {
                            Text = titulo,
                            ModeloRelatorio = configuradorResult.nomeRelatorio,
                            Relatorio = relatorio
                        };
                    }

                    // Registers a single TextoCSV layout type with empty function and description.
                    selecaoForm.AdicionaTipoLeiaute(Modulo.Folha, "", TipoModelador.TextoCSV, "");

                    do
                    {
                        try
                        {
                            // Seta o LeiauteBiz
                            if (selecaoForm.ShowDialog(parent) == DialogResult.OK)
                            {
                                // Cancelling in the dialog, via the else branch, leaves the loop
                                // at once.
                                GeraRelatorioEventHandler geraRelatorioEventHandler = OnGeraRelatorio;

                                // The cast exposes the generic base's typed Filtro; it requires
                                // the form to derive from
                                // SelecaoLeiauteFormMultiFuncionalidades<FiltroEventosCalculados>.
                                IAsyncResult ar = geraRelatorioEventHandler.BeginInvoke(configuradorResult,
                                    ((SelecaoLeiauteFormMultiFuncionalidades<FiltroEventosCalculados>)selecaoForm).Filtro,
                                    tipoRelatorioEnventoCalculado, null, null);

                                while (!ar.IsCompleted)
                                {
                                    // Keeps the main window responsive until the worker finishes.
                                    Application.DoEvents();
                                }

                                // Brings worker exceptions back to this thread for the catch
                                // clauses below.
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
                            // only while ManterFiltroAtivado is set.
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
                            // Wraps non-WK exceptions in WKBizException with the original as inner
                            // exception.
                            throw new WKBizException("Não foi possível exibir relatório de relação de rubricas calculadas.", ex);
                        }
                    }
                    while (selecaoForm.ManterFiltroAtivado);
                }
            }
            finally
            {
                // Disposed here instead of by a using because the form exists only when the
                // configurator allowed generation.
                if (selecaoForm != null)
                    selecaoForm.Dispose();

                parent.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs on the worker thread. Each branch sets the filter on its document before
        /// generating, then picks per-company or combined output from GerarMultiJanelas. Each
        /// document is disposed at the end of its branch.
        /// </summary>
        private static void OnGeraRelatorio(ExibeConfiguradorResult configurador, FiltroEventosCalculados filtro, TipoRelatorioEventoCalculado tipoRelatorioEnventoCalculado)
        {
            if (tipoRelatorioEnventoCalculado == TipoRelatorioEventoCalculado.RelEveCalculado)
            {
                using (var documento = new DocumentoEventosCalculados())
                {
                    // Must precede either output call so the document generates with this filter.
                    documento.SetFiltro(filtro);
                    if (filtro.GerarMultiJanelas)
                    {
                        // One output per company in filtro.Empresas, with the document passed for
                        // repeated generation.
                        RadarWinApp.ExibeRelatoriosWKRel(filtro.Empresas, documento, configurador, null);
                    }
                    else
                    {
                        // Single report across all selected companies under the configurator's
                        // report name.
                        RadarWinApp.ExibeRelatoriosWKRel(configurador, documento.GeraRelatorio(filtro.Empresas, configurador.nomeRelatorio, null));
                    }
                }
            }
            else if (tipoRelatorioEnventoCalculado == TipoRelatorioEventoCalculado.FichaFinanceiraPorFuncionario)
            {
                // Same flow as above, using the per-employee financial record document.
                using (var documento = new DocumentoFichaFinanceiraPorFuncionario())
                {
                    documento.SetFiltro(filtro);
                    if (filtro.GerarMultiJanelas)
                    {
                        RadarWinApp.ExibeRelatoriosWKRel(filtro.Empresas, documento, configurador, null);
                    }
                    else
                    {
                        RadarWinApp.ExibeRelatoriosWKRel(configurador, documento.GeraRelatorio(filtro.Empresas, configurador.nomeRelatorio, null));
                    }
                }
            }
            else
            {
                // Any report type other than the two above uses the per-item financial record
                // document.
                using (var documento = new DocumentoFichaFinanceiraPorEventoCalc())
                {
                    documento.SetFiltro(filtro);
                    if (filtro.GerarMultiJanelas)
                    {
                        RadarWinApp.ExibeRelatoriosWKRel(filtro.Empresas, documento, configurador, null);
                    }
                    else
                    {
                        RadarWinApp.ExibeRelatoriosWKRel(configurador, documento.GeraRelatorio(filtro.Empresas, configurador.nomeRelatorio, null));
                    }
                }
            }
        }

        #endregion
    }
}
