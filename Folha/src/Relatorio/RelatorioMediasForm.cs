/*
 * Asks the report configurator for the averages report, collects the layout and filter in a
 * dialog, and then builds and shows the report. The work runs on another thread through the
 * delegate's BeginInvoke, while the UI thread keeps pumping messages until it finishes. EndInvoke
 * then brings any exception from that thread back to the caller. If the user cancels either the
 * configurator or the dialog, nothing is generated. The main form's cursor is restored in the
 * finally block whatever the outcome.
 */
using System;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos.Filtro;
using ELDETEC.Radar.Windows;
using Folha.Relatorio.WinForms;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using static ELDETEC.Radar.RadarInterop;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Windows;

namespace Folha.Relatorio
{
	/// <summary>
    /// Programa do relatório de Médias
	/// </summary>
	public sealed class RelatorioMediasForm
	{
		/// <summary>
		/// Constante para Relatório de Médias.
		/// </summary>
		public const string text = "Relatório de Médias";

		/// <summary>
		/// Function code passed to ConfiguraRelatorio, together with the Folha module, to identify
		/// this report.
		/// </summary>
		public const string FUNCAO = "MED";

		public RelatorioMediasForm()
		{
		}

		#region FazRelatorio()

		/// <summary>
		/// Exibe relatório Relatório de Médias.
		/// </summary>
		public static void FazRelatorio( string titulo )
		{
			Form form = ( (ELDETEC.Windows.WinApp)RadarWinApp.Current ).MainForm;
			form.Cursor = Cursors.WaitCursor;
			ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(
				Modulo.Folha, RelatorioMediasForm.FUNCAO, "Relatório Médias", TipoDataRelatorio.MesVigencia );
			try
			{
				// A false GerarRelatorio means the configurator was cancelled, so the method only
				// resets the cursor.
				if( configurador.GerarRelatorio )
				{
					try
					{
                        SelecaoLeiauteRelacaoMediasForm selecaoLeiauteRelacaoMedias =
                            new SelecaoLeiauteRelacaoMediasForm( ELDETEC.Radar.Relatorio.Leiaute.TipoModelador.Rtf, false );
						selecaoLeiauteRelacaoMedias.Text = titulo;
						selecaoLeiauteRelacaoMedias.AdicionaTipoLeiaute(
							Modulo.Folha, "", ELDETEC.Radar.Relatorio.Leiaute.TipoModelador.Rtf, "" );
						if( selecaoLeiauteRelacaoMedias.ShowDialog( form ) == DialogResult.OK )
						{
							GeraRelatorioEventHandler handler = new GeraRelatorioEventHandler( OnGeraRelatorio );
							// The filter reference is taken before the dialog is disposed on the
							// next line, so the worker uses the object obtained here.
							IAsyncResult result = handler.BeginInvoke( configurador, selecaoLeiauteRelacaoMedias.Filtro,
								null, null );
							selecaoLeiauteRelacaoMedias.Dispose();
							// Application.DoEvents keeps the main form repainting and responding
							// while the report runs on the other thread.
							while( !result.IsCompleted )
							{
								Application.DoEvents();
							}
							//Recupera a exception que por ventura possa ter ocorrido.
							handler.EndInvoke( result );
						}
						else
						{
							selecaoLeiauteRelacaoMedias.Dispose();
						}
					}
					catch( WK.WKException )
					{
						// WK exceptions pass through unchanged, and any other exception is wrapped
						// with a report-specific message.
						throw;
					}
					catch( Exception exception )
					{
						throw new WK.WKBizException( "Não foi possível exibir relatório de relação de médias.",
                            exception );
					}
				}
			}
			finally
			{
				form.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Delegate para execução assincrona do evento.
		/// </summary>
		private delegate void GeraRelatorioEventHandler(
			ExibeConfiguradorResult configurador, MediaFiltroRel filtro );

		/// <summary>
		/// Runs on the BeginInvoke thread. With GerarMultiJanelas set, the companies and the
		/// document go to the displayer separately; otherwise one report is generated for all
		/// filtered companies under the configurator's report name.
		/// </summary>
		private static void OnGeraRelatorio(
			ExibeConfiguradorResult configurador, MediaFiltroRel filtro )
		{
			DocumentoMedias relatorio = new DocumentoMedias( filtro );
			if( filtro.GerarMultiJanelas )
			{
				RadarWinApp.ExibeRelatoriosWKRel(
					filtro.Empresas, relatorio, configurador, null );
			}
			else
			{
				RadarWinApp.ExibeRelatoriosWKRel( configurador,
					relatorio.GeraRelatorio( filtro.Empresas, configurador.nomeRelatorio, null ) );
			}
		}

		#endregion
	}
}
