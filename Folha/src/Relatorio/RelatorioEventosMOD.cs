/*
 * Shows a layout-selection dialog, builds an events filter from the user's choices and the current
 * date, and then produces the events document. Generation runs on a background delegate call while
 * the UI thread pumps messages until it finishes. The main form shows a wait cursor throughout,
 * and the finally block restores it. WKException passes through unchanged, and any other exception
 * is wrapped in a WKBizException.
 */
namespace Folha.Relatorio {
	using System;
	using System.Windows.Forms;

	using WK;

	using ELDETEC.Radar.Folha.Biz;
	using ELDETEC.Radar.Folha.Objetos;

	using ELDETEC.Radar;
	using ELDETEC.Radar.Interop;
	using ELDETEC.Radar.Windows;
	using ELDETEC.Radar.Folha.Relatorio.Leiaute;
	using ELDETEC.Radar.Relatorio.Leiaute;
	using Folha.Relatorio.WinForms;
	using WK.Windows;
	
	internal sealed class RelatorioEventosMOD {
		private RelatorioEventosMOD() {}
		internal static void FazRelatorioEventosMOD(string titulo){
			Form frmPai = ((WinApp) RadarWinApp.Current).MainForm;
			frmPai.Cursor = Cursors.WaitCursor;
			try{
				SelecaoLeiauteEventosForm f = new SelecaoLeiauteEventosForm();
				f.Text = titulo;
				f.AdicionaTipoLeiaute(Modulo.FOLHA, "EVE", TipoModelador.Texto, "Eventos Texto");

				// If the dialog is cancelled it is disposed and nothing is generated, but the
				// finally block still resets the cursor.
				if(f.ShowDialog(frmPai) != DialogResult.OK){
					f.Dispose();
					return;
				}
				
				RelatorioEventosFiltro eveFiltro = new RelatorioEventosFiltro();
				eveFiltro.FiltraAtivos = f.FiltraAtivos;
				eveFiltro.TipoTabelaEventos = f.TipoTabelaEventos;
				eveFiltro.Data = WK.DateTimeHelper.Now;

				GeraRelatorioEventosEventHandler handler = new GeraRelatorioEventosEventHandler(OnGeraRelatorioEventos);
				// Only the first selected layout is passed on, and it is read before the dialog is
				// disposed on the next line.
				IAsyncResult ar = handler.BeginInvoke(f.Selecionados[0], eveFiltro, null, null);
				f.Dispose();
				
				// This busy loop keeps the window repainting while the worker thread runs.
				while(!ar.IsCompleted){
					Application.DoEvents();
				}
				
				// EndInvoke rethrows any exception raised by the worker, so the catch blocks below
				// handle it.
				handler.EndInvoke(ar);
			}catch(WKException){
				throw;
			}catch(Exception ex){
				throw new WKBizException("Não foi possível exibir relatório de eventos.", ex);
			}finally{
				frmPai.Cursor = Cursors.Default;
			}
		}
		
		private static void OnGeraRelatorioEventos(SelecaoLeiauteForm.LeiauteSelecionado selecionado, RelatorioEventosFiltro eveFiltro){
			    IGeradorLeiaute geradorLeiaute = null;
			    // Only the text modeler gets a generator; any other type reaches Gera with a null
			    // generator.
			    if(selecionado.TipoLeiaute.TipoModelador == TipoModelador.Texto){
			        geradorLeiaute = new GeradorDocumentos(selecionado.TipoLeiaute.Modulo, selecionado.TipoLeiaute.Funcao, selecionado.TipoLeiaute.Descricao);
			    }
			    
				ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoEventosMOD.Gera(geradorLeiaute, eveFiltro, selecionado.Modelo, true);
		}
		
	  internal delegate void GeraRelatorioEventosEventHandler(SelecaoLeiauteForm.LeiauteSelecionado selecionado, RelatorioEventosFiltro eveFiltro);
	  
	}
}
