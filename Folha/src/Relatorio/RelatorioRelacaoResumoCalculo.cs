/*
 * Each public method drives the same flow for one payroll list (INSS, IRRF or FGTS): it shows the
 * report configurator, then a layout-selection dialog, then runs the matching generation method
 * through a delegate's BeginInvoke while pumping UI messages until it finishes. The main form's
 * cursor shows a wait state for the whole flow and is reset in a finally block. WK exceptions pass
 * through unchanged, and any other failure is wrapped in a WKBizException with a list-specific
 * message. Each generation method either hands the company list to the multi-window viewer or
 * builds a single report for all selected companies.
 */
using System;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;
using static ELDETEC.Radar.RadarInterop;
using Folha.Relatorio.WinForms;

namespace Folha.Relatorio
{
	/// <summary>
	/// Emite as relações de INSS, IRRF e FGTS
	/// </summary>
	public sealed class RelatorioRelacaoResumoCalculo
	{
		/// <summary>
		/// Each delegate has the signature of its OnGera method, so that method can run on a
		/// thread-pool thread through BeginInvoke and EndInvoke.
		/// </summary>
		private delegate void GeraRelatorioRelacaoFGTSEventHandler(ExibeConfiguradorResult configurador, DocumentoRelacaoFGTS.FiltroRelacaoFGTS filtro);
		private delegate void GeraRelatorioRelacaoINSSEventHandler(ExibeConfiguradorResult configurador, DocumentoRelacaoINSS.FiltroRelacaoINSS filtro);
		private delegate void GeraRelatorioRelacaoIRRFEventHandler(ExibeConfiguradorResult configurador, DocumentoRelacaoIRRF.FiltroRelacaoIRRF filtro);

		/// <summary>
		/// Construtor fechado
		/// </summary>
		private RelatorioRelacaoResumoCalculo() : base() {} 

