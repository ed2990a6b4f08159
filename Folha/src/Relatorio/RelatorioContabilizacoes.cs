/*
 * Shows the accounting postings report in three steps: the shared report configurator asks for
 * output settings, then a layout-selection dialog collects an EventoContabilizadoFiltro, then the
 * document is built and displayed. The build runs through a delegate's BeginInvoke while the UI
 * thread pumps messages, and EndInvoke waits for it to finish. The dialog's filter and the
 * unchanged configurator result are the only data passed to OnGeraRelatorio. Errors that are not
 * WKException are wrapped in a WKBizException with a user-facing message.
 */
namespace Folha.Relatorio
{
    using Folha.Relatorio.WinForms;
    using System;
    using System.Windows.Forms;
    using ELDETEC;
    using ELDETEC.Radar;
    using ELDETEC.Radar.Folha.Objetos;
    using ELDETEC.Radar.Folha.Relatorio.Leiaute;
    using ELDETEC.Radar.Relatorio.Leiaute;
    using static ELDETEC.Radar.RadarInterop;
    using ELDETEC.Radar.Windows;
    using ELDETEC.Windows.Forms;

    public sealed class RelatorioContabilizacoes
    {
        /// <summary>
        /// Has the same signature as OnGeraRelatorio, so that method can run through BeginInvoke
        /// and EndInvoke.
        /// </summary>
        private delegate void GeraRelatorioEventHandler(ExibeConfiguradorResult configurador, EventoContabilizadoFiltro filtro);

        public static void FazRelatorio(string titulo)
        {
            Form form = RadarWinApp.Current.MainForm as Form;
            // The finally block restores the cursor on every exit path, including when the
            // configurator or dialog is cancelled and when an exception is thrown.
            form.Cursor = Cursors.WaitCursor;
            try
            {
                ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.FOLHA, "CTB", titulo, TipoDataRelatorio.Emissao);
                
                if (configurador.GerarRelatorio)
                {
                    try
                    {
						SelecaoLeiauteContabilizacoesForm selecaoFrm = new SelecaoLeiauteContabilizacoesForm();
                        selecaoFrm.Text = titulo;
                        selecaoFrm.AdicionaTipoLeiaute(Modulo.FOLHA, "", TipoModelador.Leiaute, "");
                        if (DialogResult.OK == selecaoFrm.ShowDialog(form))
                        {
							GeraRelatorioEventHandler evt = new GeraRelatorioEventHandler(OnGeraRelatorio);
							// Filtro is read here as an argument before the dialog is disposed on
							// the next line, so the worker does not depend on the form.
							IAsyncResult res = evt.BeginInvoke(configurador, selecaoFrm.Filtro, null, null);
							selecaoFrm.Dispose();
							// Pumping messages keeps the main window responsive during generation.
							// EndInvoke afterwards rethrows any exception raised in
							// OnGeraRelatorio, so it reaches the catch blocks below.
							while (!res.IsCompleted)
							{
								Application.DoEvents();
							}
							evt.EndInvoke(res);
                        }
                        else
                        {
							selecaoFrm.Dispose();
                        }
                    }
                    catch (WKException)
                    {
                        throw;
                    }
                    catch (Exception e)
                    {
                        throw new WKBizException("Não foi possível exibir relatório de contabilização.", e);
                    }
                }
            }
            finally
            {
                form.Cursor = Cursors.Default;
            }
        }

		private static void OnGeraRelatorio(ExibeConfiguradorResult configurador, EventoContabilizadoFiltro filtro)
		{
			DocumentoContabil documento = new DocumentoContabil(filtro);
            RadarWinApp.ExibeRelatoriosWKRel(RadarInstance.EmpresaAtual, documento, configurador);
		}
    }
}
