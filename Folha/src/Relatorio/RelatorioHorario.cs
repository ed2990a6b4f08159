/*
 * Lets the user pick a timetable layout model in a SelecaoLeiauteForm, then generates the report
 * on a thread-pool thread while the UI thread keeps pumping messages. The form offers one layout
 * type, MapaFlex text under function "HOR", and only the first selected entry is handed to the
 * worker. The wait cursor is restored in finally. WKException is rethrown as is, and any other
 * exception becomes a WKBizException.
 */
using System;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Interop;
using Folha.Relatorio.WinForms;
using ELDETEC.Radar.Windows;

namespace Folha.Relatorio
{
	sealed class RelatorioHorario
	{
		internal delegate void GeraRelatorioHorariosEventHandler(SelecaoLeiauteForm.LeiauteSelecionado selecionado);
		private RelatorioHorario()
		{
		}

		internal static void FazRelatorioHorarios()
		{
			Form mainForm = RadarWinApp.Current.MainForm;
			mainForm.Cursor = Cursors.WaitCursor;
			
			try
			{
				SelecaoLeiauteForm selecaoForm = new SelecaoLeiauteForm();
				selecaoForm.AdicionaLabelModelos(); 
				selecaoForm.Text = "Relatórios de Horários";
				selecaoForm.AdicionaTipoLeiaute( Modulo.Folha, "HOR", ELDETEC.Radar.Relatorio.Leiaute.TipoModelador.MapaFlex, "Horários Texto" );
				
				DialogResult result = selecaoForm.ShowDialog(mainForm);
				// A cancelled dialog is disposed at once. After OK, the form stays alive only
				// until its first selection has been read.
				if(result != DialogResult.OK)
					selecaoForm.Dispose();
				
				if(result == DialogResult.OK)
				{
					GeraRelatorioHorariosEventHandler geraDelegate = new GeraRelatorioHorariosEventHandler(OnGeraRelatorioHorarios);
					
					// The selected entry is captured as the BeginInvoke argument, which is why the
					// form can be disposed right after this line and before waiting.
					IAsyncResult ar = geraDelegate.BeginInvoke(selecaoForm.Selecionados[0], null, null);
					
					selecaoForm.Dispose();

					while(!ar.IsCompleted)
						Application.DoEvents(); // mantenha a cara do programa atualizada no fundo.

					geraDelegate.EndInvoke(ar);
				}				
			}	
			catch ( WKException )
			{
				throw;
			}
			catch ( Exception err )
			{
				throw new WK.WKBizException("Não foi possível exibir relatório de horários.",err);
			}
			finally
			{
				mainForm.Cursor = Cursors.Default;
			}
		}
				
		private static void OnGeraRelatorioHorarios(SelecaoLeiauteForm.LeiauteSelecionado selecionado) 
		{		
			ELDETEC.Radar.Relatorio.Leiaute.IGeradorLeiaute geradorLeiaute = null;

			// Only MapaFlex layouts get a GeradorDocumentos built from the layout's module,
			// function and description. For any other modelador, a null generator is passed on to
			// Gera.
			if(selecionado.TipoLeiaute.TipoModelador == ELDETEC.Radar.Relatorio.Leiaute.TipoModelador.MapaFlex)
			{
				geradorLeiaute = new GeradorDocumentos( selecionado.TipoLeiaute.Modulo, selecionado.TipoLeiaute.Funcao, selecionado.TipoLeiaute.Descricao);
			}

			DocumentoHorarios.Gera(geradorLeiaute, selecionado.Modelo, true);	
		}
	}	
}
