/*
 * Validates and auto-fills the leave entry screen of the form. Choosing a situation type turns on
 * the CAT and benefit buttons and the medical fields, and can start a warning that a required
 * earlier leave is missing. Every date and hour Validating event goes through SugestaoDeDatas,
 * which suggests a termination date from the type, then a return date, then refreshes the
 * days-away label through AtualizaDiasAfastados. Custom validators check admission and dismissal,
 * the order of start, termination and return, which types are allowed, and overlap with the
 * employee's other leaves. Menu and button handlers open the import, export and CAT dialogs for
 * Editor's current record.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using WK;
using WK.Objetos;
using ELDETEC.Radar;
using WK.Windows.Forms;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.AfastamentosImportacao;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms.Validators;
using WK.Windows;


namespace DFAfast
{
	public sealed partial class MainForm : AfastamentoMainForm
	{
		#region Métodos

        /// <summary>
        /// Enables the CRM, UF and CID fields only for the eight medical-related types listed
        /// below. A null situation, or any other type, disables and clears them, so no stale
        /// medical data is left behind after the type changes.
        /// </summary>
        void AtualizaEstadoCamposMedico(Situacao situacao)
        {
            TipoSituacao[] tiposSituacao = new TipoSituacao[]
            {
                TipoSituacao.AcidenteTrabalhoMais15Dias,
                TipoSituacao.AcidenteTrajeto,
                TipoSituacao.DoencaMais15Dias,
                TipoSituacao.DoencaProfissional,
                TipoSituacao.DoencaAte15Dias,
                TipoSituacao.AcidenteTrabalhoAte15Dias,
                TipoSituacao.LicencaMaternidade,
                TipoSituacao.Aborto
            };

            if (situacao != null && tiposSituacao.Any((x) => x == situacao.TipoSituacao))
            {
                CRMTextBox.Enabled = true;
                UFComboBox.Enabled = true;
                CIDItensTabelaESocialF4TextBox.Enabled = true;
            }
            else
            {
                CRMTextBox.Enabled = false;
                UFComboBox.Enabled = false;
                CIDItensTabelaESocialF4TextBox.Enabled = false;
                CRMTextBox.Text = string.Empty;
                UFComboBox.Selecionado = string.Empty;
                CIDItensTabelaESocialF4TextBox.IdRegistroSelecionado = 0;
            }
        }

		/// <summary>
		/// Exibe mensagem de aviso caso a digitação de determinado tipo de afastamento não
		/// possua uma seqüência de afastamentos correta.
		/// </summary>
		/// <returns>Informa se o aviso de afastamento sequenciado foi acionado</returns>
		bool AvisoAfastamentosSequenciados(
			TipoSituacao[] tiposSituacao,
			TipoSituacao tipoSituacaoAnterior,
			string complementacaoMsg
			)
		{
			//Avisa apenas se o módulo Folha estiver na empresa
			if (!DeveMostrarDadosDoModulo(Modulo.Folha))
			{
				return false;
			}

			// Warnings are only raised once an employee is chosen. The category read next decides
			// some exemptions.
			Funcionario funcionario = funcionarioTextBox.FuncionarioSelecionado;

			// para validar somente se o funcionário foi selecionado
			if (funcionario == null)
			{
				return false;
			}

			// The selected situation is dereferenced without a null check. The only caller in this
			// form returns early when no situation is selected.
			ushort codCategoria = funcionario.CodigoCategoria;

			// para verificar se o tipo é algum daqueles que pode apresentar o aviso
			if (Array.IndexOf(tiposSituacao, situacaoTextBox.SituacaoSelecionada.TipoSituacao) != -1)
			{
				// não emite o aviso se o afastamento for do tipo que não precisa de afastamento anterior
				if (((situacaoTextBox.SituacaoSelecionada.TipoSituacao == TipoSituacao.DoencaMais15Dias ||
					situacaoTextBox.SituacaoSelecionada.TipoSituacao == TipoSituacao.AcidenteTrabalhoMais15Dias ||
					situacaoTextBox.SituacaoSelecionada.TipoSituacao == TipoSituacao.DoencaProfissional) &&
					(codCategoria == 5 || codCategoria == 6 || codCategoria == 11)))
				{
					// A DoencaMais15Dias, AcidenteTrabalhoMais15Dias or DoencaProfissional leave
					// for an employee in category 5, 6 or 11 gets no warning. AcidenteTrajeto is
					// still warned for those categories.
					return false;
				}

			}
			else
			{
				return false;
			}

			// The question names the selected type, the optional complement text and the required
			// earlier type, and offers Yes or No.
			DialogResult result = base.MessageBox("Para cadastrar um afastamento do tipo '" + situacaoTextBox.SituacaoSelecionada.TipoSituacao.GetDescricao() +
				"' é preciso gerar um afastamento " + complementacaoMsg + "do tipo '" + tipoSituacaoAnterior.GetDescricao() + "'" +
				"\n\nCaso não tenha sido gerado e deseja gerar agora clique em 'Sim', senão clique em 'Não'",
				"Atenção", MessageBoxIcon.Question, MessageBoxButtons.YesNo);

			if (result == DialogResult.Yes)
			{
				// The employee is saved first because both starting an inclusion and LimpaCampos
				// reset the form's fields. It is put back right after.
				FuncionarioSimplificado funcionarioParaPermanecer = funcionarioTextBox.FuncionarioSimplificadoSelecionado;

				// Outside inclusion mode a new inclusion is started. When already including, the
				// fields are just cleared, so the record being typed is discarded in both cases.
				if (!Editor.EmInclusao)
				{
					Editor.OnInclusao();
				}
				else
				{
					this.LimpaCampos();
				}

				funcionarioTextBox.FuncionarioSimplificadoSelecionado = funcionarioParaPermanecer;

				// busca a situação com o tipo
				SituacaoFiltro filtroSituacao = new SituacaoFiltro();
				// Looks up situations of the required earlier type. The first match is preselected
				// and focus moves to the start date. With no match, focus goes to the situation
				// box so the user can pick one.
				filtroSituacao.AdicionaTipoSituacao(tipoSituacaoAnterior);

				Situacao[] situacoes = situacaoTextBox.SituacaoBiz.Busca(filtroSituacao);
				if ((situacoes != null) && (situacoes.Length > 0))
				{
					situacaoTextBox.SituacaoSelecionada = situacoes[0];
					// Dados a serem modificados pelo usuário
					SetFocusIn(dataInicioTextBox);
				}
				else
				{
					SetFocusIn(situacaoTextBox);
				}
			}

			// Returns true whenever the question was shown, whether the user answered Yes or No.
			// Callers use this to stop checking further groups.
			return true;
		}

		/// <summary>
		/// Realiza todas as validações para cálculo das somatórias de dias afastados
		/// </summary>		
		void SugestaoDeDatas(object sender)
		{
			// Nothing is suggested without a situation, for the Normal type, or when the start
			// date is empty or DateTime.MinValue.
			if ((situacaoTextBox.SituacaoSelecionada == null) ||
				(situacaoTextBox.SituacaoSelecionada.TipoSituacao == TipoSituacao.Normal) ||
				(DateTimeHelper.EhDataZerada(dataInicioTextBox.Data)) ||
				(dataInicioTextBox.Data == DateTime.MinValue))
			{
				return;
			}

			// Suggestions and the day count only run for a selected employee whose start date is
			// on or after admission.
			if (funcionarioTextBox.FuncionarioSimplificadoSelecionado != null &&
				!DateTimeHelper.EhDataZerada(dataInicioTextBox.Data) && dataInicioTextBox.Data >= funcionarioTextBox.FuncionarioSimplificadoSelecionado.DataAdmissao)
			{
				// A termination date is only suggested when none is filled, so a date the user
				// typed is never overwritten.
				if (DateTimeHelper.EhDataZerada(dataTerminoTextBox.Data))
				{
					// When the termination date or hour itself is being validated with an empty
					// date, the user cleared it on purpose and it is not refilled.
					if (sender == dataTerminoTextBox || sender == horasTerminoControl)
					{
						return;
					}

					switch (situacaoTextBox.SituacaoSelecionada.TipoSituacao)
					{
						#region Afastamento com termino em 120 dias
						case TipoSituacao.LicencaMaternidade:
							//maternidade
							dataTerminoTextBox.Data = dataInicioTextBox.Data.Date.AddDays(119);
							break;

						case TipoSituacao.ReclusaoCarceraria:
						case TipoSituacao.Compensavel:
							dataTerminoTextBox.Data = dataInicioTextBox.Data.Date.AddDays(119);
							break;
						#endregion

						#region Afastamento com termino em 14 dias
						case TipoSituacao.Aborto:
						case TipoSituacao.ProrrogacaoLicencaMaternidade:
							dataTerminoTextBox.Data = dataInicioTextBox.Data.Date.AddDays(13);
							break;
						#endregion

						#region Afastamento com termino em 365 dias
						case TipoSituacao.ServicoMilitar:
							dataTerminoTextBox.Data = dataInicioTextBox.Data.Date.AddDays(364);
							break;
						#endregion

						#region Afastamento com termino em 15 ou 30 dias
						case TipoSituacao.DoencaAte15Dias:
						case TipoSituacao.AcidenteTrabalhoAte15Dias:
							{
								// Inside the Afastamento.DATA_INICIO_MP664 to DATA_FIM_MP664 range
								// the suggestion is 30 days (start plus 29). Outside that range it
								// is 15 days (start plus 14).
								int dias = DateTimeHelper.DataNoPeriodo(dataInicioTextBox.Data, Afastamento.DATA_INICIO_MP664, Afastamento.DATA_FIM_MP664) ? 29 : 14;
								dataTerminoTextBox.Data = dataInicioTextBox.Data.Date.AddDays(dias);
							}
							break;
						#endregion

						#region Afastamento com termino em 5 dias
						case TipoSituacao.Paternidade:
							dataTerminoTextBox.Data = dataInicioTextBox.Data.Date.AddDays(4);
							break;
						#endregion

						#region Afastamento com termino em quantidade variável de dias
						case TipoSituacao.DoacaoSangue:
							{
								// Gives 120 days when DeveSugerirPeriodoMaisRecente holds for the
								// start date, otherwise 60. Types not listed in this switch get no
								// suggestion, and their termination stays empty.
								int dias = DeveSugerirPeriodoMaisRecente(dataInicioTextBox.Data.Date) ? 119 : 59;
								dataTerminoTextBox.Data = dataInicioTextBox.Data.Date.AddDays(dias);
							}
							break;

						case TipoSituacao.ServicoJuvenil:
							{
								int dias = DeveSugerirPeriodoMaisRecente(dataInicioTextBox.Data.Date) ? 119 : 29;
								dataTerminoTextBox.Data = dataInicioTextBox.Data.Date.AddDays(dias);
							}
							break;
						#endregion

						#region Afastamento com termino em 60 dias
						case TipoSituacao.Prevento:
							dataTerminoTextBox.Data = dataInicioTextBox.Data.Date.AddDays(59);
							break;
						#endregion
					}
				}

				// A return date is only derived once a termination date exists and a real employee
				// id is set.
				if (!DateTimeHelper.EhDataZerada(dataTerminoTextBox.Data) && funcionarioTextBox.IdFuncionario != 0)
				{
					// The return date is left alone while the user is editing the return date or
					// hour.
					if (sender == dataRetornoTextBox || sender == horasRetornoControl)
					{
						return;
					}

					DateTime dataRetorno;
					Hora horaRetorno = Hora.Zero;

					// A zero termination hour means the leave covers the whole day, so the return
					// is the employee's next worked day after it, as given by AfastamentoBiz. A
					// termination with an hour returns on that same day at that hour.
					if (horasTerminoControl.HoraValue == Hora.Zero)
					{
						dataRetorno = Editor.AfastamentoBiz.GetNextDiaTrabalhado(funcionarioTextBox.IdFuncionario, dataTerminoTextBox.Data.Date, false);
					}
					else
					{
						dataRetorno = dataTerminoTextBox.Data.Date;
						horaRetorno = horasTerminoControl.HoraValue;
					}

					// An empty result from GetNextDiaTrabalhado leaves the return date as it was.
					if (!DateTimeHelper.EhDataZerada(dataRetorno))
					{
						dataRetornoTextBox.Data = new DateTime(dataRetorno.Year, dataRetorno.Month, dataRetorno.Day, horaRetorno.Horas, horaRetorno.Minutos, 0);
					}
					// The return hour control is only set for a timed termination. A whole-day
					// return keeps its current hour.
					if (horaRetorno != Hora.Zero)
					{
						horasRetornoControl.HoraValue = horaRetorno;
					}
				}

				// The label is recomputed even when nothing was suggested, because the start date
				// or hours may have changed.
				AtualizaDiasAfastados();
			}
		}

		/// <summary>
		/// Atualiza o tempo do afastamento, quando datas e horas inicio e termino forem válidas
		/// </summary>
		void AtualizaDiasAfastados()
		{
			// o mínimo de dias não pode ser menor que a admissão do funcioário
			if (funcionarioTextBox.FuncionarioSimplificadoSelecionado != null &&
				!DateTimeHelper.EhDataZerada(dataInicioTextBox.Data) && dataInicioTextBox.Data >= funcionarioTextBox.FuncionarioSimplificadoSelecionado.DataAdmissao)
			{
				// Without a termination date there is no period to measure, so the label is
				// blanked.
				if (DateTimeHelper.EhDataZerada(dataTerminoTextBox.Data))
				{
					labelDiasAfastado.Text = string.Empty;
					return;
				}

				// Joins each date with its hour control, using zero seconds, so the difference
				// takes partial days into account.
				DateTime dtInicio = new DateTime(dataInicioTextBox.Data.Year,
					dataInicioTextBox.Data.Month,
					dataInicioTextBox.Data.Day,
					horasInicioControl.HoraValue.Horas,
					horasInicioControl.HoraValue.Minutos,
					0);

				DateTime dtTermino = new DateTime(dataTerminoTextBox.Data.Year,
					dataTerminoTextBox.Data.Month,
					dataTerminoTextBox.Data.Day,
					horasTerminoControl.HoraValue.Horas,
					horasTerminoControl.HoraValue.Minutos,
					0);

				// The difference is computed by DateTimeHelper.TempoDiferenca and formatted by
				// FormataTempoAfastado.
				TimeSpan tempoAfastado = DateTimeHelper.TempoDiferenca(dtInicio, dtTermino);
				labelDiasAfastado.Text = FormataTempoAfastado(tempoAfastado, TimeSpan.MinValue);
			}
		}

		/// <summary>
		/// Obtem a data exata do termino do afastamento
		/// </summary>
		static DateTime GetDataTerminoAfastamento(DateTime termino)
		{
			// A timed termination ends one minute before that time, for example 10 May 14:00
			// becomes 13:59. A date-only termination covers the whole day, for example 10 May
			// 00:00 becomes 10 May 23:59. This lets the overlap test treat touching periods
			// correctly.
			if (termino.TimeOfDay.TotalHours != 0)
			{
				return termino.AddMinutes(-1);
			}

			return termino.AddDays(1).AddMinutes(-1);
		}
		#endregion

		#region Eventos

		/// <summary>
		/// Verifica se o concatenado de matricula e código do Afastamento está em branco, pois então o controle recebe o foco
		/// para que possa ser informada a matrícula/código completo. Caso contrário, será verificado se o concatenado
		/// existe, caso não exista será emitido uma mensagem de erro. Se existir, carrega os campos.
		/// </summary>
		void codigoTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// An empty code, or text equal to the mask value written back below, skips the lookup.
			if (codigoTextBox.Text.Length > 0 && !codigoTextBox.Text.Equals("0000-000000"))
			{
				try
				{
					// Any exception from parsing the composite key or reading the record is caught
					// below and reported as an invalid code.
					Afastamento afastamento = Editor.AfastamentoBiz.Le(ChaveComposta.Parse(codigoTextBox.Text));
					if (afastamento != null)
					{
						// A record that is found is loaded into Editor, which fills the form's
						// fields.
						Editor.EditaRegistros(new object[] { afastamento }, true);
					}
					else
					{
						base.MessageBox("O afastamento informado não existe.");
						this.LimpaCampos();
						codigoTextBox.Text = "0000-000000";
						// Cancelling the event keeps focus in the code box after the fields are
						// cleared and the code is reset.
						e.Cancel = true;
					}
				}
				catch
				{
					base.MessageBox("O código do afastamento é inválido.");
					this.LimpaCampos();
					codigoTextBox.Text = "0000-000000";
					e.Cancel = true;
				}
			}
		}

		/// <summary>
		/// Ao alterar o tipo do afastamento, sirve para atualizar os eventos que dependem dessa informação
		/// </summary>
		void situacaoTextBox_RegistroChanged(object sender, EventArgs e)
		{
			// The CAT button depends on GerarCAT or PossibilitaCAT, and the benefit button depends
			// on GerarReqBeneficio. Both are disabled without a situation.
			catButton.Enabled = (situacaoTextBox.SituacaoSelecionada != null && (situacaoTextBox.SituacaoSelecionada.GerarCAT || situacaoTextBox.SituacaoSelecionada.PossibilitaCAT));
			reqBeneficioButton.Enabled = (situacaoTextBox.SituacaoSelecionada != null && situacaoTextBox.SituacaoSelecionada.GerarReqBeneficio);

			// When the two buttons end up in different states, the new situation id is written
			// into the edited Afastamento right away.
			if (situacaoTextBox.SituacaoSelecionada != null && (catButton.Enabled != reqBeneficioButton.Enabled))
			{
				Afastamento afastamento = Editor.Selecionados[0].Editado as Afastamento;
				if (afastamento == null)
				{
					return;
				}

                afastamento.IdSituacao = situacaoTextBox.IdSituacao;
			}

			// These refreshes run for every change, including a change to null, before the focus
			// check below.
			VerificarEstadoCampos(situacaoTextBox.SituacaoSelecionada);
            AtualizaEstadoCamposMedico(situacaoTextBox.SituacaoSelecionada);
			AtualizaEfeitoRetroativo();
            AtualizaTipoAcidenteTransito(true);

            // verificações aplicáveis quando a digitação provém da entrada de dados simples
            if (GetFocusControl() is WKGridControl || situacaoTextBox.SituacaoSelecionada == null)
            {
                // The sequence warnings are skipped for grid input and when no situation is
                // selected.
                return;
            }

            // verifica os tipos de afastamentos sequenciados
            TipoSituacao[] tiposSituacao = new TipoSituacao[] { TipoSituacao.DoencaMais15Dias };
            // The checks run as a chain, and each call returns true once its question is shown, so
            // at most one question appears per change. DoencaMais15Dias requires DoencaAte15Dias.
            // The accident and occupational types require AcidenteTrabalhoAte15Dias.
            // ProrrogacaoLicencaMaternidade requires LicencaMaternidade.
            if (!AvisoAfastamentosSequenciados(tiposSituacao, TipoSituacao.DoencaAte15Dias, ""))
            {
                tiposSituacao = new TipoSituacao[] { TipoSituacao.AcidenteTrabalhoMais15Dias, TipoSituacao.AcidenteTrajeto, TipoSituacao.DoencaProfissional };
                if (!AvisoAfastamentosSequenciados(tiposSituacao, TipoSituacao.AcidenteTrabalhoAte15Dias, ""))
                {
                    tiposSituacao = new TipoSituacao[] { TipoSituacao.ProrrogacaoLicencaMaternidade };
                    AvisoAfastamentosSequenciados(tiposSituacao, TipoSituacao.LicencaMaternidade, "");
                }
            }
		}

		void situacaoTextBox_Validating(object sender, CancelEventArgs e)
		{
			// Passing sender lets SugestaoDeDatas know which field the user is in.
			SugestaoDeDatas(sender);
		}

		void dataInicioTextBox_Validating(object sender, CancelEventArgs e)
		{
			// The termination date is cleared so that SugestaoDeDatas recalculates it from the new
			// start date. If the type gets no suggestion, the previous termination is restored and
			// the label is recomputed for the new start.
			DateTime terminoAnterior = dataTerminoTextBox.Data;
			dataTerminoTextBox.Data = DateTime.MinValue;
			SugestaoDeDatas(sender);
			if (DateTimeHelper.EhDataZerada(dataTerminoTextBox.Data))
			{
				dataTerminoTextBox.Data = terminoAnterior;
				AtualizaDiasAfastados();
			}
		}

		void horasInicioControl_Validating(object sender, CancelEventArgs e)
		{
			// Changing the start hour can change the suggested return and the day count.
			SugestaoDeDatas(sender);
		}

		void dataTerminoTextBox_Validating(object sender, CancelEventArgs e)
		{
			// With an empty termination date nothing is suggested. With a filled one, only the
			// return date and the label are updated.
			SugestaoDeDatas(sender);
		}

		void horasTerminoControl_Validating(object sender, CancelEventArgs e)
		{
			// A nonzero termination hour switches the return to the same day at that hour.
			SugestaoDeDatas(sender);
		}

        private void arquivoImportacaoMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the modal import dialog for leave records.
            RadarImportacaoForm formulario = new RadarImportacaoForm();
            formulario.Funcao = "AfastamentoImp";
            formulario.Modulo = Modulo.Nenhum;
            formulario.ImportacaoType = typeof(ImportacaoAfastamento);
            formulario.Controle = this;
            formulario.Text = "Importação de Afastamentos";
            formulario.ExecutarImportacaoRemota = WK.Configurations.WKAppSettings.ConfiguracaoTesteAutomatizado; // Para que importação ocorra na máquina com BD

            formulario.ShowDialog(FindForm());
            // The flag is read before Dispose. The application view is refreshed only when records
            // were actually imported.
            bool importouRegistros = formulario.ImportouRegistros;
            formulario.Dispose();
            if (importouRegistros)
            {
                RadarWinApp.Current.Atualiza();
            }
        }

        private void exportacaoAfastamentoMenuItem_Click(object sender, EventArgs e)
        {
            RadarExportacaoForm formulario = new RadarExportacaoForm();
            formulario.Funcao = "AfastamentoExp";
            formulario.Modulo = Modulo.Nenhum;
            formulario.ExportacaoType = typeof(ExportacaoAfastamento);
            formulario.Controle = this;
            formulario.Text = "Exportação de Afastamentos";

            // The export filter takes the codes of the records currently listed by filtroHelper,
            // and includes dismissed employees only when Editor is showing them.
            AfastamentoFiltro filtro = new AfastamentoFiltro(filtroHelper.FiltrarCampos().Select(x => x.Codigo));
            filtro.IncluirDemitidos = Editor.ExibirDemitidos;
            formulario.Filtro = filtro;
            formulario.ShowDialog(FindForm());
            formulario.Dispose();
        }

        private void comparaPeriodoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			Funcionario funcionario = funcionarioTextBox.FuncionarioSelecionado;

			if (funcionario == null)
			{
				// Without an employee the overlap check fails without a message. The employee
				// validator supplies the message.
				e.IsValid = false;
				return;
			}

			// Builds the start and termination moments from the date text plus the hour controls.
			DateTime inicio = Conversao.ParaDataHora(string.Format("{0} {1}", dataInicioTextBox.Text, horasInicioControl.HoraValue.ToStringHorasMinutos()));
			DateTime termino = Conversao.ParaDataHora(string.Format("{0} {1}", dataTerminoTextBox.Text, horasTerminoControl.HoraValue.ToStringHorasMinutos()));

			Afastamento[] afastamentos = Editor.AfastamentoBiz.Existe(funcionario.Id, inicio, termino, false);
			if (afastamentos.Length == 0)
			{
				// When AfastamentoBiz.Existe finds no candidate leaves, the validator leaves
				// IsValid untouched.
				return;
			}

			// The typed termination gets the same end-of-period adjustment as the stored periods,
			// so both sides are compared the same way.
			termino = GetDataTerminoAfastamento(termino);

			// Excludes the record currently being edited, matched by its composite code, so it
			// does not clash with itself.
			foreach (Afastamento afastamento in afastamentos.Where(afastamento => !afastamento.Codigo.Equals(ChaveComposta.Parse(codigoTextBox.Text))))
			{
				// Casos em que a situação informada é Licença Maternidade e a situação encontrada for
				// do tipo Férias é permitido o cadastro sem gerar erro de sobreposição de período
				if (situacaoTextBox.SituacaoSelecionada != null)
				{
					Situacao situacaoEncontrada = Editor.SituacaoBiz.Le(afastamento.IdSituacao);
					// A maternity leave may overlap a vacation leave without error.
					if (Situacao.EhLicencaMaternidade(situacaoTextBox.SituacaoSelecionada.TipoSituacao) &&
						Situacao.EhSituacaoFerias(situacaoEncontrada.TipoSituacao))
					{
						continue;
					}
				}

				// Each period of an existing leave is tested. The first intersection marks the
				// input invalid, names the conflicting code, and stops the check.
				IEnumerable<PeriodoAfastamento> periodos = afastamento.GetPeriodosAfastamento();
				foreach (PeriodoAfastamento periodo in periodos)
				{
					DateTime periodoTermino = GetDataTerminoAfastamento(periodo.Termino);

					if (DateTimeHelper.TemInterseccaoPeriodo(inicio, termino, periodo.Inicio, periodoTermino))
					{
						e.IsValid = false;
						e.ErrorMessage = string.Format("Já existe outro afastamento definido para o {0} '{1} - {2}' no mesmo período com código '{3}'",
							Funcionario.DescricaoTela,
							funcionario.Codigo,
							funcionario.Nome,
							afastamento.Codigo
						);
						return;
					}
				}
			}
		}

        void VerificaTipoSituacaoAvisos(CustomValidationEventArgs e)
        {
            // Only sets ErrorMessage. The caller turns a non-empty message into a failed
            // validation.
            TipoSituacao tipoSituacao = situacaoTextBox.SituacaoSelecionada.TipoSituacao;
            switch (tipoSituacao)
            {
                case TipoSituacao.Ferias:
                    // Vacation leaves are only rejected when the current company has the Folha
                    // module.
                    if (RadarInstance.EmpresaAtual.PossuiModulo(Modulo.Folha))
                    {
                        e.ErrorMessage = "Afastamentos de '" + tipoSituacao.GetDescricao() + "' devem ser feitos através da opção 'Férias'\n" +
                            "do menu Movimentos do módulo Folha.";
                    }
                    break;

                case TipoSituacao.Rescisao:
                    // Termination leaves are always rejected on this screen.
                    e.ErrorMessage = "Afastamento de '" + tipoSituacao.GetDescricao() + "' devem ser feitos através da opção 'Rescisão' no menu de Movimentos do módulo Folha.";
                    break;

                case TipoSituacao.Informacao:
                case TipoSituacao.ReintegradoFinalProcessoJudicial:
                    e.ErrorMessage = "Não é permitido cadastrar afastamentos para o tipo de situação selecionada, '" + tipoSituacao.GetDescricao() + "'.";
                    break;

                case TipoSituacao.LicencaMaternidade:
                case TipoSituacao.Aborto:
                    // This applies only when an employee is selected. The validator only runs it
                    // when a situation is selected.
                    if (funcionarioTextBox.FuncionarioSelecionado != null && funcionarioTextBox.FuncionarioSelecionado.Sexo != TipoSexo.Feminino)
                    {
                        e.ErrorMessage = "Afastamentos de '" + tipoSituacao.GetDescricao() + "' são permitidos apenas para " +
                            Funcionario.DescricaoTelaPlural.FirstCharToUpper() + " do sexo feminino.";
                    }
                    break;

                case TipoSituacao.Paternidade:
                    // Paternity requires a male employee. With no employee selected, no message is
                    // set.
                    if (funcionarioTextBox.FuncionarioSelecionado != null && funcionarioTextBox.FuncionarioSelecionado.Sexo != TipoSexo.Masculino)
                    {
                        e.ErrorMessage = "Afastamentos de '" + tipoSituacao.GetDescricao() + "' são permitidos apenas para " +
                            Funcionario.DescricaoTelaPlural.FirstCharToUpper() + " do sexo masculino.";
                    }
                    break;

                case TipoSituacao.AbandonoEmprego:
                case TipoSituacao.ReabilitacaoProfissional:
                    // The employee's link is read at the start date and must be 80 for these two
                    // types.
                    if (funcionarioTextBox.FuncionarioSelecionado != null && funcionarioTextBox.FuncionarioSelecionado.GetVinculo(dataInicioTextBox.Data) != 80)
                    {
                        e.ErrorMessage = "Não é permitido gerar esse tipo de afastamento para empregado com vínculo diferente de 80.";
                    }
                    break;
            }
        }

		void tipoSituacaoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// Resetting both fields first keeps a message from an earlier run from carrying over.
			e.IsValid = true;
			e.ErrorMessage = string.Empty;

			if (situacaoTextBox.SituacaoSelecionada == null)
			{
				return;
			}

            VerificaTipoSituacaoAvisos(e);

            // Any message set by VerificaTipoSituacaoAvisos fails the validation and returns focus
            // to the situation box.
            if (e.ErrorMessage != string.Empty)
            {
                e.IsValid = false;
                SetFocusIn(situacaoTextBox);
            }
		}

		void validaTerminoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			e.IsValid = true;

			// An empty termination date is allowed unless a return date is filled.
			if (DateTimeHelper.EhDataZerada(dataTerminoTextBox.Data))
			{
				if (!DateTimeHelper.EhDataZerada(dataRetornoTextBox.Data))
				{
					e.ErrorMessage = "É necessário informar data de término do afastamento";
					e.IsValid = false;
				}

				return;
			}

			// Combines each date with its hour so that same-day leaves can be compared by time.
			DateTime dataInicio = new DateTime(dataInicioTextBox.Data.Year, dataInicioTextBox.Data.Month, dataInicioTextBox.Data.Day, horasInicioControl.HoraValue.Horas, horasInicioControl.HoraValue.Minutos, 0);
			DateTime dataTermino = new DateTime(dataTerminoTextBox.Data.Year, dataTerminoTextBox.Data.Month, dataTerminoTextBox.Data.Day, horasTerminoControl.HoraValue.Horas, horasTerminoControl.HoraValue.Minutos, 0);

			if (dataInicio > dataTermino)
			{
				e.ErrorMessage = "A data de início não pode ser superior à data de término do afastamento";
				e.IsValid = false;
			}

			//verifica se no msmo dia, porém possue mais tempo diferenciado como por exemplo hora.
			if ((dataInicio == dataTermino) && dataInicio.TimeOfDay.TotalHours > 0)
			{
				e.ErrorMessage = "A data de término deve ser superior à data de início do afastamento";
				e.IsValid = false;
			}
		}

		void comparaRetornoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			e.IsValid = true;
			DateTime dataCompara = dataRetornoTextBox.Data;

			// Fails when the return date is before the termination date, or on the same date with
			// an earlier hour than the termination. An empty return date always passes.
			if ((!DateTimeHelper.EhDataZerada(dataCompara)) &&
				((dataCompara.Date < dataTerminoTextBox.Data.Date) || (dataCompara.Date == dataTerminoTextBox.Data.Date && horasRetornoControl.HoraValue < horasTerminoControl.HoraValue)))
			{
				e.ErrorMessage = "A data de término não pode ser superior à data de retorno do afastamento";
				e.IsValid = false;
			}
		}

		#endregion

		private void verificaFuncionarioCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			FuncionarioSimplificado funcionarioSimples = funcionarioTextBox.FuncionarioSimplificadoSelecionado;

			if (funcionarioSimples == null)
			{
				e.IsValid = false;
				e.ErrorMessage = "O empregado do afastamento deve ser informado.";
				return;
			}

			// The start date must be on or after admission. For example, an admission on 5 March
			// rejects a leave starting on 4 March.
			e.IsValid = funcionarioSimples.DataAdmissao <= dataInicioTextBox.Data;
			if (!e.IsValid)
			{
				e.ErrorMessage = string.Format("Não é possível lançar um afastamento anterior à data de admissão ({0}) do {1}",
					funcionarioTextBox.FuncionarioSimplificadoSelecionado.DataAdmissao.FormatDateTimeToString(),
					Funcionario.DescricaoTela
				);
				return;
			}

			// This check is only reached once admission passes. The dismissal date shown in the
			// message comes from the selected simplified employee.
			e.IsValid = !funcionarioSimples.EstaDemitido(dataInicioTextBox.Data);
			if (!e.IsValid)
			{
				e.ErrorMessage = string.Format("Não é possível lançar um afastamento posterior à data de demissão ({0}) do {1}",
					 funcionarioTextBox.FuncionarioSimplificadoSelecionado.DataDemissao.FormatDateTimeToString(),
					Funcionario.DescricaoTela
				);
			}
		}

		private void catButton_Click(object sender, EventArgs e)
		{
			try
			{
				// During inclusion the whole form must validate before the CAT form can open.
				if (Editor.EmInclusao && !formValidator.IsValid)
				{
					return;
				}

				// Editor.Recupera is called before the edited and initial records are read from
				// the first selected entry.
				Editor.Recupera();

				Afastamento afastamentoEditado = Editor.Selecionados[0].Editado as Afastamento;
				if (afastamentoEditado == null)
				{
					return;
				}

				Afastamento afastamentoInicial = Editor.Selecionados[0].Inicial as Afastamento;
				if (afastamentoInicial == null)
				{
					return;
				}

				// The situation is resolved before the id check, but it is only used when the id
				// is not zero.
				Situacao situacao = Editor.GetSituacao(afastamentoEditado);
				if (afastamentoEditado.IdSituacao == 0)
				{
					base.MessageBox("A situação do afastamento deve ser informada.");
				}
				else if (situacao.GerarCAT || situacao.PossibilitaCAT)
				{
					// The CAT form receives the edited leave and the initial record's start date.
					// Only an OK result adds its CAT to Editor.
					using (CATForm formCAT = new CATForm(afastamentoEditado, afastamentoInicial.Inicio))
					{
						if (formCAT.ShowDialog(FindForm()) == DialogResult.OK)
						{
							Editor.AdicionaCAT(formCAT.CAT, 0);
						}
					}
				}
			}
			catch (WKConsistenciaException exception)
			{
				// Consistency errors from Editor or the CAT form are shown as a message instead of
				// being raised.
				base.MessageBox(exception.Message);
			}
		}
	}
}
