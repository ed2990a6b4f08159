/*
 * Lets the user pick one of two text layouts, "ALT" for changes grouped by event and "ALA" for
 * changes grouped by change, then builds the chosen document. The chosen layout and the dialog's
 * filter are handed to a delegate that runs asynchronously while the UI thread keeps pumping
 * messages until it finishes. The main form shows a wait cursor for the whole operation and gets
 * it back in the finally block. WKException errors pass through, and any other failure becomes a
 * WKBizException with a user-facing message.
 */
namespace Folha.Relatorio
{
    using Folha.Relatorio.WinForms;
    using System;
    using System.Windows.Forms;
    using ELDETEC;
    using ELDETEC.Radar;
    using ELDETEC.Radar.Folha.Relatorio.Leiaute;
    using ELDETEC.Radar.Interop;
    using ELDETEC.Radar.Objetos;
    using ELDETEC.Radar.Relatorio.Leiaute;
    using ELDETEC.Radar.Windows;
    using ELDETEC.Windows;
    using WK;
    using WK.Windows.Forms;

    public sealed class RelatorioAltAutomTabEvtos
    {
        public RelatorioAltAutomTabEvtos()
        {
        }

        public static void FazRelatorioAltAutomTabEvtos(string titulo)
        {
            WinApp current = RadarWinApp.Current;
            Form mainForm = current.MainForm;
            mainForm.Cursor = Cursors.WaitCursor;
            try
            {
                SelecaoLeiauteAltAutomTabEvtosForm form = new SelecaoLeiauteAltAutomTabEvtosForm();
                form.Text = titulo;
                form.AdicionaTipoLeiaute(Modulo.Folha, "ALT", TipoModelador.Texto, "Alterações Automáticas Tabela Eventos Por Evento - Texto");
                form.AdicionaTipoLeiaute(Modulo.Folha, "ALA", TipoModelador.Texto, "Alterações Automáticas Tabela Eventos Por Alteração - Texto");
                if (form.ShowDialog(mainForm) == DialogResult.OK)
                {
                    // Only the first selected layout is generated, and any further selections are
                    // ignored.
                    SelecaoLeiauteForm.LeiauteSelecionado selecionado = form.Selecionados[0];
                    GeraRelatorioAltAutomTabEvtosEventHandler method = new GeraRelatorioAltAutomTabEvtosEventHandler(RelatorioAltAutomTabEvtos.OnGeraRelatorioAltAutomTabEvtos);
                    // form.Filtro is read here as an argument, before the Dispose on the next
                    // line, so the worker gets the filter while the form is still alive.
                    IAsyncResult result = method.BeginInvoke(form.Filtro, selecionado, null, null);
                    form.Dispose();
                    // Busy-waits on the UI thread, and DoEvents keeps the window repainting and
                    // responsive while the document is generated in the background.
                    while (!result.IsCompleted)
                    {
                        Application.DoEvents();
                    }
                    // EndInvoke rethrows any exception raised in the worker, so the catch blocks
                    // below see generation failures too.
                    method.EndInvoke(result);
                }
                else
                {
                    form.Dispose();
                }
            }
            catch (WKException)
            {
                // Exceptions already in the ELDETEC hierarchy pass through unchanged; anything
                // else is wrapped with a user-facing message.
                throw;
            }
            catch (Exception exception2)
            {
                throw new WKBizException("Não foi possível emitir o relatório de alterações automáticas da tabela de eventos.", exception2);
            }
            finally
            {
                mainForm.Cursor = Cursors.Default;
            }
        }

        private static void OnGeraRelatorioAltAutomTabEvtos(AlteracoesEventoFiltro filtro, SelecaoLeiauteForm.LeiauteSelecionado selecionado)
        {
            // The generator takes the module, function code and description from the selected
            // layout type.
            IGeradorLeiaute geradorLeiaute = new GeradorDocumentos(selecionado.TipoLeiaute.Modulo, selecionado.TipoLeiaute.Funcao, selecionado.TipoLeiaute.Descricao);
            // Only "ALA" selects the per-change document, and every other function code, "ALT"
            // included, falls to the per-event document.
            if (selecionado.TipoLeiaute.Funcao == "ALA")
            {
                DocumentoAlteracaoTabEvtosAlteracao.Gera(geradorLeiaute, filtro, selecionado.Modelo, true);
            }
            else
            {
                DocumentoAlteracaoTabEvtos.Gera(geradorLeiaute, filtro, selecionado.Modelo, true);
            }
        }

        private delegate void GeraRelatorioAltAutomTabEvtosEventHandler(AlteracoesEventoFiltro filtro, SelecaoLeiauteForm.LeiauteSelecionado selecionado);
    }
}
