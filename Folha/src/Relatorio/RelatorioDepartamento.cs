/*
 * Shows the department report by first letting the user configure it, then building and displaying
 * the document on a thread-pool thread through the delegate's BeginInvoke. Meanwhile the UI thread
 * pumps messages with DoEvents until the work completes. The main form shows the wait cursor for
 * the whole run, and the finally block restores it. During generation, WKException passes through
 * unchanged and any other exception is wrapped in a WKBizException carrying a user-facing message.
 */
using System;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Relatorio.Leiaute;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Windows;

namespace Folha.Relatorio
{
	abstract class RelatorioDepartamento
	{
		private delegate void GeraRelatorioDepartamentosEventHandler(ExibeConfiguradorResult configurador);

		public static void FazRelatorioDepartamentos(string titulo)
		{
			System.Windows.Forms.Form mainForm = RadarWinApp.Current.MainForm;
			mainForm.Cursor = System.Windows.Forms.Cursors.WaitCursor;

			try
			{
				ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "DEP", titulo);
				
				// If the user cancels the configuration, nothing is generated and only the cursor
				// is restored.
				if (configurador.GerarRelatorio)
				{
					try
					{
						GeraRelatorioDepartamentosEventHandler geraDelegate = new GeraRelatorioDepartamentosEventHandler(OnGeraRelatorioDepartamentos);
						IAsyncResult ar = geraDelegate.BeginInvoke(configurador, null, null);
						
						// This busy-wait spins until the worker finishes, and DoEvents lets the
						// window repaint and handle input in the meantime.
						while(!ar.IsCompleted)
							System.Windows.Forms.Application.DoEvents(); // mantenha a cara do programa atualizada no fundo.

						// EndInvoke rethrows here, on the UI thread, any exception raised inside
						// OnGeraRelatorioDepartamentos, so the catch blocks below can see it.
						geraDelegate.EndInvoke(ar);
					}
					catch (WKException)
					{
						throw;
					}
					catch ( Exception err )
					{
						throw new WK.WKBizException("Não foi possível exibir relatório de departamentos.", err);
					}
				}
			}
			finally
			{
				mainForm.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}
		

		/// <summary>
		/// Runs on the worker thread and builds a new DocumentoDepartamentos. It passes that
		/// document, the configuration and the current company to ExibeRelatoriosWKRel.
		/// </summary>
		private static void OnGeraRelatorioDepartamentos(ExibeConfiguradorResult configurador)
		{
			ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoDepartamentos doc = new ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoDepartamentos();

			RadarWinApp.ExibeRelatoriosWKRel(ELDETEC.Radar.RadarInstance.EmpresaAtual, doc, configurador, null);
		}
	}
}
