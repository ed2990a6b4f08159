/*
 * Runs the meal-voucher report, where a selection dialog offering a single print layout collects
 * the layout and the filter. The document is then generated on a worker thread while the UI thread
 * pumps messages until it finishes. OnGeraRelatorio, invoked through the private delegate, always
 * builds a layout generator and calls DocumentoValeAlimentacao.Gera.
 */
using System;
using System.Windows.Forms;
using Folha.Relatorio.WinForms;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;

namespace Folha
{
	/// <summary>
	/// Summary description for RelatorioValeAlimentacao.
	/// </summary>
	public class RelatorioValeAlimentacao
	{
		public RelatorioValeAlimentacao()
		{
		}

		public static void FazRelatorio(string titulo)
		{
			Form form = RadarWinApp.Current.MainForm;
			form.Cursor = Cursors.WaitCursor;
			try
			{
				SelecaoLeiauteValeAlimentacaoForm f = new SelecaoLeiauteValeAlimentacaoForm();

				f.Text = titulo;
				f.AdicionaTipoLeiaute(ELDETEC.Radar.Modulo.Folha, "VRF", TipoModelador.ModeladorLeiaute,  "Leiaute de Impressão Vale Alimentação");

				if (f.ShowDialog(form) == DialogResult.OK)
				{
					GeraRelatorioValeAlimentacaoEventHandler ev = new GeraRelatorioValeAlimentacaoEventHandler(OnGeraRelatorio);
					// The selected layout and filter are captured as arguments here, so the dialog
					// can be disposed before the work completes.
					IAsyncResult result = ev.BeginInvoke(f.Selecionados[0], f.Filtro, null, null);

					f.Dispose();

					// DoEvents keeps the main window responsive while the worker runs, and the
					// wait cursor set above stays until the finally block.
					while (!result.IsCompleted)
						Application.DoEvents();

					ev.EndInvoke(result);
				}
				else
					f.Dispose();
			}
			catch (WK.WKException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new WK.WKBizException("Não foi possível exibir relatório de vale-transporte.", ex);
			}
			finally
			{
				form.Cursor = Cursors.Default;
			}
		}

		private delegate void GeraRelatorioValeAlimentacaoEventHandler(SelecaoLeiauteForm.LeiauteSelecionado selecionado, RelatorioValeAlimentacaoFiltro filtro);
  
		private static void OnGeraRelatorio(ELDETEC.Radar.Windows.SelecaoLeiauteForm.LeiauteSelecionado selecionado, RelatorioValeAlimentacaoFiltro filtro)
		{
			ELDETEC.Radar.Relatorio.Leiaute.IGeradorLeiaute gerador = new ELDETEC.Radar.Interop.GeradorLeiautes(selecionado.TipoLeiaute.Modulo, selecionado.TipoLeiaute.Funcao, selecionado.TipoLeiaute.Descricao);

			DocumentoValeAlimentacao.Gera(gerador, filtro, selecionado.Modelo, true);
		}
	}
}
