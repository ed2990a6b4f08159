/*
 * Runs the two absence reports from the main window. Each path shows a selection form, reads its
 * filter, and starts generation through a delegate's BeginInvoke. The UI thread then pumps
 * messages with Application.DoEvents until the call completes, and EndInvoke rethrows any error
 * raised during generation. The documents path picks a generator by the chosen layout's modeler
 * type; the informative path first runs the report configurator and passes its result to the
 * report viewer. Both paths show a wait cursor and restore the default cursor in finally.
 */
using System;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Interop;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using Folha.Relatorio.WinForms;

namespace Folha.Relatorio
{
    public sealed class RelatorioAfastamento
    {
        /// <summary>
        /// The private constructor stops instances from being created, since every member is
        /// static.
        /// </summary>
        private RelatorioAfastamento() { }
        #region FazRelatorioDeAfastamentoDocumentos

        public static void FazRelatorioAfastamentoDocumentos(string titulo)
        {
            // The cast requires the current application to be a WinApp. Its MainForm owns the
            // dialogs and shows the wait cursor.
            Form mainForm = ((WinApp)RadarWinApp.Current).MainForm;
            mainForm.Cursor = Cursors.WaitCursor;
            try
            {
                SelecaoLeiauteAfastamentoForm form = new SelecaoLeiauteAfastamentoForm(TipoModelador.Weekgol, true);
                form.Text = titulo;

                form.AdicionaTipoLeiaute(Modulo.Epp, "CAT", TipoModelador.Weekgol, "Afastamentos para Impressão");
                if (form.ShowDialog(mainForm) == DialogResult.OK)
                {
                    // Only the first selected layout is used. For non-informative modelers, the
                    // form's OnControleValido rejects an empty model selection.
                    SelecaoLeiauteForm.LeiauteSelecionado selecionado = form.Selecionados[0];
                    GeraRelatorioAfastamentoEventHandler handler = new GeraRelatorioAfastamentoEventHandler(OnGeraRelatorioAfastamentoDocumentos);
                    // The filter is built here, before Dispose, because Filtro reads the form's
                    // controls. The form is then disposed while generation runs.
                    IAsyncResult result = handler.BeginInvoke(form.Filtro, selecionado, null, null);
                    form.Dispose();
                    // The DoEvents loop keeps the main window responsive. EndInvoke then rethrows
                    // a worker exception so the catch blocks below see it.
                    while (!result.IsCompleted)
                        Application.DoEvents();
                    handler.EndInvoke(result);
                }
                else
                    form.Dispose();
            }
            catch (WKException)
            {
                // A WKException is rethrown unchanged. Only other exceptions are wrapped.
                throw;
            }
            catch (Exception exception)
            {
                throw new WKBizException("Não foi possível emitir o relatório de afastamentos.", exception);
            }
            finally
            {
                // Runs on success, on cancel and on failure alike.
                mainForm.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The signature matches OnGeraRelatorioAfastamentoDocumentos so it can be invoked
        /// asynchronously with the filter and the selected layout.
        /// </summary>
        private delegate void GeraRelatorioAfastamentoEventHandler(AfastamentoFiltro filtro, SelecaoLeiauteForm.LeiauteSelecionado selecionado);
        private static void OnGeraRelatorioAfastamentoDocumentos(AfastamentoFiltro filtro, SelecaoLeiauteForm.LeiauteSelecionado selecionado)
        {
            IGeradorLeiaute gerador = null;
            // A Documento modeler gets a GeradorDocumentos; any other modeler gets a
            // GeradorLeiautes. Both are built from the layout's module, function and description.
            if (selecionado.TipoLeiaute.TipoModelador == TipoModelador.Documento)
                gerador = new GeradorDocumentos(selecionado.TipoLeiaute.Modulo, selecionado.TipoLeiaute.Funcao, selecionado.TipoLeiaute.Descricao);
            else
                gerador = new GeradorLeiautes(selecionado.TipoLeiaute.Modulo, selecionado.TipoLeiaute.Funcao, selecionado.TipoLeiaute.Descricao);

            // Only the "CAT" function produces output. For any other function, a generator is
            // built and the method returns.
            if (selecionado.TipoLeiaute.Funcao == "CAT")
                DocumentoAfastamentosCAT.Gera(gerador, filtro, selecionado.Modelo, true);
        }
        #endregion

        #region FazRelatorioDeAfastamentoInformativo

        public static void FazRelatorioAfastamentoInformativo(string titulo)
        {
            Form mainForm = ((WinApp)RadarWinApp.Current).MainForm;
            mainForm.Cursor = Cursors.WaitCursor;
            try
            {
                ExibeConfiguradorResult result = null;
                // The configurator runs before the selection form. If GerarRelatorio is false,
                // nothing else is shown.
                result = RadarWinApp.ConfiguraRelatorio(Modulo.Epp, "AFA", titulo, TipoDataRelatorio.SemSeleção);
                if (result.GerarRelatorio)
                {
                    try
                    {
                        // Informative mode has no models tab, and an empty function and
                        // description are registered.
                        SelecaoLeiauteAfastamentoForm form = new SelecaoLeiauteAfastamentoForm(TipoModelador.Informativo, false);
                        form.Text = titulo;
                        form.AdicionaTipoLeiaute(Modulo.Epp, "", TipoModelador.Informativo, "");
                        if (form.ShowDialog(mainForm) == DialogResult.OK)
                        {
                            GeraRelatorioInformativoEventHandler handler = new GeraRelatorioInformativoEventHandler(OnGeraRelatorioAfastamentoInformativo);
                            // The configurator result travels with the filter to the worker, which
                            // hands it to the report viewer.
                            IAsyncResult asyncResult = handler.BeginInvoke(result, form.Filtro, null, null);
                            form.Dispose();
                            while (!asyncResult.IsCompleted)
                                Application.DoEvents();
                            handler.EndInvoke(asyncResult);
                        }
                        else
                            form.Dispose();
                    }
                    catch (WKException)
                    {
                        // These handlers cover only the selection and generation branch.
                        // Exceptions from ConfiguraRelatorio propagate without wrapping.
                        throw;
                    }
                    catch (Exception exception)
                    {
                        throw new WKBizException("Não foi possível emitir o relatório de afastamentos.", exception);
                    }
                }
            }
            finally
            {
                mainForm.Cursor = Cursors.Default;
            }
        }

        private delegate void GeraRelatorioInformativoEventHandler(ExibeConfiguradorResult configurador, AfastamentoFiltro filtro);
        private static void OnGeraRelatorioAfastamentoInformativo(ExibeConfiguradorResult configurador, AfastamentoFiltro filtro)
        {
            DocumentoAfastamentoInformativo relatorio = new DocumentoAfastamentoInformativo(filtro);
            // The report runs against the current company, using the configurator's settings.
            RadarWinApp.ExibeRelatoriosWKRel(RadarInstance.EmpresaAtual, relatorio, configurador, null);
        }

        #endregion
    }
}