		#region Métodos Públicos
		/// <summary>
		/// Emite a relação de INSS dos funcionários.
		/// </summary>
		public static void FazRelatorioRelacaoINSS(
			string titulo)
		{
			// The main form is the owner of the layout dialog and carries the wait cursor.
			Form form = ((ELDETEC.Windows.WinApp)RadarWinApp.Current).MainForm;
			// The finally block below resets the cursor on every exit, including the early returns
			// when the user cancels.
			form.Cursor = Cursors.WaitCursor;
			try
			{
				// INSS and IRRF request an inclusive date period, while the FGTS call further down
				// omits that argument.
				ExibeConfiguradorResult configurador = 
					RadarWinApp.ConfiguraRelatorio(Modulo.WK_Folha, "RIN", titulo, TipoDataRelatorio.PeriodoInclusivo);
				// The user cancelled the configurator, so nothing is generated.
				if (!configurador.GerarRelatorio)
					return;
				try
				{
					SelecaoLeiauteRelacaoINSSForm selecaoLeiaute = new SelecaoLeiauteRelacaoINSSForm();
					selecaoLeiaute.Text = titulo;
					selecaoLeiaute.AdicionaTipoLeiaute(Modulo.WK_Folha, string.Empty, TipoModelador.Individual, string.Empty);
					// On cancel the dialog is disposed here, because the Dispose call further down
					// is not reached.
					if (selecaoLeiaute.ShowDialog(form) != DialogResult.OK)
					{
						selecaoLeiaute.Dispose();
						return;
					}
					GeraRelatorioRelacaoINSSEventHandler processo = 
						new GeraRelatorioRelacaoINSSEventHandler(OnGeraRelatorioINSS);
					// selecaoLeiaute.Filtro is evaluated as an argument before the dialog is
					// disposed on the next line, so the filter is built from live dialog state.
					IAsyncResult asyncResult = processo.BeginInvoke(configurador, selecaoLeiaute.Filtro, null, null);
					selecaoLeiaute.Dispose();
					// DoEvents keeps the main form repainting and responsive while generation runs
					// on the worker thread.
					while(!asyncResult.IsCompleted)
						Application.DoEvents();
					// EndInvoke rethrows any exception raised inside OnGeraRelatorioINSS, so
					// worker failures reach the catch blocks below.
					processo.EndInvoke(asyncResult);
				}
				catch (WK.WKException) 
				{
					// Exceptions already of the WK type keep their own message and are not wrapped
					// again.
					throw;
				}
				catch (Exception e) 
				{
					throw new WK.WKBizException("Não foi possível emitir a relação de INSS.", e);
				}
			}
			finally
			{
				form.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// This runs on the worker thread. With GerarMultiJanelas set, the company list and the
		/// document go to the viewer overload. Otherwise one report covering all of filtro.Empresas
		/// is generated under configurador.nomeRelatorio and then shown.
		/// </summary>
		private static void OnGeraRelatorioINSS(
			ExibeConfiguradorResult configurador,
			DocumentoRelacaoINSS.FiltroRelacaoINSS filtro)
		{
			DocumentoRelacaoINSS relatorioRelacaoINSS = new DocumentoRelacaoINSS(filtro);
			if (filtro.GerarMultiJanelas)
				RadarWinApp.ExibeRelatoriosWKRel(filtro.Empresas, relatorioRelacaoINSS, configurador, null);
			else
				RadarWinApp.ExibeRelatoriosWKRel(configurador,
					relatorioRelacaoINSS.GeraRelatorio(
						filtro.Empresas, configurador.nomeRelatorio, null));
		}

		/// <summary>
		/// Emite a relação de IRRF dos funcionários.
		/// </summary>
		public static void FazRelatorioRelacaoIRRF(
			string titulo)
		{
			// The IRRF flow follows the same steps as INSS, with its own dialog, delegate and
			// error message.
			Form form = ((ELDETEC.Windows.WinApp)RadarWinApp.Current).MainForm;
			form.Cursor = Cursors.WaitCursor;
			try
			{
				ExibeConfiguradorResult configurador = 
					RadarWinApp.ConfiguraRelatorio(Modulo.WK_Folha, "RIR", titulo, TipoDataRelatorio.PeriodoInclusivo);
				if (!configurador.GerarRelatorio)
					return;
				try
				{
					SelecaoLeiauteRelacaoIRRFForm selecaoLeiaute = new SelecaoLeiauteRelacaoIRRFForm();
					selecaoLeiaute.Text = titulo;
					selecaoLeiaute.AdicionaTipoLeiaute(Modulo.WK_Folha, string.Empty, TipoModelador.Individual, string.Empty);
					if (selecaoLeiaute.ShowDialog(form) != DialogResult.OK)
					{
						selecaoLeiaute.Dispose();
						return;
					}
					GeraRelatorioRelacaoIRRFEventHandler processo = 
						new GeraRelatorioRelacaoIRRFEventHandler(OnGeraRelatorioIRRF);
					// The filter is read before the dialog is disposed on the next line.
					IAsyncResult asyncResult = processo.BeginInvoke(configurador, selecaoLeiaute.Filtro, null, null);
					selecaoLeiaute.Dispose();
					while(!asyncResult.IsCompleted)
						Application.DoEvents();
					// Exceptions from OnGeraRelatorioIRRF are rethrown here on the UI thread.
					processo.EndInvoke(asyncResult);
				}
				catch (WK.WKException) 
				{
					throw;
				}
				catch (Exception e) 
				{
					throw new WK.WKBizException("Não foi possível emitir a relação de IRRF.", e);
				}
			}
			finally
			{
				form.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// The branches match the INSS version and differ only in the document type.
		/// </summary>
		private static void OnGeraRelatorioIRRF(
			ExibeConfiguradorResult configurador,
			DocumentoRelacaoIRRF.FiltroRelacaoIRRF filtro)
		{
			DocumentoRelacaoIRRF relatorioRelacaoIRRF = new DocumentoRelacaoIRRF(filtro);
			if (filtro.GerarMultiJanelas)
				RadarWinApp.ExibeRelatoriosWKRel(filtro.Empresas, relatorioRelacaoIRRF, configurador, null);
			else
				RadarWinApp.ExibeRelatoriosWKRel(configurador,
					relatorioRelacaoIRRF.GeraRelatorio(
						filtro.Empresas, configurador.nomeRelatorio, null));
		}

		/// <summary>
		/// Emite a relação de FGTS dos funcionários.
		/// </summary>
		public static void FazRelatorioRelacaoFGTS(
			string titulo)
		{
			Form form = ((ELDETEC.Windows.WinApp)RadarWinApp.Current).MainForm;
			form.Cursor = Cursors.WaitCursor;
			try
			{
				ExibeConfiguradorResult configurador = 
					RadarWinApp.ConfiguraRelatorio(Modulo.WK_Folha, "RFG", titulo);
				if (!configurador.GerarRelatorio)
					return;
				try
				{
					SelecaoLeiauteRelacaoFGTSForm selecaoLeiaute = new SelecaoLeiauteRelacaoFGTSForm();
					selecaoLeiaute.Text = titulo;
					selecaoLeiaute.AdicionaTipoLeiaute(Modulo.WK_Folha, string.Empty, TipoModelador.Individual, string.Empty);
					if (selecaoLeiaute.ShowDialog(form) != DialogResult.OK)
					{
						selecaoLeiaute.Dispose();
						return;
					}
					GeraRelatorioRelacaoFGTSEventHandler processo = 
						new GeraRelatorioRelacaoFGTSEventHandler(OnGeraRelatorioFGTS);
					// The filter is read before the dialog is disposed on the next line.
					IAsyncResult asyncResult = processo.BeginInvoke(configurador, selecaoLeiaute.Filtro, null, null);
					selecaoLeiaute.Dispose();
					while(!asyncResult.IsCompleted)
						Application.DoEvents();
					// Exceptions from OnGeraRelatorioFGTS are rethrown here and handled by the
					// catches below.
					processo.EndInvoke(asyncResult);
				}
				catch (WK.WKException) 
				{
					throw;
				}
				catch (Exception e) 
				{
					throw new WK.WKBizException("Não foi possível emitir a relação de FGTS.", e);
				}
			}
			finally
			{
				form.Cursor = Cursors.Default;
			}
		}

		private static void OnGeraRelatorioFGTS(
			ExibeConfiguradorResult configurador,
			DocumentoRelacaoFGTS.FiltroRelacaoFGTS filtro)
		{
			DocumentoRelacaoFGTS relatorioRelacaoFGTS = new DocumentoRelacaoFGTS(filtro);
			// With GerarMultiJanelas set, the whole company list and the document go to the
			// viewer. Otherwise a single combined report is built first.
			if (filtro.GerarMultiJanelas)
				RadarWinApp.ExibeRelatoriosWKRel(filtro.Empresas, relatorioRelacaoFGTS, configurador, null);
			else
				RadarWinApp.ExibeRelatoriosWKRel(configurador,
					relatorioRelacaoFGTS.GeraRelatorio(
						filtro.Empresas, configurador.nomeRelatorio, null));
		}
		#endregion
	}
}
