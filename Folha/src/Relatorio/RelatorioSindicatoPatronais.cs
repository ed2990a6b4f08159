/*
 * Lets the user pick an employer-union layout and a union, then generates the report on a
 * thread-pool thread while the UI thread pumps messages with DoEvents. The dialog supplies both
 * the first selected layout and the union id, and the worker passes them, together with today's
 * date, to DocumentoSindicatoEmpregados.Gera. WKException is rethrown unchanged, and other
 * exceptions are wrapped in a WKBizException. The finally block disposes the form and restores the
 * cursor.
 */
using System;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Interop;
using Folha.Relatorio.WinForms;

namespace Folha.Relatorio
{
	sealed class RelatorioSindicatoPatronais
	{
		internal delegate void GeraRelatorioSindicatoPatronaisEventHandler(SelecaoLeiauteForm.LeiauteSelecionado selecionado, ushort idSindicato);
		private RelatorioSindicatoPatronais()
		{
		}

		internal static void FazRelatorioSindicatoPatronais()
		{
			Form mainForm = RadarWinApp.Current.MainForm;
			mainForm.Cursor = Cursors.WaitCursor;
			// Declared outside the try so that the finally block can dispose it on every path,
			// including cancel and exceptions thrown while the dialog is open.
			SelecaoLeiauteSindicatoPatronaisForm selecaoForm = null;
			
			try
			{
				selecaoForm = new SelecaoLeiauteSindicatoPatronaisForm();
				selecaoForm.Text = "Relatórios de Sindicatos Patronais";
				selecaoForm.AdicionaTipoLeiaute( Modulo.Folha, "SIN", ELDETEC.Radar.Relatorio.Leiaute.TipoModelador.MapaFlex, "Sindicatos Patronais Texto" );
				
				DialogResult result = selecaoForm.ShowDialog(mainForm);
				
				if(result == DialogResult.OK)
				{
					GeraRelatorioSindicatoPatronaisEventHandler geraDelegate = new GeraRelatorioSindicatoPatronaisEventHandler(OnGeraRelatorioSindicatoPatronais);
					
					// The selection and IdSindicato are read before the form is disposed, and the
					// delegate holds those values for the worker.
					IAsyncResult ar = geraDelegate.BeginInvoke(selecaoForm.Selecionados[0],selecaoForm.IdSindicato, null, null);
					
					// The finally block disposes the form again. Under the IDisposable convention,
					// a repeated Dispose on a Form has no further effect.
					selecaoForm.Dispose();

					while(!ar.IsCompleted)
						Application.DoEvents(); // mantenha a cara do programa atualizada no fundo.

					// EndInvoke brings any exception from the worker back to this thread, where
					// the catch blocks below handle it.
					geraDelegate.EndInvoke(ar);
				}				
			}	
			catch ( WKException )
			{
				throw;
			}
			catch ( Exception err )
			{
				throw new WK.WKBizException("Não foi possível emitir o relatório de sindicatos padronais.",err);
			}
			finally
			{
				if(selecaoForm != null)
					selecaoForm.Dispose();
				mainForm.Cursor = Cursors.Default;
			}
		}

		private static void OnGeraRelatorioSindicatoPatronais(SelecaoLeiauteForm.LeiauteSelecionado selecionado, ushort idSindicato) 
		{					
			ELDETEC.Radar.Relatorio.Leiaute.IGeradorLeiaute geradorLeiaute = null;

			// A GeradorDocumentos is created only for MapaFlex layouts. Otherwise geradorLeiaute
			// stays null.
			if(selecionado.TipoLeiaute.TipoModelador == ELDETEC.Radar.Relatorio.Leiaute.TipoModelador.MapaFlex)
			{
				geradorLeiaute = new GeradorDocumentos( selecionado.TipoLeiaute.Modulo, selecionado.TipoLeiaute.Funcao, selecionado.TipoLeiaute.Descricao);
			}
			
			// The reference date is the day the report runs, taken from WK.DateTimeHelper.Today.
			ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoSindicatoEmpregados.Gera(geradorLeiaute, idSindicato, WK.DateTimeHelper.Today, selecionado.Modelo, true);
		}
	}
}
