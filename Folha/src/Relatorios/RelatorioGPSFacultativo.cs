/*
 * Emits the optional-contributor GPS slips. The configurator picks the model, and the selection
 * dialog builds the GPSFacultativo array from its own GPS parameters. A worker thread then fills a
 * DocumentoGPSFacultativo and opens the generated report. The dialog returns after each run or
 * consistency message while ManterFiltroAtivado is set.
 */
using System;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;
using static ELDETEC.Radar.RadarInterop;

namespace Folha.Relatorios
{
	/// <summary>Guias > GPS > Facultativo: the GPS of the third parties who pay their own contribution.</summary>
	internal static class RelatorioGPSFacultativo
	{
		private delegate void GeraRelatorioEventHandler(ExibeConfiguradorResult configurador, GPSFacultativo[] guias);

		public static void FazRelatorio(string titulo)
		{
			Form mainForm = RadarWinApp.Current.MainForm;
			mainForm.Cursor = Cursors.WaitCursor;
			try
			{
				// The configurator is asked once, and the same result serves every pass of the
				// dialog loop.
				ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "GPF", titulo);
				if (!configurador.GerarRelatorio)
					return;
				using (SelecaoLeiauteGPSFacultativoForm form = new SelecaoLeiauteGPSFacultativoForm())
				{
					form.Text = titulo;
					form.AdicionaTipoLeiaute(Modulo.Folha);
					do
					{
						try
						{
							if (form.ShowDialog(mainForm) != DialogResult.OK)
								return;
							GeraRelatorioEventHandler gerador = OnGeraRelatorio;
							// The slips are built on the UI thread before BeginInvoke, so an error
							// from GeraGuias is caught here before any worker starts.
							IAsyncResult resultado = gerador.BeginInvoke(configurador, form.GeraGuias(form.GetParametrosGPS()), null, null);
							while (!resultado.IsCompleted)
								Application.DoEvents();
							gerador.EndInvoke(resultado);
						}
						catch (WKConsistenciaException exc)
						{
							MessageBox.Show(mainForm, exc.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
						catch (WKException)
						{
							throw;
						}
						catch (Exception exc)
						{
							throw new WKBizException("Não foi possível emitir a GPS facultativo.", exc);
						}
					}
					while (form.ManterFiltroAtivado);
				}
			}
			finally
			{
				mainForm.Cursor = Cursors.Default;
			}
		}

		private static void OnGeraRelatorio(ExibeConfiguradorResult configurador, GPSFacultativo[] guias)
		{
			DocumentoGPSFacultativo documento = new DocumentoGPSFacultativo();
			documento.SetFiltro(guias);
			// The result of GeraRelatorio goes straight to the viewer. Unlike the FGTS statement,
			// an empty result raises no consistency error here.
			RadarWinApp.ExibeRelatoriosWKRel(configurador, documento.GeraRelatorio(RadarInstance.EmpresaAtual, configurador.nomeRelatorio, null));
		}
	}
}
