/*
 * Handles the destination-employer side of a staff transfer in the main form. It points the lookup
 * fields at whichever company is chosen as destination. It collects the codes of records used by
 * the transferred employees that the destination does not share, and sends them through a mapping
 * dialog into the transfer being edited. A validator checks that the destination has a situation
 * of every type used by the origin employees' absences, and a command opens the transfer import
 * screen. The mapping dialog is kept in the `form` field, and the employees come from
 * `funcionariosTransferidos`; both are shared with the rest of the class.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using WK;
using WK.Objetos;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace FPTransf
{
	sealed partial class MainForm : RadarDataForm
	{
		/// <summary>
		/// Points the six lookup text boxes at one company: the company open in the application
		/// when the combo shows the "none" entry, otherwise the destination chosen in the combo.
		/// Only the branch box's company is compared, so all six boxes are assumed to be moved
		/// together; nothing is reassigned when that company is already in place.
		/// </summary>
		private void AlteraEmpresaF4s()
		{
			if ((string)empresasComboBox.SelectedItem == RadarComboBox.NENHUM)
			{
				// With "none" selected and no company open, the boxes keep whatever company they
				// already had.
				if (RadarInstance.TemEmpresaAberta && idFilialDestinoTextBox.Empresa.Empresa != RadarInstance.EmpresaAtual.Empresa)
				{
					idFilialDestinoTextBox.Empresa = RadarInstance.EmpresaAtual;
					departamentoTextBox.Empresa = RadarInstance.EmpresaAtual;
					cargoTextBox.Empresa = RadarInstance.EmpresaAtual;
					centroCustoTextBox.Empresa = RadarInstance.EmpresaAtual;
					escalaTextBox.Empresa = RadarInstance.EmpresaAtual;
					sindicatoTextBox.Empresa = RadarInstance.EmpresaAtual;
				}
			}
			else
			{
				AbreEmpresaResult empresaDestino = empresasComboBox.EmpresaSelecionada;
				// The comparison uses only the `Empresa` key, so choosing the same destination
				// again does not reset the boxes.
				if (idFilialDestinoTextBox.Empresa.Empresa != empresaDestino.Empresa)
				{
					idFilialDestinoTextBox.Empresa = empresaDestino;
					departamentoTextBox.Empresa = empresaDestino;
					cargoTextBox.Empresa = empresaDestino;
					centroCustoTextBox.Empresa = empresaDestino;
					escalaTextBox.Empresa = empresaDestino;
					sindicatoTextBox.Empresa = empresaDestino;
				}
			}
		}

		/// <summary>
		/// Leaving the transfer-type combo is the point where the lookups are moved to the selected
		/// destination, before any of them is used.
		/// </summary>
		private void tipoTransferenciaComboBox_Leave(object sender, System.EventArgs e)
		{
			AlteraEmpresaF4s();
		}

		/// <summary>
		/// Returns true to let the caller go on and false only when the mapping dialog is shown and
		/// not confirmed with OK. The mapping step applies only to employer-to-employer transfers
		/// while a new record is being added; every other case returns true at once.
		/// </summary>
		private bool DeParaEmpresas()
		{
			if (tipoTransferenciaComboBox.TipoTransferenciaSelecionada == TipoTransferencia.EmpregadorParaEmpregador &&
				this.Editor.EmInclusao)
			{
				// The dialog and its item lists are built only once. Later calls skip the
				// collection below and reuse the same `form` with the items from its first build.
				if (form == null)
				{
					AbreEmpresaResult empresaDestino = empresasComboBox.EmpresaSelecionada;
					// The destination counts as independent when its shared base is empty, or when
					// that base matches neither the current company's shared base nor the current
					// company's own code. For example, if the destination shares the base that the
					// current company uses, it is not independent, so each category below is
					// collected only when the destination's sharing flag for it is off.
					bool empresaDestinoEhIndependente = empresaDestino.CompartilhamentoFilial.BaseCompartilhada == string.Empty || (!(empresaDestino.CompartilhamentoFilial.BaseCompartilhada == RadarInstance.EmpresaAtual.CompartilhamentoFilial.BaseCompartilhada) && !(empresaDestino.CompartilhamentoFilial.BaseCompartilhada == RadarInstance.EmpresaAtual.Empresa));

					form = new DeParaForm();

					form.EmpresaOrigem = RadarInstance.EmpresaAtual;
					form.EmpresaDestino = empresasComboBox.EmpresaSelecionada;

					form.Text = string.Format("{0} - De/Para de informações cadastrais do(s) {1}(s) selecionado(s)",
						EnumHelper.GetDescricao(Modulo.FolhaDePagamento), Funcionario.DescricaoTela);

					// One list per mapping category. Each add is guarded by `Contains`, so every
					// list keeps first-seen order with no duplicate codes.
					List<ushort> cargos = new List<ushort>();
					List<ushort> departamentos = new List<ushort>();
					List<ushort> escalas = new List<ushort>();
					List<ushort> eventos = new List<ushort>();
					List<uint> municipios = new List<uint>();
					List<ushort> sindicatos = new List<ushort>();
					List<ushort> historicos = new List<ushort>();
					List<ushort> formasPagamento = new List<ushort>();
					List<ushort> codigosBanco = new List<ushort>();
					List<ushort> conselhos = new List<ushort>();
					List<ushort> faixasSalariais = new List<ushort>();

					// Each transferred employee is loaded from the editor by its origin id, and
					// its references are merged into the shared lists.
					foreach (FuncionarioTransferido funcionarioTransferido in funcionariosTransferidos)
					{
						Funcionario funcionarioOrigem = this.Editor.GetFuncionario(funcionarioTransferido.IdFuncionarioOrigem);

						// Cargo, department and scale histories need mapping only when the
						// destination does not share those tables; shared tables already hold the
						// same codes.
						if (empresaDestinoEhIndependente || !empresaDestino.CompartilhamentoFilial.CompartilhaCargos)
						{
							HistoricoId[] historicosCargos = funcionarioOrigem.Cargos.GetHistoricos();
							if (historicosCargos != null && historicosCargos.Length > 0)
							{
								foreach (HistoricoId historico in historicosCargos)
								{
									if (!cargos.Contains(historico.Id))
										cargos.Add(historico.Id);
								}
							}
						}
						if (empresaDestinoEhIndependente || !empresaDestino.CompartilhamentoFilial.CompartilhaDepartamentos)
						{
							HistoricoId[] historicosDepartamentos = funcionarioOrigem.Departamentos.GetHistoricos();
							if (historicosDepartamentos != null && historicosDepartamentos.Length > 0)
							{
								foreach (HistoricoId historico in historicosDepartamentos)
								{
									if (!departamentos.Contains(historico.Id))
										departamentos.Add(historico.Id);
								}
							}
						}
						if (empresaDestinoEhIndependente || !empresaDestino.CompartilhamentoFilial.CompartilhaEscalas)
						{
							EscalaFuncionario[] escalasHistorico = funcionarioOrigem.Escalas.GetHistoricos();
							if (escalasHistorico != null && escalasHistorico.Length > 0)
							{
								foreach (EscalaFuncionario escalaHistorico in escalasHistorico)
								{
									if (!escalas.Contains(escalaHistorico.Id))
										escalas.Add(escalaHistorico.Id);
								}
							}
						}
						// A zero code means the field is unset and is skipped. The address city
						// and the birthplace both feed the single municipality list under the same
						// sharing flag.
						if (funcionarioOrigem.Endereco.IdCidade != 0)
						{
							if (empresaDestinoEhIndependente || !empresaDestino.CompartilhamentoFilial.CompartilhaMunicipios)
							{
								if (!municipios.Contains(funcionarioOrigem.Endereco.IdCidade))
									municipios.Add(funcionarioOrigem.Endereco.IdCidade);
							}
						}
						if (funcionarioOrigem.IdLocalNascimento != 0)
						{
							if (empresaDestinoEhIndependente || !empresaDestino.CompartilhamentoFilial.CompartilhaMunicipios)
							{
								if (!municipios.Contains(funcionarioOrigem.IdLocalNascimento))
									municipios.Add(funcionarioOrigem.IdLocalNascimento);
							}
						}
						// Payment method, bank code and council are collected whatever the sharing
						// flags say, so they are always offered for mapping when set.
						if (funcionarioOrigem.IdFormaPagamento != 0)
						{
							if (!formasPagamento.Contains(funcionarioOrigem.IdFormaPagamento))
								formasPagamento.Add(funcionarioOrigem.IdFormaPagamento);
						}
						if (funcionarioOrigem.CodigoBanco != 0)
						{
							if (!codigosBanco.Contains(funcionarioOrigem.CodigoBanco))
								codigosBanco.Add(funcionarioOrigem.CodigoBanco);
						}

						// Dependents and salaries come from the payroll-specific additional
						// information. If the employee has none, both of those parts are skipped
						// for that employee.
						FuncionarioFolhaInformacaoAdicional funcionarioFolhaAdicional = funcionarioOrigem.GetInformacaoAdicional(Modulo.FolhaDePagamento) as FuncionarioFolhaInformacaoAdicional;
						if (funcionarioFolhaAdicional != null)
						{
							Dependente[] dependentes = funcionarioFolhaAdicional.GetDependentes();
							if (dependentes != null && dependentes.Length > 0)
							{
								foreach (Dependente dependente in dependentes)
								{
									PensaoJudicial[] pensoesJudiciais = dependente.GetPensoesJudiciais();
									if (pensoesJudiciais != null && pensoesJudiciais.Length > 0)
									{
										foreach (PensaoJudicial pensaoJudicial in pensoesJudiciais)
										{
											// Events are taken from all three value compositions
											// of each alimony (monthly, vacation and thirteenth
											// salary), but only when the destination does not
											// share the event table.
											if (empresaDestinoEhIndependente || !empresaDestino.CompartilhamentoFilial.CompartilhaTabelaEventos)
											{
												ComposicaoValorCalculo[] itensCalculo = pensaoJudicial.GetItensComposicaoValorMensal();
												if (itensCalculo != null && itensCalculo.Length > 0)
												{
													foreach (ComposicaoValorCalculo itemCalculo in itensCalculo)
													{
														if (!eventos.Contains(itemCalculo.IdEvento))
															eventos.Add(itemCalculo.IdEvento);
													}
												}
												itensCalculo = pensaoJudicial.GetItensComposicaoValorFerias();
												if (itensCalculo != null && itensCalculo.Length > 0)
												{
													foreach (ComposicaoValorCalculo itemCalculo in itensCalculo)
													{
														if (!eventos.Contains(itemCalculo.IdEvento))
															eventos.Add(itemCalculo.IdEvento);
													}
												}
												itensCalculo = pensaoJudicial.GetItensComposicaoValor13();
												if (itensCalculo != null && itensCalculo.Length > 0)
												{
													foreach (ComposicaoValorCalculo itemCalculo in itensCalculo)
													{
														if (!eventos.Contains(itemCalculo.IdEvento))
															eventos.Add(itemCalculo.IdEvento);
													}
												}
											}
											// The alimony's own address city, payment method and
											// bank are gathered the same way as the employee's.
											if (pensaoJudicial.Endereco.IdCidade != 0)
											{
												if (empresaDestinoEhIndependente || !empresaDestino.CompartilhamentoFilial.CompartilhaMunicipios)
												{
													if (!municipios.Contains(pensaoJudicial.Endereco.IdCidade))
														municipios.Add(pensaoJudicial.Endereco.IdCidade);
												}
											}
											if (pensaoJudicial.IdFormaPagamento != 0)
											{
												if (!formasPagamento.Contains(pensaoJudicial.IdFormaPagamento))
													formasPagamento.Add(pensaoJudicial.IdFormaPagamento);
											}
											if (pensaoJudicial.CodigoBanco != 0)
											{
												if (!codigosBanco.Contains(pensaoJudicial.CodigoBanco))
													codigosBanco.Add(pensaoJudicial.CodigoBanco);
											}
										}
									}
									if (dependente.IdMunicipio != 0)
									{
										if (empresaDestinoEhIndependente || !empresaDestino.CompartilhamentoFilial.CompartilhaMunicipios)
										{
											if (!municipios.Contains(dependente.IdMunicipio))
												municipios.Add(dependente.IdMunicipio);
										}
									}
								}
							}
						}

						// Absences are searched with dismissed employees included, one query per
						// employee. Each absence linked to a CAT adds that CAT's municipality and
						// the cities of its "other" witnesses. All of these are cities, so they
						// sit under the municipality sharing flag.
						if (empresaDestinoEhIndependente || !empresaDestino.CompartilhamentoFilial.CompartilhaMunicipios)
						{
							AfastamentoFiltro filtro = new AfastamentoFiltro();

							filtro.IncluirDemitidos = true;
							filtro.AdicionaFuncionario(funcionarioOrigem.Id);

							List<Afastamento> afastamentos = new List<Afastamento>(this.Editor.AfastamentoBiz.Busca(filtro));
							if (afastamentos.Count > 0)
							{
								foreach (Afastamento afastamento in afastamentos)
								{
									if (afastamento.IdCAT != 0)
									{
										// The CAT is read by the absence start date and the CAT
										// id. A null result is skipped.
										CAT cat = this.Editor.CATBiz.Le(afastamento.Inicio, afastamento.IdCAT);
										if (cat != null)
										{
											if (cat.IdMunicipio != 0 && !municipios.Contains(cat.IdMunicipio))
												municipios.Add(cat.IdMunicipio);

											List<Testemunha> testemunhas = cat.Testemunhas;
											if (testemunhas != null && testemunhas.Count > 0)
											{
												foreach (Testemunha testemunha in testemunhas)
												{
													// Only witnesses of type `Outro` are cast to
													// `TestemunhaOutro` to reach their address. Other
													// witness types add nothing.
													if (testemunha.Tipo == TipoTestemunha.Outro)
													{
														if (((TestemunhaOutro)testemunha).Endereco.IdCidade != 0)
														{
															if (!municipios.Contains(((TestemunhaOutro)testemunha).Endereco.IdCidade))
																municipios.Add(((TestemunhaOutro)testemunha).Endereco.IdCidade);
														}
													}
												}
											}
										}
									}
								}
							}
						}

						if (empresaDestinoEhIndependente || !empresaDestino.CompartilhamentoFilial.CompartilhaSindicatos)
						{
							SindicatoFuncionario[] sindicatosHistorico = funcionarioOrigem.Sindicatos.GetHistoricos();
							if (sindicatosHistorico != null && sindicatosHistorico.Length > 0)
							{
								foreach (SindicatoFuncionario sindicatoHistorico in sindicatosHistorico)
								{
									if (!sindicatos.Contains(sindicatoHistorico.Id))
										sindicatos.Add(sindicatoHistorico.Id);
								}
							}
						}
						if (funcionarioFolhaAdicional != null)
						{
							// The outer test avoids loading salaries when both standard histories
							// and salary ranges are shared. The inner tests then collect each
							// category independently, with zero meaning unset.
							if (empresaDestinoEhIndependente || !empresaDestino.CompartilhamentoFilial.CompartilhaHistoricosPadroes || !empresaDestino.CompartilhamentoFilial.CompartilhaFaixasSalariais)
							{
								Salario[] salarios = funcionarioFolhaAdicional.GetSalarios();
								if (salarios != null && salarios.Length > 0)
								{
									foreach (Salario salario in salarios)
									{
										if (empresaDestinoEhIndependente || !empresaDestino.CompartilhamentoFilial.CompartilhaHistoricosPadroes)
										{
											if (salario.IdHistorico != 0)
											{
												if (!historicos.Contains(salario.IdHistorico))
													historicos.Add(salario.IdHistorico);
											}
										}
										if (empresaDestinoEhIndependente || !empresaDestino.CompartilhamentoFilial.CompartilhaFaixasSalariais)
										{
											if (salario.IdFaixa != 0)
											{
												if (!faixasSalariais.Contains(salario.IdFaixa))
													faixasSalariais.Add(salario.IdFaixa);
											}
										}
									}
								}
							}
						}
						if (funcionarioOrigem.IdConselho != 0)
						{
							if (!conselhos.Contains(funcionarioOrigem.IdConselho))
								conselhos.Add(funcionarioOrigem.IdConselho);
						}
					}
					// Each non-empty list becomes an `ItemDePara` array in the same order and is
					// given to the matching dialog property. An empty list leaves that property as
					// it was.
					if (cargos.Count > 0)
					{
						ItemDePara[] itensDePara = new ItemDePara[cargos.Count];
						for (int c = 0; c < cargos.Count; c++)
						{
							itensDePara[c] = new ItemDePara(cargos[c], TipoItemDePara.Cargo);
						}
						form.ItensCargoDePara = itensDePara;
					}
					if (departamentos.Count > 0)
					{
						ItemDePara[] itensDePara = new ItemDePara[departamentos.Count];
						for (int c = 0; c < departamentos.Count; c++)
						{
							itensDePara[c] = new ItemDePara(departamentos[c], TipoItemDePara.Departamento);
						}
						form.ItensDepartamentoDePara = itensDePara;
					}
					if (escalas.Count > 0)
					{
						ItemDePara[] itensDePara = new ItemDePara[escalas.Count];
						for (int c = 0; c < escalas.Count; c++)
						{
							itensDePara[c] = new ItemDePara(escalas[c], TipoItemDePara.Escala);
						}
						form.ItensEscalaDePara = itensDePara;
					}
					if (eventos.Count > 0)
					{
						ItemDePara[] itensDePara = new ItemDePara[eventos.Count];
						for (int c = 0; c < eventos.Count; c++)
						{
							itensDePara[c] = new ItemDePara(eventos[c], TipoItemDePara.Evento);
						}
						form.ItensEventoDePara = itensDePara;
					}
					if (municipios.Count > 0)
					{
						ItemDePara[] itensDePara = new ItemDePara[municipios.Count];
						for (int c = 0; c < municipios.Count; c++)
						{
							itensDePara[c] = new ItemDePara(municipios[c], TipoItemDePara.Municipio);
						}
						form.ItensMunicipioDePara = itensDePara;
					}
					if (sindicatos.Count > 0)
					{
						ItemDePara[] itensDePara = new ItemDePara[sindicatos.Count];
						for (int c = 0; c < sindicatos.Count; c++)
						{
							itensDePara[c] = new ItemDePara(sindicatos[c], TipoItemDePara.Sindicato);
						}
						form.ItensSindicatoDePara = itensDePara;
					}
					if (formasPagamento.Count > 0)
					{
						ItemDePara[] itensDePara = new ItemDePara[formasPagamento.Count];
						for (int c = 0; c < formasPagamento.Count; c++)
						{
							itensDePara[c] = new ItemDePara(formasPagamento[c], TipoItemDePara.FormaPagamento);
						}
						form.ItensFormaPagamentoDePara = itensDePara;
					}
					if (codigosBanco.Count > 0)
					{
						ItemDePara[] itensDePara = new ItemDePara[codigosBanco.Count];
						for (int c = 0; c < codigosBanco.Count; c++)
						{
							itensDePara[c] = new ItemDePara(codigosBanco[c], TipoItemDePara.Portador);
						}
						form.ItensPortadorDePara = itensDePara;
					}
					if (historicos.Count > 0)
					{
						ItemDePara[] itensDePara = new ItemDePara[historicos.Count];
						for (int c = 0; c < historicos.Count; c++)
						{
							itensDePara[c] = new ItemDePara(historicos[c], TipoItemDePara.Historico);
						}
						form.ItensHistoricoDePara = itensDePara;
					}
					if (conselhos.Count > 0)
					{
						ItemDePara[] itensDePara = new ItemDePara[conselhos.Count];
						for (int c = 0; c < conselhos.Count; c++)
						{
							itensDePara[c] = new ItemDePara(conselhos[c], TipoItemDePara.Conselho);
						}
						form.ItensConselhoDePara = itensDePara;
					}
					if (faixasSalariais.Count > 0)
					{
						ItemDePara[] itensDePara = new ItemDePara[faixasSalariais.Count];
						for (int c = 0; c < faixasSalariais.Count; c++)
						{
							itensDePara[c] = new ItemDePara(faixasSalariais[c], TipoItemDePara.FaixaSalarial);
						}
						form.ItensFaixasSalariaisDePara = itensDePara;
					}
				}

				// When the dialog reports nothing to map, it is not shown and the operation
				// continues.
				if (form.TemDePara)
				{
					DialogResult resultado = form.ShowDialog(this);
					if (resultado == DialogResult.OK)
					{
						// The confirmed mappings are written into the first selected record, read
						// as a `TransferenciaSemOnus`. All eleven categories are passed, including
						// those whose dialog property was never filled.
						TransferenciaSemOnus transferencia = this.Editor.Selecionados[0].Editado as TransferenciaSemOnus;
						transferencia.AdicionaItensDePara(TipoItemDePara.Cargo, form.ItensCargoDePara);
						transferencia.AdicionaItensDePara(TipoItemDePara.Conselho, form.ItensConselhoDePara);
						transferencia.AdicionaItensDePara(TipoItemDePara.Departamento, form.ItensDepartamentoDePara);
						transferencia.AdicionaItensDePara(TipoItemDePara.Escala, form.ItensEscalaDePara);
						transferencia.AdicionaItensDePara(TipoItemDePara.Evento, form.ItensEventoDePara);
						transferencia.AdicionaItensDePara(TipoItemDePara.FormaPagamento, form.ItensFormaPagamentoDePara);
						transferencia.AdicionaItensDePara(TipoItemDePara.Historico, form.ItensHistoricoDePara);
						transferencia.AdicionaItensDePara(TipoItemDePara.Municipio, form.ItensMunicipioDePara);
						transferencia.AdicionaItensDePara(TipoItemDePara.Portador, form.ItensPortadorDePara);
						transferencia.AdicionaItensDePara(TipoItemDePara.Sindicato, form.ItensSindicatoDePara);
						transferencia.AdicionaItensDePara(TipoItemDePara.FaixaSalarial, form.ItensFaixasSalariaisDePara);
					}
					// Cancelling or closing the dialog returns false, which tells the caller to
					// stop.
					return resultado == DialogResult.OK;
				}
				return true;
			}
			return true;
		}

		/// <summary>
		/// Opens the transfer import screen as a modal child of the containing form, set up with
		/// the payroll module, the import function name, the import type and this control. The
		/// application is refreshed only when the import reports that records were imported.
		/// </summary>
		private void importacaoCommand_CommandExecute(object sender, System.EventArgs e)
		{
			RadarImportacaoForm importacaoForm = new RadarImportacaoForm();
			importacaoForm.Modulo = Modulo.FolhaDePagamento;
			importacaoForm.Funcao = "TransferenciaImp";
			importacaoForm.ImportacaoType = typeof(ImportacaoTransferencia);
			importacaoForm.Controle = this;
			importacaoForm.Text = "Importação de Transferências";

			importacaoForm.ShowDialog(this.FindForm());

			if (importacaoForm.ImportouRegistros)
				RadarWinApp.Current.Atualiza();
		}

		/// <summary>
		/// Fails validation for employer-to-employer transfers when any absence of the selected
		/// employees, dismissed ones included, uses a situation whose type has no situation in the
		/// destination base. For example, if an origin absence points to a situation of a type the
		/// destination lacks, that type is listed in the error; types the destination has are
		/// accepted even when their ids differ.
		/// </summary>
		private void situacoesEmpresaDestinoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			if (tipoTransferenciaComboBox.TipoTransferenciaSelecionada == TipoTransferencia.EmpregadorParaEmpregador
				&& funcionariosTransferidos != null && funcionariosTransferidos.Count > 0)
			{
				AfastamentoFiltro filtro = new AfastamentoFiltro();
				filtro.IncluirDemitidos = true;
				foreach (FuncionarioTransferido funcionarioTransferido in funcionariosTransferidos)
				{
					filtro.AdicionaFuncionario(funcionarioTransferido.IdFuncionarioOrigem);
				}
				Afastamento[] afastamentos = this.Editor.AfastamentoBiz.Busca(filtro);
				if (afastamentos != null && afastamentos.Length > 0)
				{
					Dictionary<ushort, Situacao> situacoesOrigem = null;
					Dictionary<TipoSituacao, Situacao> situacoesDestino = null;
					List<TipoSituacao> tiposSituacoesIncompativeis = null;

					// This search runs before the business object is switched, so it returns the
					// origin company's situations.
					Situacao[] situacoes = this.Editor.SituacaoBiz.Busca();

					// The situation search is pointed at the destination company for one query and
					// then set back to the current company. The order matters: later searches
					// through `SituacaoBiz` would otherwise read the destination base.
					this.Editor.SituacaoBiz.Empresa = empresasComboBox.EmpresaSelecionada;
					Situacao[] situacoesDestino_original = this.Editor.SituacaoBiz.Busca();
					this.Editor.SituacaoBiz.Empresa = RadarInstance.EmpresaAtual;

					situacoesOrigem = new Dictionary<ushort, Situacao>();
					situacoesDestino = new Dictionary<TipoSituacao, Situacao>();
					// Origin situations are keyed by id and destination situations by type. With
					// duplicate keys the first one found wins.
					foreach (Situacao situacao in situacoes)
					{
						if (!situacoesOrigem.ContainsKey(situacao.Id))
							situacoesOrigem.Add(situacao.Id, situacao);
					}
					foreach (Situacao situacao in situacoesDestino_original)
					{
						if (!situacoesDestino.ContainsKey(situacao.TipoSituacao))
							situacoesDestino.Add(situacao.TipoSituacao, situacao);
					}
					foreach (Afastamento afastamento in afastamentos)
					{
						// An absence whose situation id is missing from the origin list is ignored
						// rather than counted as incompatible.
						if (situacoesOrigem.ContainsKey(afastamento.IdSituacao) &&
							!situacoesDestino.ContainsKey(situacoesOrigem[afastamento.IdSituacao].TipoSituacao))
						{
							// Each incompatible type is listed once, however many absences use it;
							// the list is created only on the first hit.
							if (tiposSituacoesIncompativeis == null || !tiposSituacoesIncompativeis.Contains(situacoesOrigem[afastamento.IdSituacao].TipoSituacao))
							{
								if (tiposSituacoesIncompativeis == null)
									tiposSituacoesIncompativeis = new List<TipoSituacao>();
								tiposSituacoesIncompativeis.Add(situacoesOrigem[afastamento.IdSituacao].TipoSituacao);
							}
						}
					}
					if (tiposSituacoesIncompativeis != null && tiposSituacoesIncompativeis.Count > 0)
					{
						e.IsValid = false;
						// The message names the destination and the origin and then lists the
						// description of each missing situation type on its own line.
						string errorMessage = string.Format(
							"A base de destino \"{0}\" deve contemplar todas as situações da base de origem \"{1}\".{2}Para tanto, é necessário adicionar na base de destino as seguintes situações:{3}",
							empresasComboBox.NomeEmpresaSelecionada,
							RadarInstance.EmpresaAtual.Empresa,
							System.Environment.NewLine,
							System.Environment.NewLine);
						foreach (TipoSituacao tipoSituacao in tiposSituacoesIncompativeis)
						{
							errorMessage += System.Environment.NewLine + EnumHelper.GetDescricao(tipoSituacao);
						}
						e.ErrorMessage = errorMessage;
					}
				}
			}
		}

		/// <summary>
		/// Returns the filter form held in the `filtroForm` field.
		/// </summary>
		public override Form GetFiltroForm()
		{
			return filtroForm;
		}
	}
}
