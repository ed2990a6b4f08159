/*
 * Entry point for the RCR layout report. It shows dataControlsParent with the RCR layout type,
 * then passes the selected companies, the first chosen model and the FiltroDIRF to OnGeraRelatorio
 * through BeginInvoke, pumping messages until EndInvoke. OnGeraRelatorio opens the model in a
 * GeradorLeiautes, fills it through DocumentoComprovanteRendimento.Gera, shows it and finalizes
 * the generator in a finally block. Exception wrapping and cursor restore follow the same pattern
 * as RelatorioCalculo.
 */
using System;
using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Modulos;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Interop;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Relatorio;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using Windows=System.Windows;
using ELDETEC.Radar.Folha.Objetos.Utilitarios;
using ELDETEC.Radar.Relatorio;
using ELDETEC.Radar.Relatorio.Leiaute;
using System.Windows.Forms;

namespace Folha.Relatorio
{
	public sealed class RelatorioComprovanteRendimentos
	{
		private RelatorioComprovanteRendimentos()
		{}

		public static void FazRelatorio(string titulo)
		{
            Form mainForm = ((ELDETEC.Windows.WinApp)RadarWinApp.Current).MainForm;
            mainForm.Cursor = Cursors.WaitCursor;

            try
            {
                dataControlsParent cp = new dataControlsParent();
                cp.Text = titulo;
                cp.AdicionaTipoLeiaute(Modulo.Folha, "RCR", ELDETEC.Radar.Relatorio.Leiaute.TipoModelador.Leiaute, "Leiaute de Impressão Comprovantes de Rendimentos");
                if (cp.ShowDialog(mainForm) == DialogResult.OK)
                {
                    GeraRelatorioEventHandler dlgt = new GeraRelatorioEventHandler(OnGeraRelatorio);
                    // Companies travel as a separate argument because the filter built by
                    // dataControlsParent carries none; all three values are read before the dialog
                    // is disposed.
                    IAsyncResult result = dlgt.BeginInvoke(cp.SelecaoFuncionariosControl.EmpresasSelecionadas, cp.Selecionados[0], cp.Filtro, null, null);
                    cp.Dispose();

                    while (!result.IsCompleted)
                    {
                        Application.DoEvents();
                    }

                    dlgt.EndInvoke(result);

                    // Reached only when EndInvoke returned without an exception, and GeAutoBaixar
                    // is called with its fixed code only when the dialog was not in multi-company
                    // mode.
                    if (cp.SelecaoFuncionariosControl.MultiEmpresa == false)
                    {
                        RadarInstance.GeAutoBaixar(1019u);
                    }
                }
                else
                {
                    cp.Dispose();
                }
            }
            catch (WK.WKException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new WKBizException("Não foi possível exibir relatório de comprovantes de rendimentos.", ex);
            }
			finally
            {
                mainForm.Cursor = Cursors.Default;
            }
		}

		/// <summary>
		/// Generates only when the selection is a Leiaute-modeler type with function RCR; anything
		/// else returns without output. The chosen model is opened before Gera fills the generator
		/// and Visualiza displays it.
		/// </summary>
		private static void OnGeraRelatorio(AbreEmpresaResult[] empresas, ELDETEC.Radar.Windows.SelecaoLeiauteForm.LeiauteSelecionado selecionado, FiltroDIRF filtro)
		{
			IGeradorLeiaute gerador = null;
			if (selecionado.TipoLeiaute.TipoModelador == ELDETEC.Radar.Relatorio.Leiaute.TipoModelador.Leiaute && selecionado.TipoLeiaute.Funcao == "RCR")
			{
				try
				{
                    gerador = new GeradorLeiautes(Modulo.Folha, selecionado.TipoLeiaute.Funcao, selecionado.TipoLeiaute.Descricao);
					gerador.AbreLeiaute(selecionado.Modelo);
					DocumentoComprovanteRendimento.Gera(empresas, gerador, filtro);
					gerador.Visualiza();
				}
				finally
				{
					System.GC.Collect();
					// If the GeradorLeiautes constructor throws, gerador is still null here and
					// Finaliza is skipped so the original error propagates.
					if (gerador != null)
						gerador.Finaliza();
				}
			}
		}

        /// <summary>
        /// Delegate matching OnGeraRelatorio, carrying companies, the selected layout and the
        /// filter to the worker.
        /// </summary>
        private delegate void GeraRelatorioEventHandler(AbreEmpresaResult[] empresas, ELDETEC.Radar.Windows.SelecaoLeiauteForm.LeiauteSelecionado selecionado, FiltroDIRF filtro);
    }
}
