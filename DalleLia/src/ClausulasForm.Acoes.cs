/*
 * Edits the clauses of a collective agreement in a window. Every change is made on
 * newConvencaoColetiva, and oldConvencaoColetiva is what Cancelar copies back into it. Each list's
 * ItensEditor raises an Acao event. Its handler passes its grid, binder, validator, incidences
 * control and two lambdas to AcaoClausula. AcaoClausula moves fields between the controls and the
 * clause, adds, replaces or removes the clause on the agreement, sets clausulaFoiAlterada and
 * refreshes the grid through RecarregaClausulas. The grids' LoadCellStyle handlers build each
 * cell's text from its clause, and the validator and change handlers keep dependent fields
 * consistent. OK copies the fields outside the lists into the agreement, but only once the
 * transport voucher check passes.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;

namespace DalleLia
{
	/// <summary>
	/// The handlers of the clauses window that its designer code wires: the tabs of the running
	/// module, each clause list (Adicionar, Alterar, Remover through its ItensEditor, the fields
	/// through its binder and the incidences through its IncidenciasUserControl), the grids'
	/// texts, the validators' rules, and OK and Cancelar.
	/// </summary>
	public partial class ClausulasForm
	{
		#region Abas e botões

		/// <summary>
		/// Shows the tabs of the running module, grouped as the copy of clauses groups them: Folha's
		/// (salaries, additionals, averages, indemnities, stability, discounts, notice, advance,
		/// transport voucher, Diversos) or Ponto's (Diversos, banks of hours, union agreements); the
		/// Diversos tab gets the module's own fields.
		/// </summary>
		private void MontaTabPages()
		{
			// The module decides both which tabs stay and which Diversos control is built below.
			bool ponto = RadarInstance.Modulo == Modulo.Ponto;
			TabPage[] folha = { salariosTabPage, adicionaisTabPage, mediasTabPage, indenizacoesTabPage, estabilidadeTabPage, descontosTabPage, avisoPrevioTabPage, adtoSalarialTabPage, valeTransporteTabPage };
			TabPage[] somentePonto = { bancosDeHorasTabPage, acordosSindicaisTabPage };
			// The condition picks the set to remove, not to keep. In Ponto the nine Folha tabs go,
			// and otherwise the bank-of-hours and union-agreement tabs go.
			foreach (TabPage pagina in ponto ? folha : somentePonto)
				wkTabControl.TabPages.Remove(pagina);

			// The designer's Diversos control is swapped for the module's own. The replacement
			// takes the same parent, location and tab order, so the layout and tab navigation do
			// not change.
			Control pai = diversosBaseUserControl.Parent;
			Point posicao = diversosBaseUserControl.Location;
			int ordem = diversosBaseUserControl.TabIndex;
			pai.Controls.Remove(diversosBaseUserControl);
			// The old control is disposed here because, once out of its parent's Controls, it is
			// no longer disposed along with the form.
			diversosBaseUserControl.Dispose();
			diversosBaseUserControl = ponto ? (DiversosBaseUserControl)new DiversosPontoUserControl(posicao, ordem, false) : new DiversosFolhaUserControl(posicao, ordem);
			// diversosControl must point at the same new control as diversosBaseUserControl, or it
			// would still refer to the disposed one.
			diversosControl = diversosBaseUserControl;
			pai.Controls.Add(diversosBaseUserControl);
			// Runs after the tabs are removed, so the first tab left in this module is the one
			// selected.
			wkTabControl.SelectFirstTabPage();
		}

		/// <summary>Hands the agreement back with the fields that are no list, and closes.</summary>
		private void okButton_Click(object sender, EventArgs e)
		{
			// On a failed voucher check nothing is written to the agreement, and the form stays
			// open because DialogResult is not set.
			if (!valeTransporteFormValido())
				return;
			// The Diversos control returns an agreement built from its module-specific fields, and
			// CopiaDe brings it in first. The assignments below therefore win for any property
			// both set.
			ConvencaoColetiva convencao = diversosBaseUserControl.GetCamposEspecificos(newConvencaoColetiva);
			newConvencaoColetiva.CopiaDe(convencao);

			newConvencaoColetiva.IdPisoEstadual = pisoEstadualTextBox.IdPisoEstadual;
			newConvencaoColetiva.ProporcionalizarPisoEstadual = pisoProporcionalCheckBox.Checked;
			// With the box unchecked the combo is ignored and Salario is stored as the base.
			newConvencaoColetiva.ValorBaseIndenizacaoArt477 = indenizacaoArt477CheckBox.Checked ? indenizacaoArt477ValorBaseComboBox.TipoValorBaseSelecionado : TipoValorBase.Salario;
			// Unchecked, the benefits chosen in the combo are dropped and Nenhum is stored.
			newConvencaoColetiva.TipoBeneficioDescontoFerias = considerarDescontoBeneficioFeriasCheckBox.Checked ? tipoBeneficioDescontoFeriasComboBox.ItensSelecionados : TipoBeneficioDescontoFerias.Nenhum;
			newConvencaoColetiva.ConsiderarAvisoPrevioReavido13oFerias = considerarApuracaoCheckBox.Checked;
			newConvencaoColetiva.TipoReajusteSalarialRescisaoComplementar = tipoReajusteSalarialRescisaoComplementarCheckableTextBox.ItensSelecionados;
			newConvencaoColetiva.EventosReajusteProjecaoAvisoPrevio = rubricaTextBox.GetIdsSelecionados<ushort>().ToArray();
			newConvencaoColetiva.ConsiderarValoresSobreDiasAposReajusteSalarial = considerarValoresDiasAposReajSalCheckBox.Checked;

			// Night hours: an end before the start crosses midnight and is kept plus 24 hours.
			TimeSpan inicio = iniHorarioNoturnoTextBox.HoraValue.ToTimeSpan();
			// Example: a start of 22:00 and an end of 05:00 gives 05:00 < 22:00, so the end stored
			// is 1.05:00 (29 hours). An end equal to the start is stored unchanged.
			TimeSpan fim = fimHorarioNoturnoTextBox.HoraValue.ToTimeSpan();
			newConvencaoColetiva.InicioHorarioNoturno = inicio;
			newConvencaoColetiva.FimHorarioNoturno = fim < inicio ? fim.Add(TimeSpan.FromDays(1)) : fim;
			newConvencaoColetiva.IdTabelaFeriados = tabelasFeriadosComboBox.IdTabelaSelecionada;
			newConvencaoColetiva.ConsiderarHorasNoturnasComoDiurnas = considerarHoraNotComoDiuCheckBox.Checked;
			newConvencaoColetiva.ConsiderarHorasNoturnasFinalJornada = considerarHorasNoturnasFinalJornada.Checked;
			newConvencaoColetiva.ConsiderarSumula60 = considerarSumula60CheckBox.Checked;
			// The checkbox is stored as the number 1 when checked and 0 otherwise.
			newConvencaoColetiva.ProporcaoHoraNoturna = considerarHoraNotComo60CheckBox.Checked ? 1 : 0;
			newConvencaoColetiva.ConsiderarHoraNotComoDiuHorarioMisto = considerarHoraNotComoDiuHorarioMistoCheckBox.Checked;
			newConvencaoColetiva.MinimoNoturnoProrrogacao = minNotProrrogadoTextBox.HoraValue.ToTimeSpan();

			// The voucher fields below are set on the object returned by ParametrosCalculoVT.
			ParametrosCalculoVT vt = newConvencaoColetiva.ParametrosCalculoVT;
			vt.PercentualVT = percentualVTTextBox.Valor;
			vt.TipoCalculoDescontoVT = tipoCalcDescValeTranspComboBox.TipoCalculoDescontoValeTransporte;
			vt.ProporcionalizarVT = propVTCheckBox.Checked;
			// Every situation ticked is kept as none (all of them count).
			vt.Situacoes = tipoSituacaoCheckableTextBox.TodosSelecionados ? new System.Collections.Generic.List<TipoSituacao>()
				: tipoSituacaoCheckableTextBox.Selecionados.ToList();
			vt.DescontoVTEventoUnico = descontarVTUnicoEventoCheckBox.Checked;
			vt.DemonstrarValorTotalValeTransporte = demonstrarTotalVTCheckBox.Checked;

			// Setting DialogResult on the modal form closes it with OK; this is reached only after
			// every field above is written.
			DialogResult = DialogResult.OK;
		}

		private bool valeTransporteFormValido()
		{
			// Reads the validator's current IsValid; the rule itself is
			// valeTransporteCustomValidator_CustomValidation (0 to 6).
			if (valeTransporteCustomValidator.IsValid)
				return true;
			// Shows the validator's own message under the window title, and returns false so OK
			// stops.
			MessageBox(valeTransporteCustomValidator.ErrorMessage, "Radar Empresarial");
			return false;
		}

		/// <summary>Puts the agreement back as it came (the lists edit it in place) and closes.</summary>
		private void CancelarButton_Click(object sender, EventArgs e)
		{
			// Must run before closing, because AcaoClausula added, replaced and removed clauses
			// directly on newConvencaoColetiva.
			newConvencaoColetiva.CopiaDe(oldConvencaoColetiva);
			// Clears the flag that AcaoClausula sets on every successful include, change or
			// removal.
			clausulaFoiAlterada = false;
			DialogResult = DialogResult.Cancel;
		}

		#endregion

		#region Listas de cláusulas

		/// <summary>
		/// The steps of a clause list: Editar shows the clause (binder, mostra, incidences),
		/// LimparEdicao takes the fields into it, Incluir and Alterar add or replace it once the
		/// tab's validators pass, Remover takes it out; the grid shows the agreement's clauses of T.
		/// </summary>
		private void AcaoClausula<T>(ItensEditorEventArgs e, ItensEditor editor, WKGrid grid, FormDataBinder binder, FormValidator validator,
			IncidenciasUserControl incidencias, Action<T> mostra, Action<T> recupera) where T : ClausulaConvencao
		{
			// The cast gives null when the object in edit is not a T. Editar and LimparEdicao then
			// do nothing, and Incluir or Alterar return without touching the agreement.
			T clausula = e.ObjetoEmEdicao as T;
			switch (e.Acao)
			{
				case TipoAcaoItensEditor.Editar:
					if (clausula == null)
						return;
					// The binder, mostra and incidencias arguments are each optional and skipped
					// when null. For example, stability and advance lists pass no binder, and
					// averages passes no incidences control.
					if (binder != null)
						binder.Mostra(clausula);
					if (mostra != null)
						mostra(clausula);
					if (incidencias != null)
						incidencias.SetIncidencias(((ClausulaComIncidencia)(object)clausula).Incidencias);
					break;

				// LimparEdicao goes the other way, from the controls into the clause. The binder
				// runs first, so recupera overrides any property both write, and the incidences
				// come last.
				case TipoAcaoItensEditor.LimparEdicao:
					if (clausula == null)
						return;
					if (binder != null)
						binder.Recupera(clausula);
					if (recupera != null)
						recupera(clausula);
					if (incidencias != null)
						((ClausulaComIncidencia)(object)clausula).Incidencias = incidencias.Incidencias;
					break;

				case TipoAcaoItensEditor.Incluir:
				case TipoAcaoItensEditor.Alterar:
					// With no validator the clause is always accepted; with one, a failing rule
					// leaves the agreement and the grid as they were.
					if (clausula == null || (validator != null && !validator.IsValid))
						return;
					try
					{
						// Incluir adds the clause and Alterar replaces the one already held. A
						// WKConsistenciaException is shown, and the return skips both the flag and
						// the reload.
						if (e.Acao == TipoAcaoItensEditor.Incluir)
							newConvencaoColetiva.AdicionaClausula(clausula);
						else
							newConvencaoColetiva.AtualizaClausula(clausula);
					}
					catch (WKConsistenciaException ex)
					{
						MessageBox(ex.Message, "Radar Empresarial");
						return;
					}
					// Set only after the agreement accepted the clause, so a refused clause does
					// not count as a change.
					clausulaFoiAlterada = true;
					RecarregaClausulas<T>(editor, grid);
					break;

				case TipoAcaoItensEditor.Remover:
					// Removal goes by the clause's Codigo, not by reference, and then refreshes
					// the same way as an include.
					newConvencaoColetiva.RemoveClausula(clausula.Codigo);
					clausulaFoiAlterada = true;
					RecarregaClausulas<T>(editor, grid);
					break;
			}
		}

		private void RecarregaClausulas<T>(ItensEditor editor, WKGrid grid) where T : ClausulaConvencao
		{
			// The grid is rebound to the agreement's current clauses of T, so it shows what
			// AdicionaClausula, AtualizaClausula or RemoveClausula left.
			grid.DataSource = newConvencaoColetiva.GetClausulas<T>();
			grid.Reload();
			// OnInclusao is called on the editor only after the grid has been reloaded.
			editor.OnInclusao();
		}

		private void reajusteSalarialItensEditor_Acao(object sender, ItensEditorEventArgs e)
		{
			AcaoClausula<ClausulaReajusteSalarial>(e, reajusteSalarialItensEditor, reajustesGrid, reajustesFormDataBinder, reajusteFormValidator, salariosReajusteIncidenciasUserControl,
				c =>
				{
					reajusteValorTextBox.TipoValor = c.TipoReajuste;
					reajusteValorTextBox.Valor = c.ValorReajuste;
					historicoTextBox.IdHistorico = c.IdHistorico;
					complementoHistoricoTextBox.Text = c.ComplementoHistorico;
				},
				c =>
				{
					c.TipoReajuste = reajusteValorTextBox.TipoValor;
					c.IdHistorico = historicoTextBox.IdHistorico;
					c.ComplementoHistorico = complementoHistoricoTextBox.Text;
				});
		}

		private void pisosItensEditor_Acao(object sender, ItensEditorEventArgs e)
		{
			AcaoClausula<ClausulaPisoSalarial>(e, pisosItensEditor, pisoGrid, pisoFormDataBinder, pisoFormValidator, salariosPisoIncidenciasUserControl,
				c => tipoPisoSalarialComboBox.TipoPisoSalarialSelecionado = c.TipoPisoSalarial,
				c => c.TipoPisoSalarial = tipoPisoSalarialComboBox.TipoPisoSalarialSelecionado);
		}

		private void indenizacaoItensEditor_Acao(object sender, ItensEditorEventArgs e)
		{
			AcaoClausula<ClausulaIndenizacao>(e, indenizacaoItensEditor, indenizacoesGrid, indenizacoesFormDataBinder, indenizacoesFormValidator, indenizacoesIncidenciasUserControl,
				c =>
				{
					tipoValorBaseComboBox.TipoValorBaseSelecionado = c.ValorBase;
					valorIndenizacaoValorTextBox.TipoValor = c.TipoValor;
					valorIndenizacaoValorTextBox.Valor = c.Valor;
					// A factor or vacation-day count of 0 is shown as an empty box. Reading back
					// through Conversao turns the empty box into 0 again.
					fatorIndenizacaoTextBox.Text = c.Fator == 0 ? string.Empty : c.Fator.ToString();
					diasFeriasTextBox.Text = c.DiasFerias == 0 ? string.Empty : c.DiasFerias.ToString();
					minimoTextBox.Valor = c.Minimo;
					tetoIndenizacaoTextBox.Valor = c.Teto;
					// Shows or hides the panels by the base and value kind just loaded; recupera
					// calls it again after reading the fields back.
					MostraPainelIndenizacao();
				},
				c =>
				{
					c.ValorBase = tipoValorBaseComboBox.TipoValorBaseSelecionado;
					c.TipoValor = valorIndenizacaoValorTextBox.TipoValor;
					c.Valor = valorIndenizacaoValorTextBox.Valor;
					c.Fator = Conversao.ParaDecimal(fatorIndenizacaoTextBox.Text);
					c.DiasFerias = Conversao.ParaUshort(diasFeriasTextBox.Text);
					c.Minimo = minimoTextBox.Valor;
					c.Teto = tetoIndenizacaoTextBox.Valor;
					MostraPainelIndenizacao();
				});
		}

		/// <summary>The vacation days when the motive's base is the vacation's; else the value and its base.</summary>
		private void MostraPainelIndenizacao()
		{
			// Only a base of BaseCalculoFerias shows the vacation-days panel, while the value
			// panel is always visible.
			bool ferias = tipoValorBaseComboBox.TipoValorBaseSelecionado == TipoValorBase.BaseCalculoFerias;
			indenizacaoFeriasPanel.Visible = ferias;
			indenizacaoValorPanel.Visible = true;
			// A percentage takes no factor, so the factor box is disabled for Percentual and
			// enabled for any other value kind.
			fatorIndenizacaoTextBox.Enabled = valorIndenizacaoValorTextBox.TipoValor != TipoValor.Percentual;
			// The days and the factor are asked only where their fields apply.
			indenizacaoDiasFeriasNumericValidator.Enabled = ferias;
			indenizacaoFatorNumericValidator.Enabled = fatorIndenizacaoTextBox.Enabled;
		}

		private void adicionaisItensEditor_Acao(object sender, ItensEditorEventArgs e)
		{
			// Handles clearing for additionals whose kind has a panel (yearly, anniversary,
			// other). The clause is rebuilt so AcaoClausula fills the common fields on top of the
			// panel's own.
			if (e.Acao == TipoAcaoItensEditor.LimparEdicao && adicionalControl is IUserControlBindable)
			{
				// A copy of the clause of the additional's kind with its panel's fields as shown (months,
				// limit, start) takes the common fields; giving the panel a clause would clear them.
				IUserControlBindable painel = (IUserControlBindable)adicionalControl;
				// Clone keeps the panel's current fields, and the Codigo of the object in edit is
				// copied so Alterar still finds the clause. Both the panel and the event get the
				// clone.
				ClausulaComIncidencia nova = (ClausulaComIncidencia)((ICloneable)painel.ClausulaEditada).Clone();
				nova.Codigo = ((ClausulaConvencao)e.ObjetoEmEdicao).Codigo;
				painel.ClausulaEditada = nova;
				e.ObjetoEmEdicao = nova;
			}
			else if (e.Acao == TipoAcaoItensEditor.LimparEdicao && !(e.ObjetoEmEdicao is ClausulaAdicionalPadrao))
			{
				// Without a panel, an object that is not already a ClausulaAdicionalPadrao is
				// replaced by a new one carrying the same Codigo.
				ClausulaAdicionalPadrao padrao = new ClausulaAdicionalPadrao { Codigo = ((ClausulaConvencao)e.ObjetoEmEdicao).Codigo };
				e.ObjetoEmEdicao = padrao;
			}
			// A panel's own ValidaControles must pass before AcaoClausula runs its tab validator.
			// On failure nothing is added or changed.
			if ((e.Acao == TipoAcaoItensEditor.Incluir || e.Acao == TipoAcaoItensEditor.Alterar) && adicionalControl is IUserControlBindable
				&& !((IUserControlBindable)adicionalControl).ValidaControles(e.Acao))
				return;

			AcaoClausula<ClausulaAdicional>(e, adicionaisItensEditor, adicionaisGrid, adicionaisFormDataBinder, adicionaisFormValidator, adicionaisIncidenciasUserControl,
				c =>
				{
					// The additional is read by the clause's id; when it is not found the
					// selection is set to null.
					Adicional adicional = new AdicionalBiz(RadarInstance.EmpresaAtual).Le(c.IdAdicional);
					adicionalTextBox.ObjetosSelecionados = adicional == null ? null : new ArrayList { adicional };
					valorAdicionalTextBox.TipoValor = c.TipoValor;
					valorAdicionalTextBox.Valor = c.Valor;
					basesCalculoUserControl.Eventos = c.BasesCalculo;
					// The panel is built from the kind stored in the clause, and it must exist
					// before the test below.
					MontaPainelAdicional(c.TipoAdicional);
					// The panel receives the clause only when the clause is of the panel's
					// TipoClausula, so a clause of another kind is never handed to it.
					if (adicionalControl is IUserControlBindable && ((IUserControlBindable)adicionalControl).TipoClausula.IsInstanceOfType(c))
						((IUserControlBindable)adicionalControl).ClausulaEditada = (ClausulaComIncidencia)c;
				},
				c =>
				{
					Adicional adicional = new AdicionalBiz(RadarInstance.EmpresaAtual).Le(adicionalTextBox.IdAdicional);
					c.IdAdicional = adicionalTextBox.IdAdicional;
					// An id with no additional behind it is stored as NaoAplica.
					c.TipoAdicional = adicional == null ? TipoAdicional.NaoAplica : adicional.TipoAdicional;
					c.TipoValor = valorAdicionalTextBox.TipoValor;
					c.BasesCalculo = basesCalculoUserControl.Eventos;
				});
		}

		/// <summary>The panel of the fields of the additional's kind (yearly, anniversary, other), beside the list.</summary>
		private void MontaPainelAdicional(TipoAdicional tipo)
		{
			// Anuenio and SupportPlanANS share the yearly panel, PremioAniversario and Outros have
			// their own, and every other kind gets no panel (null).
			Type tipoPainel = tipo == TipoAdicional.Anuenio || tipo == TipoAdicional.SupportPlanANS ? typeof(AdicionalAnuidadeUserControl)
				: tipo == TipoAdicional.PremioAniversario ? typeof(AdicionalPremioAniversarioUserControl)
				: tipo == TipoAdicional.Outros ? typeof(AdicionalOutroUserControl) : null;
			// A panel of the same type is kept as it is, so its fields are not cleared when the
			// kind does not change.
			if (adicionalControl != null && adicionalControl.GetType() == tipoPainel)
				return;
			if (adicionalControl != null)
			{
				// The old panel is removed and disposed, and the field is set to null before any
				// new one is made. A kind with no panel therefore leaves adicionalControl null.
				panelAdicionais.Controls.Remove(adicionalControl);
				adicionalControl.Dispose();
				adicionalControl = null;
			}
			if (tipoPainel == null)
				return;
			adicionalControl = (UserControl)Activator.CreateInstance(tipoPainel);
			// The panel is placed at the additional box's left edge, 6 pixels below the ceiling
			// box.
			adicionalControl.Location = new Point(adicionalTextBox.Left, tetoTextBox.Bottom + 6);
			panelAdicionais.Controls.Add(adicionalControl);
		}

		private void adicionalTextBox_RegistroChanged(object sender, EventArgs e)
		{
			Adicional adicional = new AdicionalBiz(RadarInstance.EmpresaAtual).Le(adicionalTextBox.IdAdicional);
			MontaPainelAdicional(adicional == null ? TipoAdicional.NaoAplica : adicional.TipoAdicional);
			// The additional's default kind and value are proposed only while the value is 0, so a
			// value already typed is kept.
			if (adicional != null && valorAdicionalTextBox.Valor == 0)
			{
				valorAdicionalTextBox.TipoValor = adicional.TipoValor;
				valorAdicionalTextBox.Valor = adicional.Valor;
			}
		}

		private void estabilidadeItensEditor_Acao(object sender, ItensEditorEventArgs e)
		{
			AcaoClausula<ClausulaEstabilidade>(e, estabilidadeItensEditor, estabilidadeGrid, null, estabilidadeFormValidator, estabilidadeIncidenciasUserControl,
				c =>
				{
					situacaoTextBox.IdSituacao = c.IdSituacao;
					estabilidadeUserControl.Estabilidade = c.Estabilidade;
				},
				c =>
				{
					c.IdSituacao = situacaoTextBox.IdSituacao;
					c.Estabilidade = estabilidadeUserControl.Estabilidade;
				});
		}

		private void descontoItensEditor_Acao(object sender, ItensEditorEventArgs e)
		{
			AcaoClausula<ClausulaDesconto>(e, descontoItensEditor, descontoGrid, descontoFormDataBinder, descontoFormValidator, descontosIncidenciasUserControl,
				c =>
				{
					tipoDescontoClausulaComboBox.TipoDescontoSelecionado = c.TipoDesconto;
					descontoTipoValorBaseComboBox.TipoValorBaseSelecionado = c.BaseCalculo;
					valorDescontoTextBox.TipoValor = c.TipoValor;
					valorDescontoTextBox.Valor = c.Desconto;
					adicionaisCheckBox.ItensSelecionados = c.Adicionais;
					formaDescontoDiasRadioButton.Checked = c.TipoFormaDescontoTaxaAssistencial == TipoFormaDesconto.Dias;
					formaDescontoValorRadioButton.Checked = !formaDescontoDiasRadioButton.Checked;
					HabilitaFormaDesconto();
				},
				c =>
				{
					c.TipoDesconto = tipoDescontoClausulaComboBox.TipoDescontoSelecionado;
					c.BaseCalculo = descontoTipoValorBaseComboBox.TipoValorBaseSelecionado;
					c.TipoValor = valorDescontoTextBox.TipoValor;
					c.Adicionais = adicionaisCheckBox.ItensSelecionados;
					// The discount form (days or value) is stored from the radio buttons. The
					// lines below zero the field the other form uses.
					c.TipoFormaDescontoTaxaAssistencial = formaDescontoDiasRadioButton.Checked ? TipoFormaDesconto.Dias : TipoFormaDesconto.Valor;
					// A discount by days has no value, and one by value no days.
					if (formaDescontoDiasRadioButton.Checked)
						c.Desconto = 0;
					else
						c.DiasTrabalho = 0;
				});
		}

		private void HabilitaFormaDesconto()
		{
			bool dias = formaDescontoDiasRadioButton.Checked;
			diasTrabalhoTextBox.Enabled = dias;
			valorDescontoTextBox.Enabled = !dias;
			// The base combo is enabled only for a discount by value that is a percentage; by days
			// or by a fixed amount it is disabled.
			descontoTipoValorBaseComboBox.Enabled = !dias && valorDescontoTextBox.TipoValor == TipoValor.Percentual;
		}

		private void adtoSalarialItensEditor_Acao(object sender, ItensEditorEventArgs e)
		{
			AcaoClausula<ClausulaAdiantamentoSalarial>(e, adtoSalarialItensEditor, adtoSalarialGrid, null, adtoSalarialFormValidator, adtoSalarialIncidenciasUserControl,
				c => adiantamentoSalarialUserControl.AdiantamentoSalarial = c.AdiantamentoSalarial,
				c => c.AdiantamentoSalarial = adiantamentoSalarialUserControl.AdiantamentoSalarial);
		}

		private void avisoPrevioItensEditor_Acao(object sender, ItensEditorEventArgs e)
		{
			AcaoClausula<ClausulaAvisoPrevio>(e, avisoPrevioItensEditor, avisoPrevioGrid, avisoPrevioFormDataBinder, avisoPrevioFormValidator, avisoPrevioIncidenciasUserControl,
				c => tipoAvisoPrevioClausulaComboBox.TipoAvisoPrevioSelecionado = c.TipoAvisoPrevio,
				c => c.TipoAvisoPrevio = tipoAvisoPrevioClausulaComboBox.TipoAvisoPrevioSelecionado);
		}

		private void mediasItensEditor_Acao(object sender, ItensEditorEventArgs e)
		{
			AcaoClausula<ClausulaMedias>(e, mediasItensEditor, mediasGrid, mediasFormDataBinder, mediasFormValidator, null,
				c =>
				{
					tipoMediaComboBox.TipoMediaSelecionado = c.TipoMedia;
					tipoValorMediaComboBox.Text = c.TipoValorEvento.GetDescricao();
					tipoPeriodoMediasComboBox.TipoPeriodoMediasSelecionado = c.TipoPeriodoMedias;
				},
				c =>
				{
					c.TipoMedia = tipoMediaComboBox.TipoMediaSelecionado;
					c.TipoValorEvento = tipoValorMediaComboBox.SelectedItem is TipoValorEvento ? (TipoValorEvento)tipoValorMediaComboBox.SelectedItem : default(TipoValorEvento);
					c.TipoPeriodoMedias = tipoPeriodoMediasComboBox.TipoPeriodoMediasSelecionado;
				});
		}

		private void diversosItensEditor_Acao(object sender, ItensEditorEventArgs e)
		{
			AcaoClausula<DiversosLicencaRemuneradaFerias>(e, diversosItensEditor, diversosGrid, null, diversosFormValidator, diversosIncidenciasUserControl,
				c => tipoDiversosClausulaComboBox.TipoDiversosSelecionado = c.TipoDiversos,
				c => c.TipoDiversos = tipoDiversosClausulaComboBox.TipoDiversosSelecionado);
		}

		private void bancosDeHorasItensEditor_Acao(object sender, ItensEditorEventArgs e)
		{
			AcaoClausula<ClausulaBancoDeHoras>(e, bancosDeHorasItensEditor, bancosDeHorasGrid, null, bancoFormValidator, bancoDeHorasIncidenciasUserControl,
				c =>
				{
					// Busca loads every bank of the company and the matching id is picked; the box
					// shows the bank's Codigo, or is empty when none matches.
					BancoDeHoras banco = new BancoDeHorasBiz(RadarInstance.EmpresaAtual).Busca().FirstOrDefault(b => b.Id == c.IdBancoDeHoras);
					bancoDeHorasTextBox.Text = banco == null ? string.Empty : banco.Codigo.ToString();
					iniVigenciaBHTextBox.Data = c.InicioVigencia;
					fimVigenciaBHTextBox.Data = c.FimVigencia;
				},
				c =>
				{
					// The box holds a bank's code, and Existe looks it up by that code. When there
					// is no match the clause gets id 0.
					BancoDeHoras banco = new BancoDeHorasBiz(RadarInstance.EmpresaAtual).Existe(Conversao.ParaUshort(bancoDeHorasTextBox.Text));
					c.IdBancoDeHoras = banco == null ? (ushort)0 : banco.Id;
					c.InicioVigencia = iniVigenciaBHTextBox.Data;
					c.FimVigencia = fimVigenciaBHTextBox.Data;
				});
		}

		private void acordoSindicalItensEditor_Acao(object sender, ItensEditorEventArgs e)
		{
			AcaoClausula<ClausulaAcordoSindical>(e, acordoSindicalItensEditor, acordoSindicalGrid, null, acordoSindicalFormValidator, acordoSindicalIncidenciasUserControl,
				c =>
				{
					dataAcordoRealizadoTextBox.Data = c.DataAcordo;
					motivoAcordoComboBox.MotivoSelecionado = c.MotivoAcordoSindical;
					diaTrabalhadoTextBox.Data = c.DiaTrabalhado;
					diaFolgaTextBox.Data = c.DiaFolga;
					percentualHEAcordoCheckBox.Checked = c.PercentualHEOriginal;
					observacaoAcordoTextBox.Text = c.Observacao;
				},
				c =>
				{
					c.DataAcordo = dataAcordoRealizadoTextBox.Data;
					c.MotivoAcordoSindical = motivoAcordoComboBox.MotivoSelecionado;
					c.DiaTrabalhado = diaTrabalhadoTextBox.Data;
					c.DiaFolga = diaFolgaTextBox.Data;
					c.PercentualHEOriginal = percentualHEAcordoCheckBox.Checked;
					c.Observacao = observacaoAcordoTextBox.Text;
				});
		}

		#endregion

		#region Textos das listas

		private static string Data(DateTime data)
		{
			// DateTime.MinValue stands for a date not given and shows as an empty cell.
			return data == DateTime.MinValue ? string.Empty : data.FormatDateTimeToString();
		}

		private static string Valor(decimal valor, TipoValor tipo)
		{
			// Formats the value with StringHelper's two-place formatting, and adds a % after it
			// only for Percentual.
			return StringHelper.FormatDecimalToString(valor, 2) + (tipo == TipoValor.Percentual ? "%" : string.Empty);
		}

		private static string SimNao(bool valor)
		{
			// Yes and No in the window's language, for the grids' boolean columns.
			return valor ? "Sim" : "Não";
		}

		private void reajustesGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			// Each handler runs per cell. A row whose data is not that list's clause type keeps
			// its default text.
			ClausulaReajusteSalarial c = e.DataSource as ClausulaReajusteSalarial;
			if (c == null)
				return;
			if (e.Column == admitidosGridColumn)
				e.Style.Text = Data(c.DataAdmissao);
			else if (e.Column == dataReajusteGridColumn)
				e.Style.Text = Data(c.DataReajuste);
			else if (e.Column == tipoReajusteGridColumn)
				e.Style.Text = c.TipoReajuste == TipoValor.Percentual ? "Percentual" : "Valor";
			else if (e.Column == tipoSalarioGridColumn)
				e.Style.Text = c.TipoSalario.GetDescricao();
			else if (e.Column == reajusteGridColumn)
				e.Style.Text = Valor(c.ValorReajuste, c.TipoReajuste);
			else if (e.Column == pisoSalarialGridColumn)
				e.Style.Text = SimNao(c.ManterPisoSalarial);
			else if (e.Column == aplicarArredondamentoGridColumn)
				e.Style.Text = SimNao(c.AplicarArredondamento);
			else if (e.Column == incidenciasReajusteGridColumn)
				e.Style.Text = c.DescricaoIncidencias;
			else if (e.Column == motivoGridColumn)
				e.Style.Text = c.MotivoReajuste.GetDescricao();
		}

		private void pisoGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			ClausulaPisoSalarial c = e.DataSource as ClausulaPisoSalarial;
			if (c == null)
				return;
			if (e.Column == pisoGridColumn)
				e.Style.Text = c.TipoPisoSalarial.GetDescricao() + ": " + StringHelper.FormatDecimalToString(c.ValorPiso, 2);
			else if (e.Column == proporcionalGridColumn)
				e.Style.Text = SimNao(c.Proporcional);
			else if (e.Column == incidenciaGridColumn)
				e.Style.Text = c.DescricaoIncidencias;
		}

		private void indenizacoesGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			ClausulaIndenizacao c = e.DataSource as ClausulaIndenizacao;
			if (c == null)
				return;
			if (e.Column == codigoMotivoGridColumn)
				e.Style.Text = c.CodigoMotivoRescisao;
			else if (e.Column == motivoIndenizacaoGridColumn)
			{
				// The rescission motive is read by the clause's code for each cell of this column;
				// an unknown code shows empty.
				MotivoRescisao motivo = MotivoRescisaoBiz.Le(c.CodigoMotivoRescisao);
				e.Style.Text = motivo == null ? string.Empty : motivo.Descricao;
			}
			else if (e.Column == incidenciasIndenizacaoGridColumn)
				e.Style.Text = c.DescricaoIncidencias;
		}

		private void adicionaisGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			ClausulaAdicional c = e.DataSource as ClausulaAdicional;
			if (c == null)
				return;
			if (e.Column == codigoAdicionalGridColumn)
			{
				Adicional adicional = new AdicionalBiz(RadarInstance.EmpresaAtual).Le(c.IdAdicional);
				e.Style.Text = adicional == null ? string.Empty : adicional.Codigo.ToString();
			}
			else if (e.Column == tipoGridColumn)
				e.Style.Text = c.TipoAdicional.GetDescricao();
			else if (e.Column == valorGridColumn)
				e.Style.Text = StringHelper.FormatDecimalToString(c.Valor, 2);
			else if (e.Column == tipoValorAdicionaisGridColumn)
				e.Style.Text = c.TipoValor == TipoValor.Percentual ? "Percentual" : "Valor";
			else if (e.Column == incidenciasAdicionaisGridColumn)
				e.Style.Text = c.DescricaoIncidencias;
		}

		private void estabilidadeGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			ClausulaEstabilidade c = e.DataSource as ClausulaEstabilidade;
			if (c == null)
				return;
			// The situation is read only for the two columns that show it, and not for the other
			// columns of the row.
			Situacao situacao = e.Column == codigoSituacaoGridColumn || e.Column == situacaoGridColumn ? new SituacaoBiz(RadarInstance.EmpresaAtual).Le(c.IdSituacao) : null;
			if (e.Column == codigoSituacaoGridColumn)
				e.Style.Text = situacao == null ? string.Empty : situacao.Codigo.ToString();
			else if (e.Column == situacaoGridColumn)
				e.Style.Text = situacao == null ? string.Empty : situacao.Descricao;
			else if (e.Column == tipoEstabilidadeGridColumn)
				e.Style.Text = c.Estabilidade.QtdeDias + " dia(s)";
			else if (e.Column == incidenciasEstabilidadeGridColumn)
				e.Style.Text = c.DescricaoIncidencias;
		}

		private void descontoGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			ClausulaDesconto c = e.DataSource as ClausulaDesconto;
			if (c == null)
				return;
			if (e.Column == tipoDescontoGridColumn)
				e.Style.Text = c.TipoDesconto.GetDescricao();
			else if (e.Column == tipoDescontoPVGridColumn)
				e.Style.Text = c.TipoFormaDescontoTaxaAssistencial.GetDescricao();
			else if (e.Column == valorDiasGridColumn)
				e.Style.Text = c.TipoFormaDescontoTaxaAssistencial == TipoFormaDesconto.Dias ? StringHelper.FormatDecimalToString(c.DiasTrabalho, 2) : Valor(c.Desconto, c.TipoValor);
			else if (e.Column == baseGridColumn)
				e.Style.Text = c.TipoValor == TipoValor.Percentual ? c.BaseCalculo.GetDescricao() : string.Empty;
			else if (e.Column == adicionaisDescontoGridColumn)
				e.Style.Text = c.Adicionais == TipoAdicional.NaoAplica ? string.Empty : c.Adicionais.GetDescricao();
			else if (e.Column == mesesDescontoGridColumn)
				e.Style.Text = c.Meses == 0 ? string.Empty : string.Join(", ", Enum.GetValues(typeof(Mes)).Cast<Mes>().Where(m => (c.Meses & m) != 0).Select(m => m.GetDescricao()).ToArray());
			else if (e.Column == admitidos1GridColumn)
				e.Style.Text = c.TipoAdmissao.GetDescricao();
			else if (e.Column == incidenciasDescontoGridColumn)
				e.Style.Text = c.DescricaoIncidencias;
		}

		private void adtoSalarialGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			ClausulaAdiantamentoSalarial c = e.DataSource as ClausulaAdiantamentoSalarial;
			if (c == null)
				return;
			AdiantamentoSalarial a = c.AdiantamentoSalarial;
			if (e.Column == valorAdtoSalarialGridColumn)
				e.Style.Text = StringHelper.FormatDecimalToString(a.Valor, 2);
			else if (e.Column == tipoValorAdtoSalarialGridColumn)
				e.Style.Text = a.TipoValor == TipoValor.Percentual ? "Percentual" : "Valor";
			else if (e.Column == baseCalculoAdtoSalarialGridColumn)
				e.Style.Text = a.BaseCalculo.GetDescricao();
			else if (e.Column == naoCalcMedAdmGridColumn)
				e.Style.Text = SimNao(a.NaoCalculaMesAdmissao);
			else if (e.Column == adicionaisAdtoSalarialGridColumn)
				e.Style.Text = SimNao(a.ConsiderarAdicionais);
			else if (e.Column == incidenciasAdtoSalarialGridColumn)
				e.Style.Text = c.DescricaoIncidencias;
		}

		private void avisoPrevioGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			ClausulaAvisoPrevio c = e.DataSource as ClausulaAvisoPrevio;
			if (c == null)
				return;
			if (e.Column == tipoAvisoPrevioClausulaGridColumn)
				e.Style.Text = c.TipoAvisoPrevio.GetDescricao();
			else if (e.Column == incidenciasAvisoPrevioGridColumn)
				e.Style.Text = c.DescricaoIncidencias;
		}

		private void mediasGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			ClausulaMedias c = e.DataSource as ClausulaMedias;
			if (c == null)
				return;
			MediaEvento media = e.Column == codigoMediaGridColumn || e.Column == descricaoMediaGridColumn ? MediaBiz.Le(c.IdMediaEvento) : null;
			if (e.Column == codigoMediaGridColumn)
				e.Style.Text = media == null ? string.Empty : media.Codigo.ToString();
			else if (e.Column == descricaoMediaGridColumn)
				e.Style.Text = media == null ? string.Empty : media.Descricao;
			else if (e.Column == tipoMediaGridColumn)
				e.Style.Text = c.TipoMedia.GetDescricao();
			else if (e.Column == valorMediaGridColumn)
				e.Style.Text = c.TipoValorEvento.GetDescricao();
			else if (e.Column == periodoMediaGridColumn)
				e.Style.Text = c.TipoPeriodoMedias.GetDescricao();
		}

		private void diversosGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			DiversosLicencaRemuneradaFerias c = e.DataSource as DiversosLicencaRemuneradaFerias;
			if (c == null)
				return;
			if (e.Column == tipoDiversosGridColumn)
				e.Style.Text = c.TipoDiversos.GetDescricao();
			else if (e.Column == info1GridColumn)
				e.Style.Text = Data(c.DataLicencaRemuneradaFerias);
			else if (e.Column == incidenciasDiversosGridColumn)
				e.Style.Text = c.DescricaoIncidencias;
		}

		private void bancosDeHorasGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			ClausulaBancoDeHoras c = e.DataSource as ClausulaBancoDeHoras;
			if (c == null)
				return;
			// Every bank is loaded again for each cell. When the clause's id matches none, the
			// return leaves the cell's text untouched.
			BancoDeHoras banco = new BancoDeHorasBiz(RadarInstance.EmpresaAtual).Busca().FirstOrDefault(b => b.Id == c.IdBancoDeHoras);
			if (banco == null)
				return;
			if (e.Column == codBancoDeHorasGridColumn)
				e.Style.Text = banco.Codigo.ToString();
			else if (e.Column == descBancoDeHorasGridColumn)
				e.Style.Text = banco.Descricao;
			else if (e.Column == tipoPeriodoBancoDeHorasGridColumn)
				e.Style.Text = banco.TipoPeriodo.ToString();
			else if (e.Column == limitePeriodoBancoDeHorasGridColumn)
				e.Style.Text = banco.LimitePeriodo.ToString();
		}

		private void acordoSindicalGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			ClausulaAcordoSindical c = e.DataSource as ClausulaAcordoSindical;
			if (c == null)
				return;
			if (e.Column == motivoAcordoGridColumn)
				e.Style.Text = c.MotivoAcordoSindical.GetDescricao();
			else if (e.Column == diaTrabalhadoGridColumn)
				e.Style.Text = Data(c.DiaTrabalhado);
			else if (e.Column == diaFolgaGridColumn)
				e.Style.Text = Data(c.DiaFolga);
			else if (e.Column == heOriginalGridColumn)
				e.Style.Text = SimNao(c.PercentualHEOriginal);
			else if (e.Column == acordoIncidenciasGridColumn)
				e.Style.Text = c.DescricaoIncidencias;
		}

		#endregion

		#region Regras dos validadores

		/// <summary>The adjustment with a motive takes effect on or after its date.</summary>
		private void dataEfeitoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// The date of effect is asked once the motive of the adjustment is given.
			DateTime efeito = dataEfeitoDataTextBox.Data;
			// MinValue is the empty date. The first test passes when the date box is disabled or
			// holds a date.
			e.IsValid = !dataEfeitoDataTextBox.Enabled || efeito != DateTime.MinValue;
			// The effect date may not precede the adjustment date. For example, an effect on the
			// 10th against an adjustment on the 15th of the same month fails with this message.
			if (e.IsValid && efeito < dataReajusteDataTextBox.Data)
			{
				e.IsValid = false;
				e.ErrorMessage = "A data de efeito não pode ser anterior à data do reajuste.";
			}
		}

		/// <summary>The salaries adjusted are of a month not after the adjustment's.</summary>
		private void sobreSalariosValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			DateTime sobre = sobreSalariosDataTextBox.Data;
			DateTime reajuste = dataReajusteDataTextBox.Data;
			// Both dates are cut to the first of their month, so any day in the adjustment's month
			// passes; for example, the 20th against an adjustment on the 5th passes. Either date
			// empty also passes.
			e.IsValid = sobre == DateTime.MinValue || reajuste == DateTime.MinValue || new DateTime(sobre.Year, sobre.Month, 1) <= new DateTime(reajuste.Year, reajuste.Month, 1);
		}

		/// <summary>An adjustment by value is for one salary kind.</summary>
		private void tipoSalarioCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// A percentage passes as is; any other value kind needs a salary kind other than
			// Indefinido.
			e.IsValid = reajusteValorTextBox.TipoValor == TipoValor.Percentual || tipoSalarioComboBox.TipoSalarioSelecionado != TipoSalario.Indefinido;
			if (!e.IsValid)
				e.ErrorMessage = "Um reajuste em valor deve informar o tipo de salário.";
		}

		/// <summary>An additional must be chosen, and a percentage needs the pay items it is taken on.</summary>
		private void adicionaisCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// Id 0 means no additional was chosen. A percentage also needs at least one pay item
			// in the calculation base.
			e.IsValid = adicionalTextBox.IdAdicional != 0
				&& (valorAdicionalTextBox.TipoValor != TipoValor.Percentual || basesCalculoUserControl.Eventos.Length > 0);
		}

		/// <summary>A stability starts with a situation.</summary>
		private void estabilidadeCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			e.IsValid = situacaoTextBox.IdSituacao != 0;
		}

		/// <summary>A discount has a value or days, and some month to be taken in.</summary>
		private void descontoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			bool dias = formaDescontoDiasRadioButton.Checked;
			// By days, the typed days must be above 0, and by value the amount must be; in both
			// cases at least one month must be ticked.
			e.IsValid = (dias ? Conversao.ParaDecimal(diasTrabalhoTextBox.Text) > 0 : valorDescontoTextBox.Valor > 0)
				&& mesesDescontoCheckableTextBox.Selecionados.Length > 0;
		}

		/// <summary>The months averaged are within the period.</summary>
		private void mesesMediaCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			ushort periodo = Conversao.ParaUshort(mesesPeriodoTextBox.Text);
			ushort meses = Conversao.ParaUshort(mesesMediaTextBox.Text);
			// An empty month count converts to 0 and passes. Example: a period of 12 accepts 6 and
			// refuses 13, while an empty period (0) refuses any count.
			e.IsValid = meses == 0 || meses <= periodo;
			if (!e.IsValid)
				e.ErrorMessage = "Meses da média não pode ser maior que os meses do período.";
		}

		/// <summary>The highest months taken are within the months averaged (or the period).</summary>
		private void mesesMaiorValorCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			ushort limite = Conversao.ParaUshort(mesesMediaTextBox.Text);
			// With the averaged months empty, the period is the limit instead. For example, an
			// empty average and a period of 12 accept 3 highest months and refuse 13.
			if (limite == 0)
				limite = Conversao.ParaUshort(mesesPeriodoTextBox.Text);
			ushort maiores = Conversao.ParaUshort(mesesMaiorValorTextBox.Text);
			e.IsValid = maiores == 0 || maiores <= limite;
			if (!e.IsValid)
				e.ErrorMessage = "Meses de maior valor não pode ser maior que os meses da média.";
		}

		/// <summary>An average is in the list once.</summary>
		private void mediaExistenteCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			ushort id = Conversao.ParaUshort(mediaEventoTextBox.Text);
			ClausulaMedias emEdicao = mediasItensEditor.ObjetoEmEdicao as ClausulaMedias;
			// During inclusion any clause with the same average counts as a duplicate. When
			// changing, the clause with the edited one's Codigo is skipped, so saving it unchanged
			// passes.
			e.IsValid = !newConvencaoColetiva.GetClausulas<ClausulaMedias>().Any(c => c.IdMediaEvento == id
				&& (mediasItensEditor.EmInclusao || emEdicao == null || c.Codigo != emEdicao.Codigo));
			if (!e.IsValid)
				e.ErrorMessage = "Média já cadastrada para a convenção.";
		}

		/// <summary>The voucher's percentage is at most 6% (the law's limit for the employee's share).</summary>
		private void valeTransporteCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// Both bounds are inclusive: 0 and 6 pass, while 6.01 or a negative value fail.
			e.IsValid = percentualVTTextBox.Valor >= 0 && percentualVTTextBox.Valor <= 6;
		}

		#endregion

		#region Campos que dependem de outros

		private void reajusteValorTextBox_TipoValorChanged(object sender, EventArgs e)
		{
			// Rounding applies to a percentage; an amount is added as given.
			aplicarArredondamentoCheckBox.Enabled = reajusteValorTextBox.TipoValor == TipoValor.Percentual;
			// A disabled box is also unticked, so a percentage's rounding choice does not remain
			// on an amount.
			if (!aplicarArredondamentoCheckBox.Enabled)
				aplicarArredondamentoCheckBox.Checked = false;
		}

		private void motivoReajusteComboBox_SelectedValueChanged(object sender, EventArgs e)
		{
			// A promotion or merit is one employee's, not the whole category's floor.
			TipoMotivoReajuste motivo = motivoReajusteComboBox.MotivoReajusteSelecionado;
			// The date of effect is enabled only when some motive is chosen, which is what the
			// date-of-effect validator tests.
			dataEfeitoDataTextBox.Enabled = motivo != TipoMotivoReajuste.Nenhum;
			aplicarArredondamentoCheckBox.Enabled = reajusteValorTextBox.TipoValor == TipoValor.Percentual;
			// The salaries-of date is disabled for Promocao and Merito and enabled for any other
			// motive.
			sobreSalariosDataTextBox.Enabled = motivo != TipoMotivoReajuste.Promocao && motivo != TipoMotivoReajuste.Merito;
		}

		private void PisoEstadualTextBox_RegistroChanged(object sender, EventArgs e)
		{
			// Id 0 means no state floor. The proportional box is then disabled and unticked, so OK
			// stores false.
			pisoProporcionalCheckBox.Enabled = pisoEstadualTextBox.IdPisoEstadual != 0;
			if (!pisoProporcionalCheckBox.Enabled)
				pisoProporcionalCheckBox.Checked = false;
		}

		private void motivoRescisaoTextBox_DesabilitarCamposAntesDeMudarFoco(object sender, EventArgs e)
		{
			// The value, vacation and minimum/ceiling panels are enabled only once a rescission
			// motive is chosen.
			bool motivo = motivoRescisaoTextBox.MotivoRescisaoSelecionado != null;
			indenizacaoValorPanel.Enabled = motivo;
			indenizacaoFeriasPanel.Enabled = motivo;
			indenizacaoMinimoTetoValorPanel.Enabled = motivo;
		}

		private void valorIndenizacaoValorTextBox_TipoValorChanged(object sender, EventArgs e)
		{
			MostraPainelIndenizacao();
		}

		private void indenizacaoArt477CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			indenizacaoArt477ValorBaseComboBox.Enabled = indenizacaoArt477CheckBox.Checked;
			// Ticking the box with nothing chosen in the combo selects its first item, so OK never
			// reads an empty base.
			if (indenizacaoArt477CheckBox.Checked && indenizacaoArt477ValorBaseComboBox.SelectedIndex < 0)
				indenizacaoArt477ValorBaseComboBox.SelectedIndex = 0;
		}

		private void valorAdicionalTextBox_TipoValorChanged(object sender, EventArgs e)
		{
			// The calculation base and the ceiling apply only to a percentage, matching the rule
			// in adicionaisCustomValidator_CustomValidation.
			basesCalculoUserControl.Enabled = valorAdicionalTextBox.TipoValor == TipoValor.Percentual;
			tetoTextBox.Enabled = valorAdicionalTextBox.TipoValor == TipoValor.Percentual;
			// Only the yearly panel reacts to the value kind; its limiter is enabled for a value
			// kind other than Percentual.
			if (adicionalControl is AdicionalAnuidadeUserControl)
				((AdicionalAnuidadeUserControl)adicionalControl).HabilitaLimitador(valorAdicionalTextBox.TipoValor != TipoValor.Percentual);
		}

		private void formaDescontoValorRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			HabilitaFormaDesconto();
		}

		private void formaDescontoDiasRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			HabilitaFormaDesconto();
		}

		private void valorDescontoTextBox_TipoValorChanged(object sender, EventArgs e)
		{
			HabilitaFormaDesconto();
		}

		private void descontoTipoValorBaseComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A ceiling applies to a percentage of a base.
			tetoDescontoValorTextBox.Enabled = descontoTipoValorBaseComboBox.Enabled;
		}

		private void considerarDescontoBeneficioFeriasCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			tipoBeneficioDescontoFeriasComboBox.Enabled = considerarDescontoBeneficioFeriasCheckBox.Checked;
			// Unticking the box also clears the combo to Nenhum, the same value OK stores for an
			// unchecked box.
			if (!considerarDescontoBeneficioFeriasCheckBox.Checked)
				tipoBeneficioDescontoFeriasComboBox.ItensSelecionados = TipoBeneficioDescontoFerias.Nenhum;
		}

		private void tipoReajusteSalarialRescisaoComplementarCheckableTextBox_TextChanged(object sender, EventArgs e)
		{
			// The pay items adjusted matter only when the projection of the notice is adjusted.
			rubricaTextBox.Enabled = (tipoReajusteSalarialRescisaoComplementarCheckableTextBox.ItensSelecionados & TipoReajusteSalarialRescisaoComplementar.ProjecaoAvisoPrevio) != 0;
		}

		private void mediaEventoTextBox_RegistroChanged(object sender, EventArgs e)
		{
			// A new average proposes the last twelve months.
			MediaEvento media = MediaBiz.Le(Conversao.ParaUshort(mediaEventoTextBox.Text));
			// The proposal applies only to a found average during inclusion with no period chosen,
			// so a clause being changed keeps its own period.
			if (media != null && mediasItensEditor.EmInclusao && tipoPeriodoMediasComboBox.TipoPeriodoMediasSelecionado == TipoPeriodoMedias.Nenhum)
			{
				tipoPeriodoMediasComboBox.TipoPeriodoMediasSelecionado = TipoPeriodoMedias.UltimosMeses;
				mesesPeriodoTextBox.Text = "12";
			}
		}

		private void tipoMediaComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			percentualSalarioHoraTextBox.Enabled = tipoMediaComboBox.TipoMediaSelecionado == TipoMedia.Horas;
		}

		private void tipoValorMediaComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			mesesMaiorValorTextBox.Enabled = tipoValorMediaComboBox.SelectedItem is TipoValorEvento;
		}

		private void tipoPeriodoMediasComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The last months need their number; a vacation period or a civil year are a year.
			mesesPeriodoTextBox.Enabled = tipoPeriodoMediasComboBox.TipoPeriodoMediasSelecionado == TipoPeriodoMedias.UltimosMeses;
			// For any other period kind the count box is disabled and filled: empty for Nenhum,
			// and 12 for the remaining kinds.
			if (!mesesPeriodoTextBox.Enabled)
				mesesPeriodoTextBox.Text = tipoPeriodoMediasComboBox.TipoPeriodoMediasSelecionado == TipoPeriodoMedias.Nenhum ? string.Empty : "12";
		}

		private void mesCalculoCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			considerarSomenteMesAvoCheckBox.Enabled = !mesCalculoCheckBox.Checked;
		}

		private void propVTCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			tipoSituacaoCheckableTextBox.Enabled = propVTCheckBox.Checked;
		}

		private void descontarVTUnicoEventoCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// The total is shown in the one pay item, so only when the discount is in one.
			demonstrarTotalVTCheckBox.Enabled = descontarVTUnicoEventoCheckBox.Checked;
			// Unticking the one-item discount also unticks the total, so OK never stores a total
			// without it.
			if (!descontarVTUnicoEventoCheckBox.Checked)
				demonstrarTotalVTCheckBox.Checked = false;
		}

		private void considerarHoraNotComoDiuHorarioMistoCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			minNotProrrogadoTextBox.Enabled = considerarHoraNotComoDiuHorarioMistoCheckBox.Checked;
		}

		private void tipoDiversosClausulaComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The incidences can be edited only once a kind other than Nenhum is chosen.
			diversosIncidenciasUserControl.Enabled = tipoDiversosClausulaComboBox.TipoDiversosSelecionado != TipoDiversosClausula.Nenhum;
		}

		private void adicionaisTabPage_Enter(object sender, EventArgs e)
		{
			adicionalTextBox.Focus();
		}

		private void diversosTabPage_Enter(object sender, EventArgs e)
		{
			tipoDiversosClausulaComboBox.Focus();
		}

		#endregion
	}
}
