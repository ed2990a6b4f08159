/*
 * Exports ASTRANSP transport-voucher orders. The same confirm, run-on-pool-thread and
 * pump-messages loop as the other reports drives OnGeraRelatorioExportacaoASTRANSP. That method
 * builds an ExportacaoVTASTRANSP for the current company, shows a wait form, and runs
 * GeraExportacaoPedidos with the wait form's remote event handler. It reports success to the user
 * only when the export returned without throwing.
 */
using System;
using System.Windows.Forms;
using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;
using WK;

namespace Folha.Relatorios
{
    internal static class RelatorioVTASTRANSP
    {
        /// <summary>
        /// Also carries the parent form, because the worker creates the wait form and the success
        /// message against it.
        /// </summary>
        internal delegate void GeraRelatorioVTASTRANSPEventHandler(FiltroPedidosASTRANSP filtroPedidosASTRANSP, Form parent);

        internal static void FazRelatorioPedido(string titulo)
        {
            Form mainForm = ((WinApp)RadarWinApp.Current).MainForm;
            mainForm.Cursor = Cursors.WaitCursor;
            try
            {
                using (var form = new SelecaoLeiauteRelatorioVTASTRANSPForm())
                {
                    form.Text = titulo;
                    do
                    {
                        try
                        {
                            if (form.ShowDialog(mainForm) == DialogResult.OK)
                            {
                                var d = new GeraRelatorioVTASTRANSPEventHandler(OnGeraRelatorioExportacaoASTRANSP);
                                // mainForm is passed as the parent. The worker casts it to
                                // BaseForm to show the success message.
                                IAsyncResult r = d.BeginInvoke(form.FiltroPedidosASTRANSP, mainForm, null, null);
                                while (!r.IsCompleted)
                                {
                                    Application.DoEvents();
                                }
                                d.EndInvoke(r);
                            }
                            else
                            {
                                return;
                            }
                        }
                        catch (WKConsistenciaException consistenciaException)
                        {
                            MessageBox.Show(((WinApp)RadarWinApp.Current).MainForm,
                                            consistenciaException.Message,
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
                            // Unexpected errors are wrapped with an export-specific message and
                            // end the dialog loop.
                            throw new WKBizException("Não foi possível emitir o relatório de exportação de vale-transporte ASTRANSP.", ex);
                        }
                    } while (form.ManterFiltroAtivado);
                }
            }
            finally
            {
                // Cursor reset covers cancel, loop end and propagated exceptions.
                mainForm.Cursor = Cursors.Default;
            }
        }

        private static void OnGeraRelatorioExportacaoASTRANSP(
            FiltroPedidosASTRANSP filtroPedidosASTRANSP, Form parent)
        {
            // Bound to RadarInstance.EmpresaAtual as read at the start of each run.
            var bizEciso = new ExportacaoVTASTRANSP(RadarInstance.EmpresaAtual);

            // Created before the export so its remote event handler exists when passed to
            // GeraExportacaoPedidos.
            var waitForm = new WaitForm(parent, 1);
            // Set only after GeraExportacaoPedidos returns. If it throws, the flag stays false, no
            // success message appears, and the exception continues to EndInvoke.
            bool gerou = false;
            try
            {
                bizEciso.GeraExportacaoPedidos(filtroPedidosASTRANSP, waitForm.GetRemoteEventHandler());
                gerou = true;
            }
            finally
            {
                // Closed on both paths, before the success message is shown.
                waitForm.Close();
                if (gerou)
                    ((BaseForm)parent).MessageBox("Exportação de Vale-Transporte gerada com sucesso.", MessageBoxIcon.Asterisk, MessageBoxButtons.OK);
            }
        }
    }
}
