/*
 * Runs the Folha employee report commands. Each public Faz method shows a layout or filter dialog,
 * starts the matching private generator on a worker thread through a delegate's BeginInvoke, pumps
 * messages with Application.DoEvents until it finishes, and then calls EndInvoke. The dialog opens
 * again while its ManterFiltroAtivado is set, and a result other than OK returns at once. A
 * WKConsistenciaException is shown as an information box and the loop goes on, while other
 * exceptions propagate, some wrapped in WKBizException. The rescission section picks a document
 * generator by the layout's function code and sets the dialog's dismissed-only flag when the
 * chosen model changes.
 */
using System;
using System.Windows.Forms;

using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;
using ELDETEC.Radar.Windows.Relatorio.Leiaute;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using WK.Windows.Forms;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Biz.Relatorio;

namespace Folha.Relatorios
{
	internal static partial class RelatorioFuncionario
	{
		#region Relações

		/// <summary>
		/// Registers three layout types: text and print layouts with function "FNR" under the
		/// default module, and a per-employee print layout "FRE" under Folha. These codes are what
		/// OnGeraRelatorioRelacoes branches on.
		/// </summary>
		public static void FazRelatorioRelacoes(string titulo)
		{
			// The cursor is set through SetCursorForm here, while most other sections set the main
			// form's cursor directly; the outer finally restores it on every exit path, including
			// the early return on Cancel.
			SetCursorForm.SetWaitCursor();

			try
			{
				using (SelecaoLeiauteFuncionarioRelacoesForm frm = new SelecaoLeiauteFuncionarioRelacoesForm(true))
				{
					frm.Text = titulo;

					frm.AdicionaTipoLeiaute(default(Modulo), "FNR", TipoModelador.WK_ModeladorTexto, "Leiaute de Texto Relações");
					frm.AdicionaTipoLeiaute(default(Modulo), "FNR", TipoModelador.WK_ModeladorImpressao, "Leiaute de Impressão Relações");
					frm.AdicionaTipoLeiaute(Modulo.Folha, "FRE", TipoModelador.WK_ModeladorImpressao, "Leiaute de Impressão Relações Por Empregado");

					// The do-while reopens the same dialog after each document while
					// ManterFiltroAtivado is true, so the filter can be reused for several
					// emissions.
					do
					{
						try
						{
							if (frm.ShowDialog(RadarWinApp.Current.MainForm) == DialogResult.OK)
							{
								RelatorioFuncionarios.GeraRelatorioFuncionarioEventHandler gerador = OnGeraRelatorioRelacoes;
								// Only the first selected layout, Selecionados[0], is passed,
								// always with Modulo.Folha and visualizar set to true.
								IAsyncResult result = gerador.BeginInvoke(Modulo.Folha, frm.Filtro, frm.Selecionados[0], true, null, null);

								// The UI thread spins here, handling window messages, so the main
								// window keeps repainting and responding while the worker builds
								// the document.
								while (!result.IsCompleted)
								{
									Application.DoEvents();
								}

								// EndInvoke rethrows any exception raised on the worker, so
								// generator failures reach the catch blocks below.
								gerador.EndInvoke(result);
							}
							else
							{
								return;
							}
						}
						catch (WKConsistenciaException ex)
						{
							// Validation failures are shown as information and the loop is not
							// broken, so the dialog comes back if ManterFiltroAtivado is set.
							MessageBox.Show(RadarWinApp.Current.MainForm, ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
						catch (WKException)
						{
							// Exceptions already of a WK type pass through unchanged; only other
							// exception types are wrapped below.
							throw;
						}
						catch (Exception ex)
						{
							throw new WKBizException("Não foi possível emitir a relação dos empregados.", ex);
						}
					} while (frm.ManterFiltroAtivado);
				}
			}
			finally
			{
				SetCursorForm.SetDefaultCursor();
			}
		}
		/// <summary>
		/// Layouts with function "FNR" go to DocumentoFuncionarioRelacoes, and any other code goes
		/// to DocumentoRelacoes_FRE. A new layout type registered above would therefore fall into
		/// the FRE branch unless a case is added here.
		/// </summary>
		private static void OnGeraRelatorioRelacoes(Modulo moduloOrigem, DocumentoFuncionarioBase.Parametros parametros, SelecaoLeiauteForm.LeiauteSelecionado selecionado, bool visualizar)
		{
			if (selecionado.TipoLeiaute.Funcao == "FNR")
			{
				DocumentoFuncionarioRelacoes.Gera(moduloOrigem, parametros, selecionado.TipoLeiaute, selecionado.Modelo, visualizar);
			}
			else
			{
				DocumentoRelacoes_FRE.Gera(moduloOrigem, parametros, selecionado.TipoLeiaute, selecionado.Modelo, visualizar);
			}
		}
		#endregion

		#region Ficharios
		public static void FazRelatorioFicharios(string titulo)
		{
			Form mainForm = RadarWinApp.Current.MainForm;
			mainForm.Cursor = Cursors.WaitCursor;

			try
			{
				using (SelecaoLeiauteRelatorioFichariosForm frm = new SelecaoLeiauteRelatorioFichariosForm())
				{
					frm.Text = titulo;
					
					// This overload takes no arguments, so the form itself decides which layout
					// types it lists.
					frm.AdicionaTipoLeiaute();
					
					do
					{
						try
						{
							if (frm.ShowDialog(mainForm) == DialogResult.OK)
							{
								RelatorioFuncionarios.GeraRelatorioFuncionarioEventHandler gerador = OnGeraRelatorioFicharios;
								IAsyncResult result = gerador.BeginInvoke(Modulo.Folha, frm.Parametros, frm.Selecionados[0], true, null, null);

								while (!result.IsCompleted)
								{
									Application.DoEvents();
								}

								gerador.EndInvoke(result);
								
								// The back side is generated only after the front's EndInvoke has
								// returned. The fronts and backs are produced in sequence, and an
								// exception on the front skips the back.
								if (frm.Selecionados[0].Modelo == "CGPAT" && frm.ExisteModelo("CGPAT Verso"))
								{
									RelatorioFuncionarios.GeraRelatorioFuncionarioEventHandler geradorverso = OnGeraRelatorioCGPATVerso;
									// The same parameters and selection are passed;
									// OnGeraRelatorioCGPATVerso replaces only the model name.
									IAsyncResult resultverso = geradorverso.BeginInvoke(Modulo.Folha, frm.Parametros, frm.Selecionados[0], true, null, null);
									
									while (!resultverso.IsCompleted)
									{
										Application.DoEvents();
									}
									
									geradorverso.EndInvoke(resultverso);
								}
							}
							else
							{
								return;
							}
						}
						catch (WKConsistenciaException ex)
						{
							MessageBox.Show(RadarWinApp.Current.MainForm, ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
						catch (WKException)
						{
							throw;
						}
						catch (Exception ex)
						{
							throw new WKBizException("Não foi possível emitir o fichário dos empregados.", ex);
						}
					} while (frm.ManterFiltroAtivado);
				}
			}
			finally
			{
				mainForm.Cursor = Cursors.Default;
			}
		}
		/// <summary>
		/// Only layouts with function "FNI" produce output; any other function returns without
		/// generating anything.
		/// </summary>
		private static void OnGeraRelatorioFicharios(Modulo moduloOrigem, DocumentoFuncionarioBase.Parametros parametros, SelecaoLeiauteForm.LeiauteSelecionado selecionado, bool visualizar)
		{
			if (selecionado.TipoLeiaute.Funcao == "FNI")
			{
				DocumentoFicharios.Gera(moduloOrigem, parametros, selecionado.TipoLeiaute, selecionado.Modelo, visualizar);
			}
		}
		/// <summary>
		/// Reuses the front selection's layout type and forces the model "CGPAT Verso". Unlike
		/// OnGeraRelatorioFicharios, it does not check the function code.
		/// </summary>
		private static void OnGeraRelatorioCGPATVerso(Modulo moduloOrigem, DocumentoFuncionarioBase.Parametros parametros, SelecaoLeiauteForm.LeiauteSelecionado selecionado, bool visualizar)
		{
			DocumentoFicharios.Gera(moduloOrigem, parametros, selecionado.TipoLeiaute, "CGPAT Verso", visualizar);
		}
		#endregion

		#region Ficha Registro
		/// <summary>
		/// This section has its own delegate because its generator takes a
		/// DocumentoFichaRegistro.Filtro instead of DocumentoFuncionarioBase.Parametros plus module
		/// and preview flag.
		/// </summary>
		private delegate void GeraRelatorioFichaRegistroEventHandler(DocumentoFichaRegistro.Filtro filtro, SelecaoLeiauteForm.LeiauteSelecionado selecionado);
		public static void FazRelatorioFichaRegistro(string titulo, string funcao)
		{
			Form mainForm = RadarWinApp.Current.MainForm;
			mainForm.Cursor = Cursors.WaitCursor;

			try
			{
				// The first constructor argument is true only when funcao is "FRD"; funcao is also
				// stored on the form before the layout types are added.
				using (SelecaoLeiauteFichaRegistroForm frm = new SelecaoLeiauteFichaRegistroForm(funcao == "FRD", true))
				{
					frm.Text = titulo;
					frm.FuncaoDocumento = funcao;					
					frm.AdicionaTipoLeiaute();

					do
					{
						try
						{
							if (frm.ShowDialog(mainForm) == DialogResult.OK)
							{
								GeraRelatorioFichaRegistroEventHandler gerador = OnGeraRelatorioFichaRegistro;
								// Only the filter and the first selected layout are sent. Company,
								// preview flag and the last argument are fixed inside
								// OnGeraRelatorioFichaRegistro.
								IAsyncResult result = gerador.BeginInvoke(frm.Filtro, frm.Selecionados[0], null, null);

								while (!result.IsCompleted)
								{
									Application.DoEvents();
								}

								gerador.EndInvoke(result);
							}
							else
							{
								return;
							}
						}
						catch (WKConsistenciaException ex)
						{
							MessageBox.Show(RadarWinApp.Current.MainForm, ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
						catch (WKException)
						{
							throw;
						}
						catch (Exception ex)
						{
							throw new WKBizException("Não foi possível emitir a ficha registro dos empregados.", ex);
						}
					} while (frm.ManterFiltroAtivado);
				}
			}
			finally
			{
				mainForm.Cursor = Cursors.Default;
			}
		}
		private static void OnGeraRelatorioFichaRegistro(DocumentoFichaRegistro.Filtro filtro, SelecaoLeiauteForm.LeiauteSelecionado selecionado)
		{
			// Uses the company that is current when the worker runs, with preview true and 0 as
			// fixed trailing arguments.
			DocumentoFichaRegistro.Gera(RadarInstance.EmpresaAtual, selecionado.TipoLeiaute, filtro, selecionado.Modelo, true, 0);
		}
		#endregion

		#region Contratos

		/// <summary>
		/// Contracts use the same dialog and worker loop, with one extra call after each emission
		/// that ends without an exception.
		/// </summary>
		public static void FazRelatorioContratos(string titulo)
		{
			Form mainForm = RadarWinApp.Current.MainForm;
			mainForm.Cursor = Cursors.WaitCursor;

			try
			{
				using (SelecaoLeiauteRelatorioContratosForm frm = new SelecaoLeiauteRelatorioContratosForm())
				{
					frm.Text = titulo;

					frm.AdicionaTipoLeiaute();

					do
					{
						try
						{
							if (frm.ShowDialog(mainForm) == DialogResult.OK)
							{
								RelatorioFuncionarios.GeraRelatorioFuncionarioEventHandler gerador = OnGeraRelatorioContratosContratos;
								IAsyncResult result = gerador.BeginInvoke(Modulo.Folha, frm.Parametros, frm.Selecionados[0], true, null, null);

								while (!result.IsCompleted)
								{
									Application.DoEvents();
								}

								gerador.EndInvoke(result);

								// Runs only when EndInvoke returned normally; if it threw, control
								// goes to a catch block and this call is skipped.
								RadarInstance.GeAutoBaixar(1020);
							}
							else
							{
								return;
							}
						}
						catch (WKConsistenciaException ex)
						{
							MessageBox.Show(RadarWinApp.Current.MainForm, ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
						catch (WKException)
						{
							throw;
						}
						catch (Exception ex)
						{
							throw new WKBizException("Não foi possível emitir o contrato dos empregados.", ex);
						}
					} while (frm.ManterFiltroAtivado);
				}
			}
			finally
			{
				mainForm.Cursor = Cursors.Default;
			}
		}
		/// <summary>
		/// Builds the contract parameters from the module, the dialog's parameters and the
		/// selection through GetParametrosContratos, then generates them with the given preview
		/// flag.
		/// </summary>
		public static void OnGeraRelatorioContratosContratos(Modulo moduloOrigem, DocumentoFuncionarioBase.Parametros parametros, SelecaoLeiauteForm.LeiauteSelecionado selecionado, bool visualizar)
		{
			DocumentoContratos_CO2.Gera(DocumentoContratos_CO2.GetParametrosContratos(moduloOrigem, parametros, selecionado), visualizar);
		}
		#endregion

		#region Relatorio de Rescisao

		private delegate void GeraRelatorioFuncionarioRescisaoEventHandler(FiltroDocumentoRescisao filtroRescisao, SelecaoLeiauteForm.LeiauteSelecionado selecionado);

		/// <summary>
		/// The model-change handler is attached before AdicionaTipoLeiaute, so any change raised
		/// while the types are loaded is already handled.
		/// </summary>
		public static void FazRelatorioRescisao(string titulo)
		{
			Form mainForm = RadarWinApp.Current.MainForm;
			mainForm.Cursor = Cursors.WaitCursor;

			try
			{
				using (SelecaoLeiauteFuncionarioComplementarForm frm = new SelecaoLeiauteFuncionarioComplementarForm(true))
				{
					frm.Text = titulo;
					frm.MudouModeloSelecionado += OnMudouModeloSelecionado;
					frm.AdicionaTipoLeiaute();

					do
					{
						try
						{
							if (frm.ShowDialog(mainForm) == DialogResult.OK)
							{
								GeraRelatorioFuncionarioRescisaoEventHandler gerador = OnGeraRelatorioRescisao;
								// Only the rescission filter and the first selected layout are
								// passed; OnGeraRelatorioRescisao chooses the generator from the
								// layout.
								IAsyncResult result = gerador.BeginInvoke(frm.FiltroRescisao, frm.Selecionados[0], null, null);

								while (!result.IsCompleted)
								{
									Application.DoEvents();
								}

								gerador.EndInvoke(result);
							}
							else
							{
								return;
							}
						}
						catch (WKConsistenciaException ex)
						{
							MessageBox.Show(RadarWinApp.Current.MainForm, ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
						catch (WKException)
						{
							throw;
						}
						catch (Exception ex)
						{
							throw new WKBizException("Não foi possível emitir o relatório de rescisão.", ex);
						}
					} while (frm.ManterFiltroAtivado);

					// Detaches the static handler after the loop ends because ManterFiltroAtivado
					// is false.
					frm.MudouModeloSelecionado -= OnMudouModeloSelecionado;
				}
			}
			finally
			{
				mainForm.Cursor = Cursors.Default;
			}
		}
		/// <summary>
		/// Keeps the dialog's SohDemitidos flag in step with the chosen layout. Termination codes
		/// (GRT, GRV, GRC, GRF, TRC, TRE, TRV, CD) set it, "FRI" clears it, and any other code
		/// leaves it as it was. Senders of other types and empty selections are ignored.
		/// </summary>
		private static void OnMudouModeloSelecionado(object sender, EventArgs e)
		{
			if (sender is SelecaoLeiauteFuncionarioForm)
			{
				SelecaoLeiauteFuncionarioForm frm = sender as SelecaoLeiauteFuncionarioForm;

				if (frm.Selecionados == null || frm.Selecionados.Length == 0)
				{
					return;
				}

				switch (frm.Selecionados[0].TipoLeiaute.Funcao)
				{
					case "GRT":
					case "GRV":
					case "GRC":
					case "GRF":
					case "TRC":
					case "TRE":
					case "TRV":
					case "CD":
						frm.SohDemitidos = true;
						break;
					case "FRI":
						frm.SohDemitidos = false;
						break;
				}
			}
		}
		private static void OnGeraRelatorioRescisao(FiltroDocumentoRescisao filtroRescisao, SelecaoLeiauteForm.LeiauteSelecionado selecionado)
		{
			IGeradorLeiaute gerador = null;

			// Text-modeler layouts get a GeradorDocumentos and every other modeler type gets a
			// GeradorLeiautes. Both are built from the layout's module, function and description.
			if (selecionado.TipoLeiaute.TipoModelador == TipoModelador.WK_ModeladorTexto)
			{
				gerador = new ELDETEC.Radar.Interop.GeradorDocumentos(selecionado.TipoLeiaute.Modulo, selecionado.TipoLeiaute.Funcao, selecionado.TipoLeiaute.Descricao);
			}
			else
			{
				gerador = new ELDETEC.Radar.Interop.GeradorLeiautes(selecionado.TipoLeiaute.Modulo, selecionado.TipoLeiaute.Funcao, selecionado.TipoLeiaute.Descricao);
			}

			// "FRI" reads no rescissions. It copies the filter's employee ids and ordering into a
			// new Parametros and hands it to DocumentoRescisaoFuncionario with this same
			// generator.
			if (selecionado.TipoLeiaute.Funcao == "FRI")
			{
				DocumentoFuncionarioBase.Parametros parametrosHomologacao = new DocumentoFuncionarioBase.Parametros();

				parametrosHomologacao.IdsFuncionarios = filtroRescisao.IdsFuncionarios;
				// |= keeps any flags the new Parametros already holds and adds Lotacao and
				// CargoAtual.
				parametrosHomologacao.TipoInfoInserir |= TipoInfoFuncionarioInserir.Lotacao | TipoInfoFuncionarioInserir.CargoAtual;
				parametrosHomologacao.TipoOrdenacaoFuncionario = filtroRescisao.TipoOrdenacaoFuncionario;

				DocumentoRescisaoFuncionario.Gera(RadarInstance.EmpresaAtual, gerador, Modulo.Folha, parametrosHomologacao, selecionado.Modelo, selecionado.TipoLeiaute.Funcao, true);
			}
			else
			{
				if (filtroRescisao.SomenteRescisaoSimulada)
				{
					// When only simulated rescissions are requested, a centered header taken from
					// CabecalhoFixo.RescisaoPreview is set on the generator before any document is
					// built.
					gerador.SetLinhaCabecalho(CabecalhoFixo.RescisaoPreview.GetDescricao(), 10, PARAFORMATAlignment.paCenter);
				}

				Rescisao[] rescisaoes;

				// The business object is disposed right after the search; only the returned array
				// is used afterwards.
				using (RescisaoBiz biz = new RescisaoBiz())
				{
					rescisaoes = biz.Busca(filtroRescisao.RescisaoFiltro);
				}

				// With no matching rescission, a WKConsistenciaException is thrown. It reaches
				// FazRelatorioRescisao through EndInvoke and is shown there as a message.
				if (rescisaoes.Length != 0)
				{
					switch (selecionado.TipoLeiaute.Funcao)
					{
						case "CD":
							DocumentoComunicadoDispensa.Gera(gerador, rescisaoes, selecionado.Modelo, true, filtroRescisao.TipoOrdenacaoFuncionario);
							break;

						case "GRF":
							DocumentoGRFC.Gera(gerador, rescisaoes, selecionado.Modelo, true, filtroRescisao.TipoOrdenacaoFuncionario);
							break;
					
						case "TRE":
							DocumentoTermoRescisao.Gera(gerador, rescisaoes, selecionado.Modelo, true, filtroRescisao.TipoOrdenacaoFuncionario);
							break;
						
						case "TRC":
							// TRC and TRV share DocumentoTermoRescisaoPortaria1621, and GRC and
							// GRV share the group-events generator. The only difference is
							// VersaoTRCT, which is written into the caller's filter object before
							// the call: Versao1 for TRC and GRC, Versao2 for TRV and GRV.
							filtroRescisao.VersaoTRCT = VersaoTRCT.Versao1;
							DocumentoTermoRescisaoPortaria1621.Gera(gerador, rescisaoes, selecionado.Modelo, true, filtroRescisao, RadarInstance.EmpresaAtual);
							break;
							
						case "TRV":
							filtroRescisao.VersaoTRCT = VersaoTRCT.Versao2;
							DocumentoTermoRescisaoPortaria1621.Gera(gerador, rescisaoes, selecionado.Modelo, true, filtroRescisao, RadarInstance.EmpresaAtual);
							break;
						
						case "GRT":
							DocumentoGrupoEventosTermoRescisao.Gera(gerador, rescisaoes, selecionado.Modelo, true, filtroRescisao.TipoOrdenacaoFuncionario, filtroRescisao);
							break;

						case "GRC":
							filtroRescisao.VersaoTRCT = VersaoTRCT.Versao1;
							DocumentoGrupoEventosTermoRescisaoPortaria1621.Gera(gerador, rescisaoes, selecionado.Modelo, true, filtroRescisao);
							break;

						case "GRV":
							filtroRescisao.VersaoTRCT = VersaoTRCT.Versao2;
							DocumentoGrupoEventosTermoRescisaoPortaria1621.Gera(gerador, rescisaoes, selecionado.Modelo, true, filtroRescisao);
							break;

						// Codes not listed still run the rescission search but produce no document
						// and raise no error.
						default:
							break;
					}
				}
				else
				{
					throw new WKConsistenciaException("Nenhum " + Funcionario.DescricaoTela + " selecionado está demitido.");
				}
			}
		}
		#endregion

		#region Relatorio de Rescisao RSD

		/// <summary>
		/// Unlike the other delegates this one returns a value, whether the file was generated,
		/// which the caller reads from EndInvoke.
		/// </summary>
		private delegate bool GeraRelatorioFuncionarioRescisaoRSDEventHandler(IWin32Window form, DocumentoRescisaoRSD.FiltroRescisaoRSD filtroRescisao);

		/// <summary>
		/// The RSD file has no layout choice. After each pass through the try block, a message says
		/// whether a file was generated.
		/// </summary>
		public static void FazRelatorioRescisaoRSD(string titulo)
		{
			Form mainForm = RadarWinApp.Current.MainForm;
			mainForm.Cursor = Cursors.WaitCursor;

			try
			{
				using (SelecaoRescisaoRSDForm frm = new SelecaoRescisaoRSDForm())
				{
					frm.Text = titulo;
					bool relatorioGerado = false;

					do
					{
						try
						{
							if (frm.ShowDialog(mainForm) == DialogResult.OK)
							{
								// Reset on every OK so that a result from an earlier pass cannot
								// carry over.
								relatorioGerado = false;
								GeraRelatorioFuncionarioRescisaoRSDEventHandler gerador = OnGeraRelatorioRescisaoRSD;
								IAsyncResult result = gerador.BeginInvoke(RadarWinApp.Current.MainForm, frm.FiltroRescisao, null, null);

								while (!result.IsCompleted)
								{
									Application.DoEvents();
								}

								// The RSD result comes back only through EndInvoke; if an
								// exception is caught, relatorioGerado stays false for this
								// pass.
								relatorioGerado = gerador.EndInvoke(result);
							}
							else
							{
								return;
							}
						}
						catch (WKConsistenciaException ex)
						{
							MessageBox.Show(RadarWinApp.Current.MainForm, ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
						catch (Exception ex)
						{
							// This section has no separate WKException catch, so every exception
							// except WKConsistenciaException is wrapped here.
							throw new WKBizException("Não foi possível emitir o arquivo de rescisão RSD.", ex);
						}
						finally
						{
							// This inner finally resets the cursor after the first pass, so later
							// passes run with the default cursor.
							mainForm.Cursor = Cursors.Default;
						}

						// Also reached after a validation message. For example, when no rescission
						// matches the filter, the user sees that message first and then the
						// "Nenhum ... gerado" notice, because relatorioGerado is still false.
						MessageBox.Show(RadarWinApp.Current.MainForm, relatorioGerado ? "Arquivo gerado com sucesso." : string.Format("Nenhum {0} gerado.", Funcionario.DescricaoTelaUpper),
							titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
					} while (frm.ManterFiltroAtivado);
				}
			}
			finally
			{
				mainForm.Cursor = Cursors.Default;
			}
		}
		/// <summary>
		/// Runs on the worker thread. It searches rescissions with the filter and throws a
		/// WKConsistenciaException when none match. Otherwise DocumentoRescisaoRSD.Gera fills
		/// ocorrencias through ref and returns whether a file was generated, and the findings are
		/// displayed before that value is returned.
		/// </summary>
		private static bool OnGeraRelatorioRescisaoRSD(IWin32Window form, DocumentoRescisaoRSD.FiltroRescisaoRSD filtroRescisao)
		{
			Rescisao[] rescisoes = new Rescisao[0];

			using (RescisaoBiz biz = new RescisaoBiz())
			{
				rescisoes = biz.Busca(filtroRescisao.RescisaoFiltro);
			}

			OcorrenciaCollection ocorrencias = new OcorrenciaCollection();
			bool gerado;

			if (rescisoes.Length != 0)
			{
				gerado = DocumentoRescisaoRSD.Gera(rescisoes, filtroRescisao, ref ocorrencias);
			}
			else
			{
				throw new WKConsistenciaException("Nenhuma rescisão corresponde ao filtro informado.");
			}

			// Findings are shown on the thread that owns the form passed in, before the result
			// goes back.
			Control controle = form as Control;

			// When called through BeginInvoke, the main form belongs to the UI thread, so
			// InvokeRequired is true and the display is marshalled there. The UI thread handles
			// the call because the caller's DoEvents loop keeps processing messages.
			if (controle != null && controle.InvokeRequired)
			{
				controle.Invoke(new MethodInvoker(delegate { MostraOcorrencias(ocorrencias, form); }));
			}
			else
			{
				MostraOcorrencias(ocorrencias, form);
			}

			return gerado;
		}
		/// <summary>
		/// Does nothing for a null or empty collection. Otherwise it shows a grid with the message
		/// in a 240-wide column and the detail, labelled with the employee caption, in a 120-wide
		/// column.
		/// </summary>
		private static void MostraOcorrencias(OcorrenciaCollection ocorrencias, IWin32Window parent)
		{
			if (ocorrencias != null && ocorrencias.Count > 0)
			{
				WKGridColumnCollection colunas = new WKGridColumnCollection(
				new WKGridColumn[]{
									  new WKGridColumn("Descrição", 240, "Message"),
									  new WKGridColumn(Funcionario.DescricaoTelaUpper, 120, "DetalheMessage"),
							  });

				OcorrenciaForm.MostraOcorrencias(ocorrencias, colunas, parent, string.Empty);
			}
		}
		#endregion

		#region Relatorio de Requisição/Comunicado

		private delegate void GeraRelatorioRequisicaoEventHandler(FiltroDocumentoRequisicaoFuncionario filtro, SelecaoLeiauteForm.LeiauteSelecionado selecionado);

		/// <summary>
		/// Requisition and communication share one dialog. BuscaNumeroFormulario is called inside
		/// the try before every ShowDialog, including repeated passes, so a validation failure it
		/// raises is shown as a message.
		/// </summary>
		public static void FazRelatorioRequisicao(string titulo)
		{
			SetCursorForm.SetWaitCursor();

			try
			{
				using (SelecaoLeiauteFuncionarioRequisicaoForm frm = new SelecaoLeiauteFuncionarioRequisicaoForm())
				{
					frm.Text = titulo;
					frm.AdicionaTipoLeiaute();

					do
					{
						try
						{
							frm.BuscaNumeroFormulario();

							if (frm.ShowDialog(RadarWinApp.Current.MainForm) == DialogResult.OK)
							{
								GeraRelatorioRequisicaoEventHandler gerador = null;

								// Function "ERQ" selects the admission-requisition generator, and
								// any other function selects the dismissal-communication
								// generator.
								if (frm.Selecionados[0].TipoLeiaute.Funcao == "ERQ")
								{
									gerador = OnGeraRelatorioRequisicao;
								}
								else
								{
									gerador = OnGeraRelatorioComunicado;
								}
								
								IAsyncResult result = gerador.BeginInvoke(frm.Filtro, frm.Selecionados[0], null, null);

								while (!result.IsCompleted)
								{
									Application.DoEvents();
								}

								gerador.EndInvoke(result);
							}
							else
							{
								return;
							}
						}
						catch (WKConsistenciaException ex)
						{
							MessageBox.Show(RadarWinApp.Current.MainForm, ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
						catch (WKException)
						{
							throw;
						}
						catch (Exception ex)
						{
							throw new WKBizException("Não foi possível emitir a requisição de empregado.", ex);
						}
					} while (frm.ManterFiltroAtivado);
				}
			}
			finally
			{
				SetCursorForm.SetDefaultCursor();
			}
		}
		private static void OnGeraRelatorioRequisicao(FiltroDocumentoRequisicaoFuncionario parametros, SelecaoLeiauteForm.LeiauteSelecionado selecionado)
		{
			// Passes the whole selection object rather than its separate layout type and model,
			// always for Folha with preview true.
			DocumentoFuncionarioRequisicoesAdmissao.Gera(Modulo.Folha, parametros, selecionado, true);
		}
		private static void OnGeraRelatorioComunicado(FiltroDocumentoRequisicaoFuncionario parametros, SelecaoLeiauteForm.LeiauteSelecionado selecionado)
		{
			// Same call shape as the requisition, but for dismissal communications.
			DocumentoFuncionarioRequisicoesDesligamento.Gera(Modulo.Folha, parametros, selecionado, true);
		}
		#endregion
	}
}
