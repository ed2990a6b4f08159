/*
 * Runs the pay item table report. The configurator is opened with table-of-events line usage, and
 * if it asks to generate, a layout dialog gathers a RelatorioEventosFiltro. Each confirmed dialog
 * runs OnGeraRelatorioRubrica asynchronously while the UI pumps messages, and the dialog returns
 * while the keep-filter option is set. Before display, the generation method itself fills the
 * filter with the company, module, function and selected report.
 */
using System;
using System.Windows.Forms;
using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;
using ELDETEC.Radar.Windows.Relatorio.Leiaute;
using ELDETEC.Windows;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;
using WK;
using ELDETEC.Radar.Relatorio;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace Folha.Relatorios
{
	/// <summary>
	/// Tabela de rubricas conforme leiaute
	/// </summary>
	public sealed class RelatorioTabelaRubricas
	{
		/// <summary>
		/// Construtor
		/// </summary>
		private RelatorioTabelaRubricas()
		{
		}

		#region Callbacks
		public delegate void GeraRelatorioRubricasEventHandler(ExibeConfiguradorResult configurador, RelatorioEventosFiltro filtro);
		#endregion

		/// <summary>
		/// Faz relatório da tabela de rubricas
		/// </summary>
		/// <param name="titulo">Título da funcionalidade</param>
		public static void FazRelatorioRubricas(string titulo)
		{
			Form currentMainForm = RadarWinApp.Current.MainForm;
			currentMainForm.Cursor = Cursors.WaitCursor;

			try
			{
				// Configured under the Folha module with the pay item table line
				// usage, as is the layout list below.
				ExibeConfiguradorResult exibeConfiguradorResult =
					RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "TAR", titulo, TipoUtilizacaoLinhaSub.TabelaEventos);

				if (exibeConfiguradorResult.GerarRelatorio)
				{
					using (SelecaoLeiauteRubricasForm form = new SelecaoLeiauteRubricasForm())
					{
						form.Text = titulo;
						form.ModeloRelatorio = exibeConfiguradorResult.nomeRelatorio;
						form.Relatorio = "Relatorio Tabela Rubricas";
						// Layouts are listed under the Folha module with an empty code, while the
						// configurator call above used "TAR".
						form.AdicionaTipoLeiaute(Modulo.Folha, string.Empty, TipoModelador.FolhaPagamento, "");
						do
						{
							try
							{
								if (form.ShowDialog(currentMainForm) == DialogResult.OK)
								{
									GeraRelatorioRubricasEventHandler gerarRelatorio = new GeraRelatorioRubricasEventHandler(OnGeraRelatorioRubrica);
									// EndInvoke below rethrows any exception from the worker
									// thread, so the catch blocks also cover failures during
									// generation.
									IAsyncResult ar = gerarRelatorio.BeginInvoke(exibeConfiguradorResult, form.Filtro, null, null);
									while (!ar.IsCompleted)
									{
										Application.DoEvents();
									}

									gerarRelatorio.EndInvoke(ar);
								}
								else
								{
									return;
								}
							}
							catch (WKConsistenciaException exc)
							{
								MessageBox.Show(currentMainForm, exc.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							}
							catch (WKException)
							{
								throw;
							}
							catch (Exception exc)
							{
								// Any other exception is wrapped with a fixed user message, its
								// own text as detail and the original exception as inner
								// exception.
								throw new WKBizException("Não foi possível gerar o Relatório de Rubricas.", exc.Message, exc);
							}
						}
						while (form.ManterFiltroAtivado);
					}
				}
			}
			finally
			{
				currentMainForm.Cursor = Cursors.Default;
			}
		}

		private static void OnGeraRelatorioRubrica(ExibeConfiguradorResult configurador, RelatorioEventosFiltro filtro)
		{
			// The document is disposed once the display call returns, so it must not be kept past
			// this method.
			using (DocumentoTabelaRubricas relatorio = new DocumentoTabelaRubricas())
			{
				// Preenche o filtro do relatório
				filtro.TipoFiltroBaseWKRel = TipoFiltroBaseWKRel.Folha;
				filtro.AbreEmpresaResult = new AbreEmpresaResult[] { RadarInstance.EmpresaAtual };
				filtro.Modulo = relatorio.GetModulo();
				filtro.Funcao = relatorio.GetFuncao();
				// Module and function come from the document and the report name from the
				// configurator, so the display call gets everything it needs inside the filter.
				filtro.RelatorioSelecionado = configurador.nomeRelatorio;

				RadarWinApp.ExibeRelatoriosWKRel<RelatorioEventosFiltro>(configurador, relatorio, filtro);
			}
		}
	}
}
