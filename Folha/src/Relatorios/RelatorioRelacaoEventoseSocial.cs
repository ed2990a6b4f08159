/*
 * Runs the eSocial events report. The configurator result is read before the selection dialog is
 * built, and the dialog, owned by the main window, is shown only when the configurator asks to
 * generate. Each confirmed run hands the filter to OnGeraRelatorioEventoseSocial asynchronously,
 * pumping messages until it is done, and repeats while the keep-filter option stays on.
 * Consistency errors are shown in a message box and the loop goes on, while other failures
 * propagate.
 */
using System;
using System.Windows.Forms;
using ELDETEC;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Windows;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;
using ELDETEC.Windows;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
	/// <summary>
	/// Relatório da Relação de objetos eSocial
	/// </summary>
	internal static class RelatorioRelacaoEventoseSocial
	{
		#region Callbacks
		private delegate void GeraRelatorioEventHandler(ExibeConfiguradorResult configurador, FiltroRelacaoEventoseSocial filtro);
		#endregion

		public static void FazRelatorioRelacaoEventoseSocial(string titulo)
		{
			Form currentMainForm = RadarWinApp.Current.MainForm;
			currentMainForm.Cursor = Cursors.WaitCursor;

			ExibeConfiguradorResult exibeConfiguradorResult =
				RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "REE", titulo, TipoUtilizacaoLinhaSub.TransformaeCalcula);

			try
			{
				// The "REE" code passed here becomes the form's FuncaoDocumento, matching the code
				// given to the configurator above.
				using (SelecaoLeiauteEventoseSocialForm form = new SelecaoLeiauteEventoseSocialForm("REE"))
				{
					form.Text = titulo;
					form.ModeloRelatorio = exibeConfiguradorResult.nomeRelatorio;
					form.Relatorio = "Relação de Eventos eSocial";

					if (exibeConfiguradorResult.GerarRelatorio)
					{
						do
						{
							try
							{
								if (form.ShowDialog(currentMainForm) == DialogResult.OK)
								{
									GeraRelatorioEventHandler gerarRelatorio = new GeraRelatorioEventHandler(OnGeraRelatorioEventoseSocial);
									IAsyncResult ar = gerarRelatorio.BeginInvoke(exibeConfiguradorResult, form.Filtro, null, null);
									while (!ar.IsCompleted)
									{
										Application.DoEvents();
									}

									gerarRelatorio.EndInvoke(ar);
								}
								else
								{
									return;
								}
							}
							catch (WKConsistenciaException exc)
							{
								// Consistency errors do not abort. After the message the while
								// condition is checked, so the dialog reopens only if the
								// keep-filter option is on.
								MessageBox.Show(RadarWinApp.Current.MainForm, exc.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							}
							catch (WKException)
							{
								throw;
							}
							catch (Exception exc)
							{
								throw new WKBizException("Não foi possível emitir o relatório de eventos eSocial.", exc);
							}
						}
						while (form.ManterFiltroAtivado);
					}
				}
			}
			finally
			{
				currentMainForm.Cursor = Cursors.Default;
			}
		}

		private static void OnGeraRelatorioEventoseSocial(ExibeConfiguradorResult configurador, FiltroRelacaoEventoseSocial filtro)
		{
			// Builds the document with the chosen filter and shows it for the currently open
			// company.
			DocumentoRelacaoEventoseSocial relatorio = new DocumentoRelacaoEventoseSocial();
			relatorio.SetFiltro(filtro);
			RadarWinApp.ExibeRelatoriosWKRel(RadarInstance.EmpresaAtual, relatorio, configurador, null);
		}
	}
}
