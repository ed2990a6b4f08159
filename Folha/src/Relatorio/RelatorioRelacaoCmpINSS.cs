/*
 * Drives the INSS compensation report in two variants, chosen by porOrigem: by origin (code CIO)
 * or by GPS (code CIG). FazRelatorio gets the report settings and shows the filter dialog. It then
 * runs the matching generator through an asynchronous delegate call, pumping UI messages until the
 * call completes. Depending on SepararRelatoriosPorEmpresa, each generator either hands the viewer
 * the filter's companies for separate reports or builds one report covering all of them.
 */
using System;
using System.Windows.Forms;

using ELDETEC;
using ELDETEC.Windows;
using ELDETEC.Radar;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using RadarInstance = ELDETEC.Radar.RadarInstance;

namespace Folha.Relatorio
{
	/// <summary>
	/// Summary description for RelatorioRelacaoCmpINSS.
	/// </summary>
	/// 
	public sealed class RelatorioRelacaoCmpINSS
	{
		private delegate void GeraRelatorioRelacaoCmpINSSEventHandler(ExibeConfiguradorResult configurador, RelatorioRelacaoCmpINSSFiltro filtro);

		public static void FazRelatorio(string formTitulo, bool porOrigem)
		{
			Form form = (((WinApp)RadarWinApp.Current).MainForm as Form);
			form.Cursor = Cursors.WaitCursor;
			try
			{
				// The defaults describe the by-GPS variant, and porOrigem true swaps both the code
				// and the name; for example, porOrigem false yields code CIG with the GPS title.
				string codigo = "CIG";
				string nome = "Relatório de Compensação - Por GPS";
				if (porOrigem)
				{
					codigo = "CIO";
					nome = "Relatório de Compensação - Por Origem";
				}

				ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, codigo, nome, TipoDataRelatorio.Todos);
				if (configurador.GerarRelatorio)
				{
					try
					{
						SelecaoLeiauteRelacaoCmpINSSForm selec = new SelecaoLeiauteRelacaoCmpINSSForm();
						selec.Text = formTitulo;
						// Unlike the payments report, the layout type here is registered with an
						// empty code and an empty title.
						selec.AdicionaTipoLeiaute(Modulo.Folha, "", TipoModelador.ListaTabular, "");
						if (selec.ShowDialog(form) == DialogResult.OK)
						{
							GeraRelatorioRelacaoCmpINSSEventHandler handler;
							// The delegate target is the only difference between the two variants
							// once the dialog is accepted.
							if (porOrigem)
							{
								handler  = new GeraRelatorioRelacaoCmpINSSEventHandler(OnGeraRelatorioPorOrigem);
							}
							else
							{
								handler  = new GeraRelatorioRelacaoCmpINSSEventHandler(OnGeraRelatorioPorGPS);
							}
							IAsyncResult ar = handler.BeginInvoke(configurador, selec.Filtro, null, null);

							selec.Dispose();
							// Pumps messages until the worker finishes, and EndInvoke then
							// rethrows any worker exception into the catch clauses below.
							while (!ar.IsCompleted)
							{
								Application.DoEvents();
							}
							handler.EndInvoke(ar);
						}
						else
						{
							selec.Dispose();
							return;
						}
					}
					catch (WK.WKException)
					{
						throw;
					}
					catch (Exception ex)
					{
						throw new WKBizException("Não foi possível exibir a relação de pensões alimentícias.", ex);
					}
				}
			}
			finally
			{
				form.Cursor = Cursors.Default;
			}
		}

		private static void OnGeraRelatorioPorOrigem(ExibeConfiguradorResult configurador, RelatorioRelacaoCmpINSSFiltro filtro)
		{
			DocumentoRelacaoCmpINSSPorOrigem doc = new DocumentoRelacaoCmpINSSPorOrigem(filtro);
			// When true, the company list and the document go to the viewer together. When false,
			// a single report is generated over all the filter's companies, named with
			// configurador.nomeRelatorio, and then shown.
			if (filtro.SepararRelatoriosPorEmpresa)
			{
				RadarWinApp.ExibeRelatoriosWKRel(filtro.Empresas, doc, configurador, null);
			}
			else
				RadarWinApp.ExibeRelatoriosWKRel(configurador, doc.GeraRelatorio(filtro.Empresas, configurador.nomeRelatorio, null));
		}

		/// <summary>
		/// Same branching as OnGeraRelatorioPorOrigem, using the GPS document type instead.
		/// </summary>
		private static void OnGeraRelatorioPorGPS(ExibeConfiguradorResult configurador, RelatorioRelacaoCmpINSSFiltro filtro)
		{
			DocumentoRelacaoCmpINSSPorGPS doc = new DocumentoRelacaoCmpINSSPorGPS(filtro);
			if (filtro.SepararRelatoriosPorEmpresa)
			{
				RadarWinApp.ExibeRelatoriosWKRel(filtro.Empresas, doc, configurador, null);
			}
			else
				RadarWinApp.ExibeRelatoriosWKRel(configurador, doc.GeraRelatorio(filtro.Empresas, configurador.nomeRelatorio, null));
		}
	}
}
