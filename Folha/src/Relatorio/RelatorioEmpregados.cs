/*
 * Runs the employee report from the main window. It first asks the report configurator whether to
 * generate the report at all; if so, it shows a layout selection dialog. When that dialog is
 * confirmed, OnGeraRelatorio builds the document through an asynchronous delegate call while the
 * UI thread pumps messages until it finishes. The main form shows a wait cursor for the whole flow
 * and gets it back in finally. Errors that are not already WKException are wrapped in
 * WKBizException.
 */
using System;
using System.Windows.Forms;

using WK;
using WK.Windows;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using Folha.Relatorio.WinForms;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;

namespace Folha.Relatorio
{
	/// <summary>
	/// Sumário do Relatorio de Empregados
	/// </summary>
	public sealed class RelatorioEmpregados
	{
		public RelatorioEmpregados()
		{
		}
		
		public static void FazRelatorio(String titulo)
		{
			Form pForm = ((WinApp)WinApp.Current).MainForm;
			pForm.Cursor = Cursors.WaitCursor;
			try
			{
				ExibeConfiguradorResult result = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "EMP", titulo);
				if (result.GerarRelatorio)
				{
					try
					{
						SelecaoLeiauteEmpregadosForm form = new SelecaoLeiauteEmpregadosForm();
						form.Text = titulo;
                        form.AdicionaTipoLeiaute(Modulo.Folha, "", TipoModelador.Radar, "");
						if (form.ShowDialog(pForm) == DialogResult.OK)
						{
							GeraRelatorioEventHandler gre = new GeraRelatorioEventHandler(OnGeraRelatorio);
							// The filter is read from the form here, before the form is disposed
							// on the next line.
							IAsyncResult iasync = gre.BeginInvoke(result, form.Filtro, null, null);
							form.Dispose();
							// Polling with DoEvents keeps the main window responsive while the
							// report is built off the UI thread.
							while (!iasync.IsCompleted)
							{
								Application.DoEvents();
							}
							// EndInvoke rethrows any exception raised inside OnGeraRelatorio, so
							// the catch blocks below still see generation failures.
							gre.EndInvoke(iasync);
						}
						else
							form.Dispose();
					}
					catch(WKException)
					{
						// WK exceptions pass through unchanged, so they are not wrapped a second
						// time.
						throw;
					}
					catch(Exception ex)
					{
						throw new WKBizException("Não foi possível exibir relatório de empregados.", ex);
					}
				}
			}
			finally
			{
				pForm.Cursor = Cursors.Default;
			}

		}
		
		private delegate void GeraRelatorioEventHandler(ExibeConfiguradorResult configurador, DocumentoEmpregados.FiltroEmpregados filtro);
		
		private static void OnGeraRelatorio(ExibeConfiguradorResult configurador, DocumentoEmpregados.FiltroEmpregados filtro)
		{
			DocumentoEmpregados relatorio = new DocumentoEmpregados();
			relatorio.Filtro = filtro;

			RadarWinApp.ExibeRelatoriosWKRel(RadarInstance.EmpresaAtual, relatorio, configurador, (string)null);
		}
		
	}
}
