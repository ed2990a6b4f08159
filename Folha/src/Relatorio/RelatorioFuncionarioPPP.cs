/*
 * Runs the PPP report by showing a dialog that offers a print layout and a text layout. It then
 * generates the document for the chosen employees and year on a worker thread while the UI thread
 * keeps pumping messages. FazRelatorioPPP drives the dialog and the wait, and OnGeraRelatorioPPP,
 * invoked through the delegate, picks the generator and calls DocumentoPPP.Gera.
 */
using System;
using System.Windows.Forms;
using Folha.Relatorio.WinForms;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace Folha.Relatorio
{
	/// <summary>
	/// Classe que gera o relatorio de PPP
	/// </summary>
	internal sealed class RelatorioFuncionarioPPP
	{
		#region Construtor
		/// <summary>
		/// Private so the class is used only through its static members.
		/// </summary>
		private RelatorioFuncionarioPPP()
		{
		}
		#endregion

		//Faz o relatorio
		internal static void FazRelatorioPPP(string titulo)
		{
			Form form = RadarWinApp.Current.MainForm;
			form.Cursor = Cursors.WaitCursor;
			try
			{
				SelecaoLeiauteFuncionarioPPPForm f = new SelecaoLeiauteFuncionarioPPPForm();

				f.AdicionaTipoLeiaute(ELDETEC.Radar.Modulo.Folha, "PPP", TipoModelador.ModeladorLeiaute,  "Leiaute de Impressão PPP");
				f.AdicionaTipoLeiaute(ELDETEC.Radar.Modulo.Folha, "PPP", TipoModelador.ModeladorDocumento,  "Leiaute de Texto PPP");

				f.Text = titulo;
                
				if (f.ShowDialog(form) == DialogResult.OK)
				{
					GeraRelatorioFuncionariosPPPEventHandler ev = new GeraRelatorioFuncionariosPPPEventHandler(OnGeraRelatorioPPP);
					// All arguments are read from the dialog here, before it is disposed below;
					// Selecionados[0] depends on the dialog's validation having refused an empty
					// selection, and the ushort year widens to the int parameter.
					IAsyncResult result = ev.BeginInvoke(f.FuncionariosSelecionados, f.AnoCalendario, f.ManterDadosCadastrais, f.Selecionados[0], null, null);

					f.Dispose();

					while (!result.IsCompleted)
						Application.DoEvents();

					// EndInvoke rethrows any exception raised on the worker, so a WKException
					// passes through unchanged and anything else is wrapped in a WKBizException
					// below.
					ev.EndInvoke(result);

                    RadarInstance.GeAutoBaixar(1017);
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
				throw new WK.WKBizException("Não foi possível emitir o relatório de PPP.", ex);
			}
			finally
			{
				form.Cursor = Cursors.Default;
			}
		}

		internal delegate void GeraRelatorioFuncionariosPPPEventHandler(uint[] idFuncionarios, int ano, bool manterLaudoAnterior, SelecaoLeiauteRelatorioForm.LeiauteSelecionado selecionado);

        private static void OnGeraRelatorioPPP(uint[] idFuncionarios, int ano, bool manterLaudoAnterior, SelecaoLeiauteRelatorioForm.LeiauteSelecionado selecionado)
		{
			ELDETEC.Radar.Relatorio.Leiaute.IGeradorLeiaute geradorLeiaute = null;

			// A text-layout selection uses the document generator; every other modeler type falls
			// to the layout generator.
			if (selecionado.TipoLeiaute.TipoModelador == TipoModelador.ModeladorDocumento)
				geradorLeiaute = new ELDETEC.Radar.Interop.GeradorDocumentos(selecionado.TipoLeiaute.Modulo, selecionado.TipoLeiaute.Funcao, selecionado.TipoLeiaute.Descricao);
			else
				geradorLeiaute = new ELDETEC.Radar.Interop.GeradorLeiautes(selecionado.TipoLeiaute.Modulo, selecionado.TipoLeiaute.Funcao, selecionado.TipoLeiaute.Descricao);

			ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoPPP.Gera(geradorLeiaute, idFuncionarios, ano, manterLaudoAnterior, selecionado.Modelo, true);
		}
	}
}
