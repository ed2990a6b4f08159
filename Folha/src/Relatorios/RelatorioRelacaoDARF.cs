/*
 * Emits DARF payment documents for IRRF withheld in payroll. The normal and PIS entry points use a
 * DARF layout dialog to build DARFs per company with RelacaoDARF.MontaDARFs, then print them
 * through a layout generator or EmiteDARFSiteSicalc. The second-copy entry point reprints a single
 * DARF chosen in SelecaoLeiauteRelacaoDARFForm for the current company. Every flow shows its
 * dialog in a loop and runs generation on an asynchronously invoked delegate while pumping UI
 * messages. Worker exceptions surface at EndInvoke and are mapped the same way each time. Problems
 * found while building DARFs are collected into an OcorrenciaCollection and shown afterwards, and
 * an IRRF relation report may follow.
 */
using System;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Folha.Windows;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;
using static ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoRelacaoIRRF;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
	#region SelecaoLeiauteRelacaoDARFForm

	/// <summary>
	/// Second-copy dialog that hosts one FiltroDARFUserControl and exposes the chosen DARF and
	/// emission options. It stores and reloads its filter under key "RDA".
	/// </summary>
	internal sealed class SelecaoLeiauteRelacaoDARFForm : SelecaoLeiauteForm, ISelecaoLeiauteFiltroMemorizavel, ISelecaoLeiauteForm
	{
		#region contrutores
		private readonly FiltroDARFUserControl control;
		public SelecaoLeiauteRelacaoDARFForm()
			: base(false, true, false, true)
		{
			control = new FiltroDARFUserControl();
			AdicionaControleFiltro(control);
		}

		#endregion construtores

		#region propriedades
		public DARF DARFSElecionada
		{
			get { return control.DARFSelecionada; }
		}

		public FiltroEmissaoDARF FiltroEmissaoDARF
		{
			get
			{
				// A new object is built on every read from the control's current values, so only
				// these three members are set and the rest keep their defaults.
				return new FiltroEmissaoDARF
				{
					EmitirDARFCodBarra = control.EmitirDARFCodBarras,
					Observacao = control.Observacao,
					DARF = control.DARFSelecionada
				};
			}
			set
			{
				// The setter does not keep the object; it only pushes its values into the control.
				control.InicializaControles(value);
			}
		}
		#endregion

		#region eventos
		protected override bool OnControleValido()
		{
			// Blocks acceptance when no DARF is chosen, shows a message and moves focus to the
			// filter control.
			if (DARFSElecionada == null)
			{
				MessageBox("Nenhuma DARF foi selecionada");
				SetFocusIn(control);
				return false;
			}
			return base.OnControleValido();

		}
		#endregion

		#region ISelecaoLeiauteFiltroMemorizavel Members

		public object LeFiltro()
		{
			// This key must match the one in MemorizaFiltro, or a stored filter would never be
			// read back.
			return FiltroMemorizavelBiz.LeFiltro<FiltroEmissaoDARF>("RDA");
		}

		public void Limpa()
		{
			// Clearing works by sending an empty filter through the setter into the control.
			FiltroEmissaoDARF = new FiltroEmissaoDARF();
		}

		public void MemorizaFiltro()
		{
			FiltroMemorizavelBiz.GravaFiltro<FiltroEmissaoDARF>("RDA", FiltroEmissaoDARF);
		}

		public void SetFiltro(object filtro)
		{
			// A non-null argument that is not a FiltroEmissaoDARF makes this cast throw
			// InvalidCastException.
			FiltroEmissaoDARF = (FiltroEmissaoDARF)filtro;
		}

		public void SetFocusNoPrimeiroControle()
		{
			this.control.Focus();
		}

		#endregion
	}

	#endregion

	static class RelatorioRelacaoDARF
	{
		private delegate void GeraRelatorioEventHandler(AbreEmpresaResult[] empresas, FiltroIRRF filtroIRRF, SelecaoLeiauteForm.LeiauteSelecionado selecionado, FiltroEmissaoDARF filtroEmissaoDARF, OcorrenciaCollection ocorrencias);

		public static void FazRelatorioNormal(string titulo, TipoDARF tipoDarf)
		{
			// The form is created here and then owned by FazRelatorio, which disposes it.
			FazRelatorio(new SelecionaLeiauteDARFForm(tipoDarf, true) { Text = titulo });
		}

		public static void FazRelatorioPis(string titulo, TipoDARF tipoDarf)
		{
			FazRelatorio(new SelecionaLeiauteDARFPisForm(tipoDarf, true) { Text = titulo });
		}

		public static void FazRelatorio2aVia(string titulo)
		{
			FazRelatorioRelacao(new SelecaoLeiauteRelacaoDARFForm { Text = titulo });
		}

		/// <summary>
		/// Shared loop for the normal and PIS DARFs. The form passed in is always disposed in the
		/// finally block, so each call needs a new instance.
		/// </summary>
		private static void FazRelatorio(SelecionaLeiauteDARFForm selecionaLeiauteDarfForm)
		{
			System.Windows.Forms.Form form = ((WK.Windows.Forms.WinApp)RadarWinApp.Current).MainForm;
			form.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				selecionaLeiauteDarfForm.AdicionaTipoLeiaute(DocumentoDARF.GetTiposLeiaute());

				do
				{
					try
					{
						if (selecionaLeiauteDarfForm.ShowDialog(form) == System.Windows.Forms.DialogResult.OK)
						{
							// A new collection is made for each emission, so occurrences from an
							// earlier pass in the loop are not shown again. The worker fills it,
							// and it is read only after EndInvoke returns.
							OcorrenciaCollection ocorrencias = new OcorrenciaCollection();

							GeraRelatorioEventHandler GeraEvento = new GeraRelatorioEventHandler(OnGeraRelatorio);
							// All arguments are read from the form on the UI thread before the
							// worker starts, and only the first selected layout is used.
							IAsyncResult asyncResult = GeraEvento.BeginInvoke(selecionaLeiauteDarfForm.SelecaoFuncionariosControl.EmpresasSelecionadas, selecionaLeiauteDarfForm.FiltroIRRF, selecionaLeiauteDarfForm.Selecionados[0], selecionaLeiauteDarfForm.FiltroEmissaoDARF, ocorrencias, null, null);
							while (!(asyncResult.IsCompleted))
							{
								System.Windows.Forms.Application.DoEvents();
							}

							GeraEvento.EndInvoke(asyncResult);

                            WKGridColumnCollection columns = new WKGridColumnCollection(
                                new WKGridColumn[]
                                {
                                    new WKGridColumn("Empresa", 100, "Empresa"),
                                    new WKGridColumn("Descrição", 180, "Message"),
                                    new WKGridColumn("Detalhe", 350, "DetalheMessage")
                                });

                            // Runs after every successful generation, with the DARF dialog as
                            // owner.
                            OcorrenciaForm.MostraOcorrencias(ocorrencias, columns, selecionaLeiauteDarfForm, "");

							// The IRRF relation is an optional second report, run only after the
							// DARFs have been emitted.
							if (selecionaLeiauteDarfForm.ListaRelacaoIRRF)
							{
								GeraRelacaoIRRF(selecionaLeiauteDarfForm.FiltroRelacaoIRRF, "Relação de IRRF");
							}
						}
						else
						{
							break;
						}
					}
					catch (WKConsistenciaException c_Exception)
					{
						System.Windows.Forms.MessageBox.Show(RadarWinApp.Current.MainForm, c_Exception.Message, selecionaLeiauteDarfForm.Text,
							System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
					}
					catch (WKException)
					{
						throw;
					}
					catch (Exception c_Exception)
					{

						throw new WKBizException("Não foi possível emitir a DARF.", c_Exception);
					}
				}
				while (selecionaLeiauteDarfForm.ManterFiltroAtivado);
			}
			finally
			{
				selecionaLeiauteDarfForm.Dispose();
				form.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}

		/// <summary>
		/// Builds the DARFs and emits them. geradorLeiaute is passed by ref so the emission call
		/// can create the generator, and the finally block calls Finaliza only if one was created,
		/// even when emission throws.
		/// </summary>
		private static void OnGeraRelatorio(AbreEmpresaResult[] empresas, FiltroIRRF filtroIRRF, SelecaoLeiauteForm.LeiauteSelecionado selecionado, FiltroEmissaoDARF filtroEmissaoDARF, OcorrenciaCollection ocorrencias)
		{
			IGeradorLeiaute geradorLeiaute = null;

			try
			{
				DARFEmpresa[] DARFs = RelacaoDARF.MontaDARFs(empresas, filtroIRRF, filtroEmissaoDARF.DataPagamento, filtroEmissaoDARF.DataEmissao, filtroEmissaoDARF.TipoDarf, filtroEmissaoDARF.IdFuncs, filtroEmissaoDARF.MultiEmpresa, ocorrencias);

				// A null or empty result skips emission and the auto-download step and only shows
				// a message.
				if (DARFs != null && DARFs.Length != 0)
				{
					// EmitirDARFCodBarra picks the path: false prints through the layout generator
					// with the chosen layout; true sends the DARFs and payment date to
					// EmiteDARFSiteSicalc.
					if (!filtroEmissaoDARF.EmitirDARFCodBarra)
					{
						DocumentoDARF.EmiteDARFWKGerador(ref geradorLeiaute, selecionado.TipoLeiaute.Modulo, selecionado.TipoLeiaute.Funcao, selecionado.TipoLeiaute.Descricao, selecionado.Modelo, filtroIRRF, filtroEmissaoDARF, DARFs);
					}
					else
					{
						DocumentoDARF.EmiteDARFSiteSicalc(DARFs, filtroEmissaoDARF.DataPagamento);
					}

					// Runs after either emission path. A TipoDarf of daRegular selects R1011, and
					// any other type selects R1012.
					RadarInstance.GeAutoBaixarEEmitir(empresas, (filtroEmissaoDARF.TipoDarf == TipoDARF.daRegular ? RelatorioProdutoAutoBaixa.R1011 : RelatorioProdutoAutoBaixa.R1012), RotinaSolicitaProduto.AutoBaixarProdutoEmitir);
				}
				else
				{
					System.Windows.Forms.MessageBox.Show("Não existem valores de IRRF a recolher no período informado.", RadarWinApp.Current.Nome, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				}

			}
			finally
			{
				if (geradorLeiaute != null)
				{
					geradorLeiaute.Finaliza();
				}
			}
		}

		private delegate void GeraRelatorioRelacaoIRRFEventHandler(ExibeConfiguradorResult configurador, FiltroRelacaoIRRF filtro);

		/// <summary>
		/// Runs the IRRF relation with its own configurator under "RIR" and shows no loop. The
		/// generation itself is done by RelatorioRelacaoResumoCalculo.OnGeraRelatorioIRRF.
		/// </summary>
		private static void GeraRelacaoIRRF(FiltroRelacaoIRRF filtro, string titulo)
		{
			System.Windows.Forms.Form form = ((WK.Windows.Forms.WinApp)RadarWinApp.Current).MainForm;
			form.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.Folha,
																					   "RIR",
																					   titulo,
																					   TipoDataRelatorio.AtualObrigatoria,
																					   TipoUtilizacaoLinhaSub.Nenhum);
				if (configurador.GerarRelatorio)
				{
					try
					{
						GeraRelatorioRelacaoIRRFEventHandler GeraEvento = new GeraRelatorioRelacaoIRRFEventHandler(RelatorioRelacaoResumoCalculo.OnGeraRelatorioIRRF);
						IAsyncResult asyncResult = GeraEvento.BeginInvoke(configurador, filtro, null, null);
						while (!(asyncResult.IsCompleted))
						{
							System.Windows.Forms.Application.DoEvents();
						}

						GeraEvento.EndInvoke(asyncResult);
					}
					catch (WKConsistenciaException c_Exception)
					{
						System.Windows.Forms.MessageBox.Show(RadarWinApp.Current.MainForm, c_Exception.Message, titulo,
							System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
					}
					catch (WKException)
					{
						throw;
					}
					catch (Exception c_Exception)
					{

						throw new WKBizException("Não foi possível emitir a relação de IRRF.", c_Exception);
					}
				}
			}
			finally
			{
				// Resets the cursor to Default even when called from FazRelatorio, so the rest of
				// that pass runs without the wait cursor.
				form.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}

		private delegate void GeraRelatorioDARF2aViaEventHandler(AbreEmpresaResult empresa, SelecaoLeiauteForm.LeiauteSelecionado selecionado, DARF selecionada, FiltroEmissaoDARF filtroEmissaoDARF);

		/// <summary>
		/// Reprints one DARF by wrapping it in a one-item DARFEmpresa for the given company. The
		/// flag test is reversed compared with OnGeraRelatorio, but true still selects
		/// EmiteDARFSiteSicalc.
		/// </summary>
		private static void OnGeraRelatorio2aVia(AbreEmpresaResult empresa, SelecaoLeiauteForm.LeiauteSelecionado selecionado, DARF darf, FiltroEmissaoDARF filtroEmissaoDARF)
		{
			IGeradorLeiaute geradorLeiaute = null;

			try
			{
				if (darf != null)
				{
					DARFEmpresa dARF2ViaEmpresa = new DARFEmpresa(empresa, new DARF[] { darf });

					if (filtroEmissaoDARF.EmitirDARFCodBarra)
					{
						// The payment date comes from the stored DARF itself, not from the filter.
						DocumentoDARF.EmiteDARFSiteSicalc(new DARFEmpresa[] { dARF2ViaEmpresa }, darf.DataPagamento);
					}
					else
					{
						DocumentoDARF.EmiteDARFWKGerador(ref geradorLeiaute, selecionado.TipoLeiaute.Modulo, selecionado.TipoLeiaute.Funcao, selecionado.TipoLeiaute.Descricao, selecionado.Modelo, filtroEmissaoDARF, dARF2ViaEmpresa);
					}
				}
				else
				{
					// A null DARF only shows this message, and no generator is created.
					System.Windows.Forms.MessageBox.Show("Não existem valores de IRRF a recolher no período informado.", RadarWinApp.Current.Nome, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				}
			}
			finally
			{
				if (geradorLeiaute != null)
				{
					geradorLeiaute.Finaliza();
				}
			}
		}

		/// <summary>
		/// Loop for second copies. Unlike FazRelatorio, the layout type (module Radar, key "RDA")
		/// is registered here, and the company is always RadarInstance.EmpresaAtual.
		/// </summary>
		private static void FazRelatorioRelacao(SelecaoLeiauteRelacaoDARFForm leiauteForm)
		{
			System.Windows.Forms.Form form = ((WK.Windows.Forms.WinApp)RadarWinApp.Current).MainForm;
			form.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				leiauteForm.AdicionaTipoLeiaute(Modulo.Radar, "RDA", default(ELDETEC.Radar.Relatorio.Leiaute.TipoModelador), "Leiaute de Impressão Filial");

				do
				{
					try
					{
						if (leiauteForm.ShowDialog(form) == System.Windows.Forms.DialogResult.OK)
						{

							GeraRelatorioDARF2aViaEventHandler GeraEvento = new GeraRelatorioDARF2aViaEventHandler(OnGeraRelatorio2aVia);
							// The selected DARF and emission options are read from the form on the
							// UI thread before the worker starts.
							IAsyncResult asyncResult = GeraEvento.BeginInvoke(RadarInstance.EmpresaAtual, leiauteForm.Selecionados[0], leiauteForm.DARFSElecionada, leiauteForm.FiltroEmissaoDARF, null, null);
							while (!(asyncResult.IsCompleted))
							{
								System.Windows.Forms.Application.DoEvents();
							}

							GeraEvento.EndInvoke(asyncResult);
						}
						else
						{
							break;
						}
					}
					catch (WKConsistenciaException c_Exception)
					{
						System.Windows.Forms.MessageBox.Show(RadarWinApp.Current.MainForm, c_Exception.Message, leiauteForm.Text,
							System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
					}
					catch (WKException)
					{
						throw;
					}
					catch (Exception c_Exception)
					{

						throw new WKBizException("Não foi possível emitir a DARF.", c_Exception);
					}
				}
				while (leiauteForm.ManterFiltroAtivado);
			}
			finally
			{
				// The form passed in is disposed here, so the caller must not reuse it.
				leiauteForm.Dispose();
				form.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}
	}
}
