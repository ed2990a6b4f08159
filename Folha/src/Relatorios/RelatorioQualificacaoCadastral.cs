/*
 * Generates the cadastral qualification text files for the companies and employees picked in a
 * selection dialog, repeating while the dialog's keep-filter option stays on. For each company,
 * GetFiltrosEmpresaFiliais turns the selected employees into one filter per branch, or one per
 * legal name when a single file is chosen. Each filter's branch CNPJ is checked, QualificacaoBiz
 * builds the content, and GravaArquivo writes it. Per-branch problems become occurrences that are
 * shown together after each run, followed by a success or no-data message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;
using ELDETEC;
using WK;
using ELDETEC.Radar.Objetos;

using ELDETEC.Radar.Folha.Objetos.Helpers;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Biz.Ocorrencias;


namespace Folha.Relatorios
{
	internal static class RelatorioQualificacaoCadastral
	{
		public static void FazQualificacaoCadastral( string titulo )
		{
			Form parentForm = RadarWinApp.Current.MainForm;

			// Set before the try so the finally below restores the default cursor even when an
			// exception leaves the method.
			parentForm.Cursor = Cursors.WaitCursor;

			try
			{
				using( var dlg = new SelecaoLeiauteQualificacaoCadastralForm())
				{
					dlg.Text = titulo;

					// Each pass shows the dialog again. Cancel returns at once, and a completed
					// pass loops only while ManterFiltroAtivado is set.
					do
					{
						try
						{
							// Reset on every pass, so the closing message reflects only this run.
							bool arquivoGerado = false;

							var ocorrencias = new OcorrenciaCollection();

							if( dlg.ShowDialog( parentForm ) == DialogResult.OK )
							{
								try
								{
									// The key carries the opened company and the value the
									// selected employee ids; an empty id array is handled inside
									// GetFiltrosEmpresaFiliais.
									foreach( KeyValuePair<AbreEmpresaResult, uint[]> empresa in dlg.SelecaoTerceirosControl.EmpresasFuncionariosSelecionados )
									{
										var filtro = new FiltroQualificacao (dlg.FiltroQualificacao);
										// The iterator runs lazily, so an exception raised while
										// it searches employees or branches skips this inner catch
										// and reaches the outer one at the company level, ending
										// the run for all remaining companies.
										foreach( FiltroQualificacao filtroFilial in GetFiltrosEmpresaFiliais(empresa.Key, filtro, empresa.Value))
										{
											try
											{
												// Filial is null when a branch id found on the
												// employees has no match in the branch search.
												if (filtroFilial.Filial == null)
												{
													throw new OcorrenciaEmpresaException( empresa.Key.Empresa, empresa.Key.RazaoSocial, "Matriz da empresa não encontrada.");
												}
												string descricaoFilial = string.Format( "{0} - {1}", filtroFilial.Filial.Codigo, filtroFilial.Filial.Identificacao );
												// The zero-CNPJ check comes first so an unfilled
												// CNPJ gets its own message instead of being
												// reported as invalid.
												if( InscricaoHelper.EhCNPJZerado( filtroFilial.Filial.CPF_CNPJ ) )
												{
													throw new OcorrenciaEmpresaException( empresa.Key.Empresa, descricaoFilial, string.Format( "CNPJ da filial não informado ({0})", filtroFilial.Filial.CPF_CNPJ) );
												}
												if (!InscricaoHelper.EhCNPJValido(filtroFilial.Filial.CPF_CNPJ))
												{
													throw new OcorrenciaEmpresaException(empresa.Key.Empresa, descricaoFilial, string.Format("CNPJ da filial inválido ({0})", filtroFilial.Filial.CPF_CNPJ));
												}

												using( var qualificaoCadastralBiz = new QualificacaoBiz(empresa.Key) )
												{
													InfoQualificacaoGravacao infoGravacao = qualificaoCadastralBiz.GeraArquivo(empresa.Key, filtroFilial.Funcionarios );
													// Nothing is written for a branch without data, but
													// its occurrences are still collected.
													if (infoGravacao.TemDados())
													{
														// The OR keeps the flag true once any branch has
														// produced a file.
														arquivoGerado |= GravaArquivo(infoGravacao, filtroFilial);
													}
													ocorrencias.AddRange(infoGravacao.Ocorrencias);
												}

											}
											catch( OcorrenciaEmpresaException ex )
											{
												// Caught per branch, so one bad branch is listed as
												// an occurrence and the loop moves on to the next.
												ocorrencias.Add( ex );
											}
										}
									}
								}
								catch( OcorrenciaEmpresaException ex )
								{
									ocorrencias.Add( ex );
								}

								// Occurrences are shown before the summary message, whether or not
								// any file was written.
								MostraOcorrencias( ocorrencias );

								if( arquivoGerado )
								{
									MessageBox.Show( parentForm, "Arquivo(s) gerado(s) com sucesso.", titulo, MessageBoxButtons.OK, MessageBoxIcon.Information );
								}
								else
								{
									MessageBox.Show( parentForm, "Não foram encontradas informações para geração do(s) arquivo(s).", titulo, MessageBoxButtons.OK, MessageBoxIcon.Information );
								}
							}
							else
							{
								return;
							}
						}
						catch( WKConsistenciaException ex )
						{
							MessageBox.Show( parentForm, ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Information );
						}
						catch( WKException )
						{
							throw;
						}
						catch( Exception ex )
						{
							// Any exception other than WK ones is wrapped in a business exception
							// that carries the original message.
							throw new WKBizException( "Não foi possível gerar o Cadastro de NIS.", ex.Message, ex );
						}
					} while (dlg.ManterFiltroAtivado);
				}
			}
			finally
			{
				parentForm.Cursor = Cursors.Default;
			}
		}

		static void MostraOcorrencias(OcorrenciaCollection ocorrencias)
		{
			var colunasOcorrencias = new WKGridColumnCollection(
				new WKGridColumn("Empresa", 150, "Empresa"),
				new WKGridColumn("Descrição", 250, "Message"),
				new WKGridColumn("Detalhe", 400, "DetalheMessage"));

			OcorrenciaForm.MostraOcorrencias(ocorrencias, colunasOcorrencias, RadarWinApp.Current.MainForm, string.Empty);
		}

		/// <summary>
		/// Because this is an iterator, both Biz objects stay open until the caller finishes or
		/// abandons the enumeration. Example with UnicoArquivo: branches 1 and 3 share a legal name
		/// and branch 2 has another, giving two filters, one with the employees of branches 1 and 3
		/// and Filial set to branch 1, the other for branch 2.
		/// </summary>
		private static IEnumerable<FiltroQualificacao> GetFiltrosEmpresaFiliais(AbreEmpresaResult empresa, FiltroQualificacao filtro, uint[] idsFuncionarios)
		{
			using (var funcionarioBiz = new FuncionarioBiz(empresa))
			{
				var filtroFunc = new FuncionarioFiltro(idsFuncionarios);
				// With no ids given, dismissed employees are excluded from the search.
				if (idsFuncionarios.Length == 0)
				{
					filtroFunc.IncluirDemitidos = false;
				}

				var funcionarios = funcionarioBiz.Busca(filtroFunc, false, false);
				// Only branches that have at least one found employee produce a filter.
				var idsFiliais = funcionarios.Select(x => x.IdFilial).Distinct();
				using (var filialBiz = new FilialBiz(empresa))
				{

					// The ordering by Id makes FirstOrDefault below choose the lowest-Id branch of
					// each legal-name group.
					var filiais = filialBiz.Busca(true).OrderBy(x => x.Id);

					if (filtro.UnicoArquivo)
					{
						foreach (var filiaisPorEmpresa in filiais.Where(x => idsFiliais.Contains(x.Id)).GroupBy(x => x.RazaoSocial))
						{
							var filtroEmpresaFiliais = new FiltroQualificacao(filtro);
							var funcionariosEmpresa = funcionarios.Where(func => filiaisPorEmpresa.Select(y => y.Id).Contains(func.IdFilial));
							filtroEmpresaFiliais.Funcionarios = funcionariosEmpresa.ToArray();
							filtroEmpresaFiliais.Filial = filiais.FirstOrDefault(x => x.RazaoSocial == filiaisPorEmpresa.Key);

							yield return filtroEmpresaFiliais;
						}
					}
					else
					{
						foreach (ushort idFilial in idsFiliais)
						{
							var filtroFilial = new FiltroQualificacao(filtro);
							var funcionariosFilial = funcionarios.Where(func => func.IdFilial == idFilial);
							filtroFilial.Funcionarios = funcionariosFilial.ToArray();
							filtroFilial.Filial = filiais.FirstOrDefault(x => x.Id == idFilial);
							yield return filtroFilial;
						}
					}
				}
			}
		}

		private static bool GravaArquivo( InfoQualificacaoGravacao infoGravacao, FiltroQualificacao filtro)
		{
			// Files go in a subfolder per company under the chosen folder (the platform's separator).
			string diretorio = Path.Combine(filtro.LocalArquivo, infoGravacao.Empresa) + Path.DirectorySeparatorChar;
			string fileName = string.Format("D.CNS.CPF.001.{0}.TXT", StringHelper.OnlyNumbers(filtro.Filial.CPF_CNPJ));

			Stream iStm = null;
			try
			{
				// Verifica se a pasta existe, caso nao existir cria a mesma.
				var info = new DirectoryInfo(diretorio);
				if (!info.Exists)
				{
					info.Create();
				}

				// DirectoryInfo.FullName keeps the trailing separator added above, so plain
				// concatenation puts the file inside the folder. FileMode.Create overwrites an
				// existing file of the same name.
				iStm = new FileStream(new FileInfo(info.FullName + fileName).FullName, FileMode.Create);
				// The lines are ASCII (names without accents), written without a byte-order mark,
				// which the validator would read as part of the first CPF.
				using (var oSW = new StreamWriter(iStm, Encoding.ASCII))
				{
					oSW.Write(infoGravacao.Dados);
					oSW.Close();
				}
				return true;
			}
			catch( UnauthorizedAccessException ex )
			{
				// Converted so the caller shows the message instead of wrapping it as a generic
				// failure.
				throw new WKConsistenciaException( ex.Message, ex );
			}
			finally
			{
				if( iStm != null )
				{
					iStm.Close();
				}
			}
		}
	}
}
