/*
 * Runs the GPS period report from the main window. A configurator dialog comes first, then a
 * layout-selection form, and then generation runs through a delegate's BeginInvoke while the UI
 * thread pumps messages until it finishes. The wait cursor is restored in a finally block.
 * WKException passes through unchanged, and other failures are wrapped in a business exception.
 */
using System;
using ELDETEC;
using ELDETEC.Windows;
using ELDETEC.Radar;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Relatorio;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;
using Folha.Relatorio.WinForms;

namespace Folha.Relatorio
{
	public sealed class RelatorioRelacaoGPSPeriodo
	{
		private delegate void GeraRelatorioEventHandler(ExibeConfiguradorResult configurador, ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoRelacaoGPSPeriodo.FiltroRelacaoGPSPeriodo filtro);

		public RelatorioRelacaoGPSPeriodo() {}

		private static readonly object geracaoLock = new object();

		public static void FazRelatorio(string titulo)
		{
			System.Windows.Forms.Form mainForm = ((WinApp)RadarWinApp.Current).MainForm;
			mainForm.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "RGP", titulo, TipoDataRelatorio.Varia);
				// If the configurator is not confirmed, nothing else runs and the finally block
				// only restores the cursor.
				if (configurador.GerarRelatorio)
				{
					try
					{
						SelecaoLeiauteRelacaoGPSPeriodoForm frm = new SelecaoLeiauteRelacaoGPSPeriodoForm();
						frm.Text = titulo;
						frm.AdicionaTipoLeiaute(Modulo.Folha, "", TipoModelador.MVC, "");
						System.Windows.Forms.DialogResult result = frm.ShowDialog(mainForm);
						if (result == System.Windows.Forms.DialogResult.OK)
						{
							GeraRelatorioEventHandler geraRelatorio = new GeraRelatorioEventHandler(OnGeraRelatorio);
							// frm.Filtro is read here, before the form is disposed on the next
							// line.
							IAsyncResult ar = geraRelatorio.BeginInvoke(configurador, frm.Filtro, null, null);
							frm.Dispose();
							// DoEvents keeps the window repainting while generation runs on
							// another thread, and the loop spins until it completes.
							while (!ar.IsCompleted)
							{
								System.Windows.Forms.Application.DoEvents();
							}
							// EndInvoke rethrows any exception raised in OnGeraRelatorio, so it
							// reaches the catch blocks below.
							geraRelatorio.EndInvoke(ar);
						}
						else
						{
							frm.Dispose();
						}
					}
					catch (WKException)
					{
						throw;
					}
					catch (Exception ex)
					{
						throw new WK.WKBizException("Não foi possível emitir a relação da GPS.", ex);
					}
				}
			}
			finally
			{
				mainForm.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}

		private static void OnGeraRelatorio(ExibeConfiguradorResult configurador, ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoRelacaoGPSPeriodo.FiltroRelacaoGPSPeriodo filtro)
		{
            // The filter is set through a static member, so it must be assigned before the
            // document is built, and generations are run one at a time.
			lock (geracaoLock)
			{
            ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoRelacaoGPSPeriodo.Filtro = filtro;
            ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoRelacaoGPSPeriodo documento = new ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoRelacaoGPSPeriodo();
			RadarWinApp.ExibeRelatoriosWKRel(RadarInstance.EmpresaAtual, documento, configurador, null);
			}
		}
	}
}
