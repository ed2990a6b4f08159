/*
 * Shows a layout-selection dialog for absence reports, offering a CAT print layout, a general
 * absence print layout and a general absence text layout. If the user confirms, the report for the
 * first selected layout is generated on a delegate's asynchronous invocation while the UI thread
 * keeps pumping messages. WKException is passed through unchanged, and any other exception is
 * wrapped in a WKBizException.
 */
using System;

using System.Windows.Forms;

using WK;
using WK.Windows;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Interop;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Relatorio.Leiaute.Interop;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;
using ELDETEC.Radar.Windows.Relatorio.Leiaute;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;

namespace Folha
{
	public sealed class RelatorioAfastamentosCAT
	{
		public static void FazRelatorioAfastamentoDocumentos(string titulo)
		{
			Form mainForm = ((WinApp)RadarWinApp.Current).MainForm;
			mainForm.Cursor = Cursors.WaitCursor;
			try
			{
				SelecaoLeiauteAfastamentoForm selecaoForm = new SelecaoLeiauteAfastamentoForm( TipoModelador.Geradores, true ) ;
				selecaoForm.Text = titulo;
				selecaoForm.AdicionaTipoLeiaute( Modulo.Folha, "CAT", TipoModelador.Geradores, "Leiaute de Impressão Afastamentos - CAT");
				selecaoForm.AdicionaTipoLeiaute( Modulo.Ponto, "AFA", TipoModelador.Geradores, "Leiaute de Impressão Afastamentos");
				selecaoForm.AdicionaTipoLeiaute( Modulo.Ponto, "AFA", TipoModelador.Arquivos, "Leiaute de Texto Afastamentos");
				if (selecaoForm.ShowDialog(mainForm) == DialogResult.OK)
				{
					GeraRelatorioAfastamentoEventHandler geraRelatorio = new GeraRelatorioAfastamentoEventHandler(OnGeraRelatorioAfastamentoDocumentos);

					// Filtro and the first entry of Selecionados are read before the dialog is
					// disposed, and only that first selected layout is generated.
					IAsyncResult result = geraRelatorio.BeginInvoke(selecaoForm.Filtro, selecaoForm.Selecionados[0], null, null);

					selecaoForm.Dispose();

					// Pumping messages while the worker runs keeps the window repainting;
					// EndInvoke then rethrows any exception from the worker into the catch blocks
					// below.
					while (!result.IsCompleted)
						Application.DoEvents();
					geraRelatorio.EndInvoke(result);
				}
				else
					selecaoForm.Dispose();
			}
			catch (WKException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new WKBizException("Não foi possível emitir o relatório de afastamentos.", ex);
			}
			finally
			{
				// Runs on every path, so the wait cursor set above is always cleared.
				mainForm.Cursor = Cursors.Default;
			}
		}

		private delegate void GeraRelatorioAfastamentoEventHandler(
			AfastamentoFiltro filtro, 
			SelecaoLeiauteForm.LeiauteSelecionado selecionado
			);

		private static void OnGeraRelatorioAfastamentoDocumentos(
			AfastamentoFiltro filtro,
			SelecaoLeiauteForm.LeiauteSelecionado selecionado
			)
		{
			IGeradorLeiaute geradorLeiaute = null;
			// The Arquivos modeler (the text layout) gets a GeradorDocumentos; both Geradores
			// layouts get a GeradorLeiautes.
			if (selecionado.TipoLeiaute.TipoModelador == TipoModelador.Arquivos)
				geradorLeiaute = 
					new GeradorDocumentos(selecionado.TipoLeiaute.Modulo, 
						selecionado.TipoLeiaute.Funcao, 
						selecionado.TipoLeiaute.Descricao
						);
			else
				geradorLeiaute = 
					new GeradorLeiautes(selecionado.TipoLeiaute.Modulo, 
					selecionado.TipoLeiaute.Funcao, 
					selecionado.TipoLeiaute.Descricao
					);
			// Function "CAT" uses the CAT document; "AFA" uses the general absence document,
			// always passing Modulo.Folha even for layouts registered under Ponto.
			if(selecionado.TipoLeiaute.Funcao == "CAT")
				DocumentoAfastamentosCAT.Gera(geradorLeiaute, filtro, selecionado.Modelo, true);
			else
				ELDETEC.Radar.Windows.Relatorio.Leiaute.DocumentoAfastamentos.Gera(geradorLeiaute, Modulo.Folha, filtro, selecionado.Modelo, true);
		}
	}
}
