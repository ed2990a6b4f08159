/*
 * Runs the PPP report from the main window. A layout-selection dialog collects a filter and a
 * layout. Generation then runs through an asynchronously invoked delegate while the UI thread
 * keeps pumping messages, and any occurrences gathered during generation are listed in a grid
 * afterwards. The dialog is shown again after each run while ManterFiltroAtivado stays set, and
 * the main form's cursor is restored on every exit path.
 */
using System;
using System.Windows.Forms;
using ELDETEC;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Interop;

namespace Folha.Relatorios {

	internal static class RelatorioFuncionarioPPP {

		internal delegate void GeraRelatorioFuncionariosPPPEventHandler(FiltroPPP filtro, SelecaoLeiauteForm.LeiauteSelecionado selecionado, OcorrenciaCollection collection);

		/// <summary>
		/// Validation failures (WKConsistenciaException) are shown in an information box and the
		/// loop goes on. Other WKExceptions propagate unchanged, and anything else is wrapped in a
		/// WKBizException, which ends the loop. Cancelling the dialog returns at once, and the form
		/// is still disposed and the cursor reset.
		/// </summary>
		internal static void FazRelatorioPPP(string titulo) {
			Form mainForm = RadarWinApp.Current.MainForm;
			mainForm.Cursor = Cursors.WaitCursor;
			try {
				using (SelecaoLeiauteFuncionarioPPPForm form = new SelecaoLeiauteFuncionarioPPPForm(true)) {
					form.Text = titulo;
					form.AdicionaTipoLeiaute(ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoPPP.GetTiposLeiaute());

					do {
						try {
							if (form.ShowDialog(mainForm) == DialogResult.OK) {
								OcorrenciaCollection collection = new OcorrenciaCollection();
								GeraRelatorioFuncionariosPPPEventHandler encerraRelEvent = new GeraRelatorioFuncionariosPPPEventHandler(OnGeraRelatorioPPP);
								// Only the first selected layout is passed on. The worker fills
								// the shared collection, and this method reads it once the worker
								// has finished.
								IAsyncResult relAsyncResult = encerraRelEvent.BeginInvoke(form.Filtro, form.Selecionados[0], collection, null, null);

								// Polling with DoEvents keeps the window repainting and responsive
								// while the worker runs. IsCompleted turns true whether generation
								// succeeded or threw.
								while (!relAsyncResult.IsCompleted) {
									Application.DoEvents();
								}
								
								// Occurrences are shown before EndInvoke, so whatever was
								// collected is displayed even when EndInvoke then rethrows an
								// exception raised during generation.
								MostraOcorrencias(collection, mainForm);
								encerraRelEvent.EndInvoke(relAsyncResult);

								// Registra a utilização da funcionalidade do aplicativo.
								RadarInstance.GeAutoBaixar(1017u);
							} else {
								return;
							}
						} catch (WKConsistenciaException ex) {
							System.Windows.Forms.MessageBox.Show(RadarWinApp.Current.MainForm, ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
						} catch (WKException) {
							throw;
						} catch (Exception ex) {
							throw new WKBizException("Não foi possível emitir o relatório de PPP.", ex);
						}
					} while (form.ManterFiltroAtivado);
				}
			} finally {
				mainForm.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Picks the generator by the layout's TipoModelador: Documento gives GeradorDocumentos,
		/// and any other value gives GeradorLeiautes. Both are built from the same module, function
		/// and description and then handed to DocumentoPPP.Gera along with the filter, the chosen
		/// model and the occurrence collection.
		/// </summary>
		private static void OnGeraRelatorioPPP(FiltroPPP filtro, SelecaoLeiauteForm.LeiauteSelecionado selecionado, OcorrenciaCollection collection) {
			ELDETEC.Radar.Relatorio.Leiaute.IGeradorLeiaute leiaute = null;
			if (selecionado.TipoLeiaute.TipoModelador == ELDETEC.Radar.Relatorio.Leiaute.TipoModelador.Documento) {
				leiaute = new GeradorDocumentos(
					selecionado.TipoLeiaute.Modulo,
					selecionado.TipoLeiaute.Funcao,
					selecionado.TipoLeiaute.Descricao);
			} else {
				leiaute = new GeradorLeiautes(
				selecionado.TipoLeiaute.Modulo,
				selecionado.TipoLeiaute.Funcao,
				selecionado.TipoLeiaute.Descricao);
			}
			
			ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoPPP.Gera(leiaute, filtro, selecionado.Modelo, collection, true);
		}

		private static void MostraOcorrencias(OcorrenciaCollection ocorrencias, Form form) {
			// Nothing is shown for a null or empty collection. Otherwise a two-column grid pairs
			// the employee column with each occurrence's DetalheMessage and the description column
			// with its Message.
			if (ocorrencias != null && ocorrencias.Count > 0) {
				WKGridColumnCollection columns = new WKGridColumnCollection(
				   new WKGridColumn[]{
									new WKGridColumn("Empregado", 100, "DetalheMessage"),
									new WKGridColumn("Descrição", 400, "Message")
								}
				);

				OcorrenciaForm.MostraOcorrencias(ocorrencias, columns, form, "");
			}
		}
	}
}
