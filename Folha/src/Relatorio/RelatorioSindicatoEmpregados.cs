/*
 * Runs the union-of-employees report. It shows a layout selection form that offers a single
 * document-type layout, then reads the first selected layout, the union id and the effective date
 * from that form. On OK, OnGeraRelatorioSindicatoEmpregados runs through an asynchronous delegate
 * while the UI thread pumps messages until it completes. That method creates a document generator
 * for the layout and passes it, with the union, date and model, to
 * DocumentoSindicatoEmpregados.Gera.
 */
using System;
using System.Windows.Forms;

using WK;
using WK.Windows;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Interop;
using ELDETEC.Radar.Relatorio.Leiaute;
using Folha.Relatorio.WinForms;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;

namespace Folha.Relatorio
{
	/// <summary>
	/// Sumario do RelatorioSindicatoEmpregados
	/// </summary>
	internal sealed class RelatorioSindicatoEmpregados
	{
		private RelatorioSindicatoEmpregados()
		{
		}

		#region RelatorioSindicatoEmpregados

		internal static void FazRelatorioSindicatoEmpregados()
		{
			Form pForm = ((WinApp)WinApp.Current).MainForm;
			pForm.Cursor = Cursors.WaitCursor;
			SelecaoLeiauteSindicatoEmpregadosForm form = null;
			try
			{
				form = new SelecaoLeiauteSindicatoEmpregadosForm();
				form.Text = "Relatórios de Sindicatos de Empregados";
				form.AdicionaTipoLeiaute(Modulo.Folha, "SIN", TipoModelador.Documentos, "Sindicatos Empregados Texto");
				if (form.ShowDialog(pForm) == DialogResult.OK)
				{
					GeraRelatorioSindicatoEmpregadosEventHandler gre = new GeraRelatorioSindicatoEmpregadosEventHandler(OnGeraRelatorioSindicatoEmpregados);
					// Only the first selected layout is used, and all three arguments are read
					// before the form is disposed.
					IAsyncResult iasync = gre.BeginInvoke(form.Selecionados[0], form.IdSindicato, form.DataVigencia, null, null);
					form.Dispose();
					while (!iasync.IsCompleted)
					{
						Application.DoEvents();
					}
					// EndInvoke surfaces any exception from the generation call, so it reaches the
					// catch blocks.
					gre.EndInvoke(iasync);
				}
			}
			catch(WKException)
			{
				throw;
			}
			catch(Exception ex)
			{
				throw new WKBizException("Não foi possível emitir o relatório de sindicatos dos empregados.", ex);
			}
			finally
			{
				// The form is null here if its constructor threw.
				if (form != null)
				{
					form.Dispose();
				}
				pForm.Cursor = Cursors.Default;
			}

		}

		internal delegate void GeraRelatorioSindicatoEmpregadosEventHandler(SelecaoLeiauteForm.LeiauteSelecionado selecionado, ushort idSindicato, DateTime dataVigencia);

		private static void OnGeraRelatorioSindicatoEmpregados(SelecaoLeiauteForm.LeiauteSelecionado selecionado, ushort idSindicato, DateTime dataVigencia)
		{
			IGeradorLeiaute pGerador = null;
			// For any other modeler type pGerador stays null and is passed to Gera as null.
			if (selecionado.TipoLeiaute.TipoModelador == TipoModelador.Documentos)
			{
				pGerador = new GeradorDocumentos(selecionado.TipoLeiaute.Modulo, selecionado.TipoLeiaute.Funcao, selecionado.TipoLeiaute.Descricao);
			}

			DocumentoSindicatoEmpregados.Gera(pGerador, idSindicato, dataVigencia, selecionado.Modelo, true);
		}
		#endregion
	
	}
}
