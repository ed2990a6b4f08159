/*
 * Opens the clauses editor for one collective agreement (ConvencaoColetiva). The constructor
 * copies the agreement's scalar settings into checkboxes, text boxes and combo boxes. It binds
 * each clause list from GetClausulas<T> to its grid and pairs that grid with an ItensEditor driven
 * by add, alter and remove buttons. The form holds the caller's object as newConvencaoColetiva and
 * keeps a Clone as oldConvencaoColetiva. After every editor exists, HabilitaItensEditors applies
 * one permission flag to the editors, the incidence controls and the OK button. The history box's
 * module group is set at construction and again each time RadarInstance raises AbriuEmpresa.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Syncfusion.Windows.Forms.Grid;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace DalleLia
{
	public partial class ClausulasForm : RadarDataForm
	{
		#region Contrutores

		/// <summary>
		/// Throws WKException for a null agreement, but only after InitializeComponent,
		/// MontaTabPages and the filter setup below have already run.
		/// </summary>
		public ClausulasForm(ConvencaoColetiva convencaoColetiva)
		{
			InitializeComponent();
			MontaTabPages();
			// Filtro receives the enum descriptions (strings) of BaseCalculoFerias and
			// BaseCalculoRescisao, not the enum values themselves.
			indenizacaoArt477ValorBaseComboBox.Filtro = new[]
			                                            {
			                                            	EnumHelper.GetDescricao(TipoValorBase.BaseCalculoFerias),
			                                            	EnumHelper.GetDescricao(TipoValorBase.BaseCalculoRescisao)
			                                            };
			tipoSituacaoCheckableTextBox.Filtro = new[] { "(Nenhum)", "Trabalhando" };
			tipoSituacaoCheckableTextBox.OrdenacaoAlfabetica = true;
			tipoSituacaoCheckableTextBox.RazaoTamanho = 2;

			// This check sits after control setup, so the designer-built controls already exist
			// when the exception propagates.
			if (convencaoColetiva == null)
			{
				throw new WKException("Nenhum sindicato foi selecionado");
			}

			// Builds the window title from two optional parts. A NomeSindicato of "X" and a set
			// start date give "Cláusulas - X - start a end". An empty name drops the " - X" part.
			// A start equal to DateTime.MinValue drops the whole period, even when FimVigencia is
			// set. A null name is not equal to String.Empty, so it still yields " - ".
			string sindicato = convencaoColetiva.NomeSindicato != String.Empty
				? " - " + convencaoColetiva.NomeSindicato
				: String.Empty;
			string vigencia = convencaoColetiva.InicioVigencia != DateTime.MinValue
				? String.Format(" - {0} a {1}", convencaoColetiva.InicioVigencia.FormatDateTimeToString(), convencaoColetiva.FimVigencia.FormatDateTimeToString())
				: String.Empty;
			Text = String.Format("Cláusulas{0}{1}", sindicato, vigencia);

			// The form edits the caller's instance directly, so NewConvencaoColetiva returns this
			// same object.
			this.newConvencaoColetiva = convencaoColetiva;
			// The Clone is taken before any control is loaded, so it reflects the agreement as it
			// was passed in.
			this.oldConvencaoColetiva = (ConvencaoColetiva)convencaoColetiva.Clone();

			diversosBaseUserControl.SetCamposEspecificos(newConvencaoColetiva);

			pisoProporcionalCheckBox.Checked = newConvencaoColetiva.ProporcionalizarPisoEstadual;
			pisoEstadualTextBox.IdPisoEstadual = newConvencaoColetiva.IdPisoEstadual;
			considerarApuracaoCheckBox.Checked = newConvencaoColetiva.ConsiderarAvisoPrevioReavido13oFerias;
			// The checkbox is checked for any base other than Salario, yet the combo below
			// receives the stored value in every case, including Salario.
			indenizacaoArt477CheckBox.Checked = newConvencaoColetiva.ValorBaseIndenizacaoArt477 != TipoValorBase.Salario;
			indenizacaoArt477ValorBaseComboBox.TipoValorBaseSelecionado = newConvencaoColetiva.ValorBaseIndenizacaoArt477;
			// Same pattern: checked unless the stored type is Nenhum, and the combo always gets
			// the stored value.
			considerarDescontoBeneficioFeriasCheckBox.Checked = newConvencaoColetiva.TipoBeneficioDescontoFerias != TipoBeneficioDescontoFerias.Nenhum;
			tipoBeneficioDescontoFeriasComboBox.ItensSelecionados = newConvencaoColetiva.TipoBeneficioDescontoFerias;
			tipoReajusteSalarialRescisaoComplementarCheckableTextBox.ItensSelecionados =
				newConvencaoColetiva.TipoReajusteSalarialRescisaoComplementar;
			rubricaTextBox.SetIdsSelecionados(newConvencaoColetiva.EventosReajusteProjecaoAvisoPrevio);
			considerarValoresDiasAposReajSalCheckBox.Checked = newConvencaoColetiva.ConsiderarValoresSobreDiasAposReajusteSalarial;
			// Subscribes so the history group follows later company openings. The call after it
			// applies the current state immediately.
			RadarInstance.AbriuEmpresa += OnAbreEmpresa;
			AtualizaHistorico();

			// Each clause tab repeats one sequence. The grid gets its list from GetClausulas<T>
			// and is reloaded. An ItensEditor is built with that grid and its three buttons. Acao
			// is attached, then OnInclusao is called. Last, the tab's incidence control receives
			// that tab's form validator, where the tab has one.
			reajustesGrid.DataSource = newConvencaoColetiva.GetClausulas<ClausulaReajusteSalarial>();
			reajustesGrid.Reload();
			reajusteSalarialItensEditor = new ItensEditor(typeof(ClausulaReajusteSalarial))
			                              	{
			                              		Grid = reajustesGrid,
			                              		AdicionarButton = adicionarReajusteButton,
			                              		AlterarButton = alterarReajusteButton,
			                              		RemoverButton = removerReajusteButton
			                              	};
			reajusteSalarialItensEditor.Acao += reajusteSalarialItensEditor_Acao;
			// OnInclusao is called only after Acao is attached, so the handler is already in place
			// when it runs.
			reajusteSalarialItensEditor.OnInclusao();
			// Only the salary-adjustment incidence control hides the salary type. The piso control
			// below keeps it.
			salariosReajusteIncidenciasUserControl.OcultarTipoSalario = true;
			salariosReajusteIncidenciasUserControl.SetFormValidator(reajusteFormValidator);

			pisoGrid.DataSource = newConvencaoColetiva.GetClausulas<ClausulaPisoSalarial>();
			pisoGrid.Reload();
			pisosItensEditor = new ItensEditor(typeof(ClausulaPisoSalarial))
			                   	{
			                   		Grid = pisoGrid,
			                   		AdicionarButton = adicionarPisoButton,
			                   		AlterarButton = alterarPisoButton,
			                   		RemoverButton = removerPisoButton
			                   	};
			pisosItensEditor.Acao += pisosItensEditor_Acao;
			pisosItensEditor.OnInclusao();
			salariosPisoIncidenciasUserControl.SetFormValidator(pisoFormValidator);

			indenizacoesGrid.DataSource = newConvencaoColetiva.GetClausulas<ClausulaIndenizacao>();
			indenizacoesGrid.Reload();
			indenizacaoItensEditor = new ItensEditor(typeof(IndenizacaoAcidenteTrabalho))
			                         	{
			                         		Grid = indenizacoesGrid,
			                         		AdicionarButton = adicionarIndenizacaoButton,
			                         		AlterarButton = alterarIndenizacaoButton,
			                         		RemoverButton = removerIndenizacaoButton
			                         	};
			indenizacaoItensEditor.Acao += indenizacaoItensEditor_Acao;
			indenizacaoItensEditor.OnInclusao();
			indenizacoesIncidenciasUserControl.SetFormValidator(indenizacoesFormValidator);

			estabilidadeGrid.DataSource = newConvencaoColetiva.GetClausulas<ClausulaEstabilidade>();
			estabilidadeGrid.Reload();
			// The stability control's custom validator joins estabilidadeFormValidator before the
			// editor and incidence control are wired to it.
			estabilidadeFormValidator.Validators.Add(estabilidadeUserControl.EstabilidadeCustomValidator);
			estabilidadeItensEditor = new ItensEditor(typeof(ClausulaEstabilidade))
			                          	{
			                          		Grid = estabilidadeGrid,
			                          		AdicionarButton = adicionarEstabilidadeButton,
			                          		AlterarButton = alterarEstabilidadeButton,
			                          		RemoverButton = removerEstabilidadeButton
			                          	};
			estabilidadeItensEditor.Acao += estabilidadeItensEditor_Acao;
			estabilidadeItensEditor.OnInclusao();
			estabilidadeIncidenciasUserControl.SetFormValidator(estabilidadeFormValidator);

			descontoGrid.DataSource = newConvencaoColetiva.GetClausulas<ClausulaDesconto>();
			descontoGrid.Reload();
			descontoItensEditor = new ItensEditor(typeof(ClausulaDesconto))
			                      	{
			                      		Grid = descontoGrid,
			                      		AdicionarButton = adicionarDescontoButton,
			                      		AlterarButton = alterarDescontoButton,
			                      		RemoverButton = removerDescontoButton
			                      	};
			descontoItensEditor.Acao += descontoItensEditor_Acao;
			descontoItensEditor.OnInclusao();
			descontosIncidenciasUserControl.SetFormValidator(descontoFormValidator);

			adicionaisGrid.DataSource = newConvencaoColetiva.GetClausulas<ClausulaAdicional>();
			adicionaisGrid.Reload();
			adicionaisItensEditor = new ItensEditor(typeof(ClausulaAdicionalPadrao))
			                        	{
			                        		Grid = adicionaisGrid,
			                        		AdicionarButton = adicionarAdicionalButton,
			                        		AlterarButton = alterarAdicionalButton,
			                        		RemoverButton = removerAdicionalButton
			                        	};
			adicionaisItensEditor.Acao += adicionaisItensEditor_Acao;
			adicionaisItensEditor.OnInclusao();
			adicionaisIncidenciasUserControl.SetFormValidator(adicionaisFormValidator);

			adtoSalarialGrid.DataSource = newConvencaoColetiva.GetClausulas<ClausulaAdiantamentoSalarial>();
			adtoSalarialGrid.Reload();
			// As with stability, the advance control's Validator is added to its form validator
			// before the editor is created.
			adtoSalarialFormValidator.Validators.Add(adiantamentoSalarialUserControl.Validator);
			adtoSalarialItensEditor = new ItensEditor(typeof(ClausulaAdiantamentoSalarial))
					{
						Grid = adtoSalarialGrid,
						AdicionarButton = adicionarAdtoSalarialButton,
						AlterarButton = alterarAdtoSalarialButton,
						RemoverButton = removerAdtoSalarialButton
					};
			adtoSalarialItensEditor.Acao += adtoSalarialItensEditor_Acao;
			adtoSalarialItensEditor.OnInclusao();
			adtoSalarialIncidenciasUserControl.SetFormValidator(adtoSalarialFormValidator);

			// The start of the night period is shown exactly as stored.
			iniHorarioNoturnoTextBox.HoraValue = new Hora(newConvencaoColetiva.InicioHorarioNoturno); 
			// An end time at or past 24h (a night period that crosses midnight) is shown as a time
			// of day by subtracting one day. For example, a stored 29:00 displays as 05:00. Only
			// one day is removed, so 49:00 would display as 25:00.
			if(newConvencaoColetiva.FimHorarioNoturno.Ticks >= TimeSpan.TicksPerDay)
			{
				fimHorarioNoturnoTextBox.HoraValue =
					new Hora(newConvencaoColetiva.FimHorarioNoturno.Subtract(new TimeSpan(TimeSpan.TicksPerDay)));
			}
			else
			{
				fimHorarioNoturnoTextBox.HoraValue = new Hora(newConvencaoColetiva.FimHorarioNoturno);
			}
			
			tabelasFeriadosComboBox.IdTabelaSelecionada = newConvencaoColetiva.IdTabelaFeriados;
			considerarHoraNotComoDiuCheckBox.Checked = newConvencaoColetiva.ConsiderarHorasNoturnasComoDiurnas;
			considerarHorasNoturnasFinalJornada.Checked = newConvencaoColetiva.ConsiderarHorasNoturnasFinalJornada;
			considerarSumula60CheckBox.Checked = newConvencaoColetiva.ConsiderarSumula60;
			// Checked only when ProporcaoHoraNoturna is exactly 1. Any other proportion leaves it
			// unchecked.
			considerarHoraNotComo60CheckBox.Checked = newConvencaoColetiva.ProporcaoHoraNoturna == 1;
			considerarHoraNotComoDiuHorarioMistoCheckBox.Checked = newConvencaoColetiva.ConsiderarHoraNotComoDiuHorarioMisto;
			minNotProrrogadoTextBox.HoraValue = new Hora(newConvencaoColetiva.MinimoNoturnoProrrogacao);

			diversosGrid.DataSource = newConvencaoColetiva.GetClausulas<DiversosLicencaRemuneradaFerias>();
			diversosGrid.Reload();
			diversosItensEditor = new ItensEditor(typeof(DiversosLicencaRemuneradaFerias))
			                      	{
			                      		Grid = diversosGrid,
			                      		AdicionarButton = adicionarDiversosButton,
			                      		AlterarButton = alterarDiversosButton,
			                      		RemoverButton = removerDiversosButton
			                      	};
			diversosItensEditor.Acao += diversosItensEditor_Acao;
			diversosItensEditor.OnInclusao();
			diversosIncidenciasUserControl.SetFormValidator(diversosFormValidator);

			mediasGrid.DataSource = newConvencaoColetiva.GetClausulas<ClausulaMedias>();
			mediasGrid.Reload();
			mediasItensEditor = new ItensEditor(typeof(ClausulaMedias))
			                    	{
			                    		Grid = mediasGrid,
			                    		AdicionarButton = adicionarMediasButton,
			                    		AlterarButton = alterarMediasButton,
			                    		RemoverButton = removerMediasButton
			                    	};
			mediasItensEditor.Acao += mediasItensEditor_Acao;
			// The medias editor gets no incidence control or validator call, unlike most other
			// tabs.
			mediasItensEditor.OnInclusao();

			avisoPrevioGrid.DataSource = newConvencaoColetiva.GetClausulas<ClausulaAvisoPrevio>();
			avisoPrevioGrid.Reload();
			avisoPrevioItensEditor = new ItensEditor(typeof(ClausulaAvisoPrevio))
			                         	{
			                         		Grid = avisoPrevioGrid,
			                         		AdicionarButton = adicionarAvisoPrevioButton,
			                         		AlterarButton = alterarAvisoPrevioButton,
			                         		RemoverButton = removerAvisoPrevioButton
			                         	};
			avisoPrevioItensEditor.Acao += avisoPrevioItensEditor_Acao;
			avisoPrevioItensEditor.OnInclusao();
			avisoPrevioIncidenciasUserControl.SetFormValidator(avisoPrevioFormValidator);

			bancosDeHorasGrid.DataSource = newConvencaoColetiva.GetClausulas<ClausulaBancoDeHoras>();
			bancosDeHorasGrid.Reload();
			bancosDeHorasItensEditor = new ItensEditor(typeof(ClausulaBancoDeHoras))
			                           	{
			                           		Grid = bancosDeHorasGrid,
			                           		AdicionarButton = adicionarBHButton,
			                           		AlterarButton = alterarBHButton,
			                           		RemoverButton = removerBHButton
			                           	};
			bancosDeHorasItensEditor.Acao += bancosDeHorasItensEditor_Acao;
			bancosDeHorasItensEditor.OnInclusao();
			bancoDeHorasIncidenciasUserControl.SetFormValidator(bancoFormValidator);

			percentualVTTextBox.Valor = newConvencaoColetiva.ParametrosCalculoVT.PercentualVT;
			tipoCalcDescValeTranspComboBox.TipoCalculoDescontoValeTransporte = newConvencaoColetiva.ParametrosCalculoVT.TipoCalculoDescontoVT;
			propVTCheckBox.Checked = newConvencaoColetiva.ParametrosCalculoVT.ProporcionalizarVT;
			// An empty Situacoes list means every situation, so all items are selected. Otherwise
			// only the stored ones are selected.
			if(newConvencaoColetiva.ParametrosCalculoVT.Situacoes.Any())
			{
				tipoSituacaoCheckableTextBox.Selecionados = newConvencaoColetiva.ParametrosCalculoVT.Situacoes.ToArray();
			}
			else
			{
				tipoSituacaoCheckableTextBox.TodosSelecionados = true;
			}
			
			descontarVTUnicoEventoCheckBox.Checked = newConvencaoColetiva.ParametrosCalculoVT.DescontoVTEventoUnico;
			demonstrarTotalVTCheckBox.Checked = newConvencaoColetiva.ParametrosCalculoVT.DemonstrarValorTotalValeTransporte;

			acordoSindicalGrid.DataSource = newConvencaoColetiva.GetClausulas<ClausulaAcordoSindical>();
			acordoSindicalGrid.Reload();
			acordoSindicalItensEditor = new ItensEditor(typeof(ClausulaAcordoSindical))
			                           	{
			                           		Grid = acordoSindicalGrid,
			                           		AdicionarButton = adicionarAcordoSindicalButton,
			                           		AlterarButton = alterarAcordoSindicalButton,
			                           		RemoverButton = removerAcordoSindicalButton
			                           	};
			acordoSindicalItensEditor.Acao += acordoSindicalItensEditor_Acao;
			// The acordo sindical editor, like medias, has no incidence control wiring.
			acordoSindicalItensEditor.OnInclusao();

			// Must run last, because it sets ReadOnly on every editor field assigned above.
			// Calling it earlier would dereference editors that are still null.
			HabilitaItensEditors();
		}

		/// <summary>
		/// Computes one flag from PodeIncluirRegistros and applies it everywhere. All twelve
		/// ItensEditors become ReadOnly when it is false. Eleven incidence or base controls,
		/// including basesCalculoUserControl, receive the same flag. The OK button's Enabled state
		/// also follows it.
		/// </summary>
		private void HabilitaItensEditors()
		{
			bool habilita = PodeIncluirRegistros();
			adicionaisItensEditor.ReadOnly = !habilita;
			adtoSalarialItensEditor.ReadOnly = !habilita;
			avisoPrevioItensEditor.ReadOnly = !habilita;
			bancosDeHorasItensEditor.ReadOnly = !habilita;
			descontoItensEditor.ReadOnly = !habilita;
			diversosItensEditor.ReadOnly = !habilita;
			estabilidadeItensEditor.ReadOnly = !habilita;
			indenizacaoItensEditor.ReadOnly = !habilita;
			mediasItensEditor.ReadOnly = !habilita;
			pisosItensEditor.ReadOnly = !habilita;
			reajusteSalarialItensEditor.ReadOnly = !habilita;
			acordoSindicalItensEditor.ReadOnly = !habilita;

			adicionaisIncidenciasUserControl.HabilitarItensEditors(habilita);
			adtoSalarialIncidenciasUserControl.HabilitarItensEditors(habilita);
			avisoPrevioIncidenciasUserControl.HabilitarItensEditors(habilita);
			basesCalculoUserControl.HabilitarItensEditors(habilita);
			bancoDeHorasIncidenciasUserControl.HabilitarItensEditors(habilita);
			descontosIncidenciasUserControl.HabilitarItensEditors(habilita);
			diversosIncidenciasUserControl.HabilitarItensEditors(habilita);
			estabilidadeIncidenciasUserControl.HabilitarItensEditors(habilita);
			indenizacoesIncidenciasUserControl.HabilitarItensEditors(habilita);
			salariosPisoIncidenciasUserControl.HabilitarItensEditors(habilita);
			salariosReajusteIncidenciasUserControl.HabilitarItensEditors(habilita);

			okButton.Enabled = habilita;
		}

		#endregion

		#region Propriedades

		/// <summary>
		/// Exposes the same instance given to the constructor, carrying whatever the form changed
		/// on it.
		/// </summary>
		public ConvencaoColetiva NewConvencaoColetiva
		{
			get { return newConvencaoColetiva; }
		}

		public MediaEventoBiz MediaBiz
		{
			// Created lazily on first access with the company open at that moment. Later company
			// openings do not replace it.
			get { return mediaBiz ?? (mediaBiz = new MediaEventoBiz(RadarInstance.EmpresaAtual)); }
		}

		public MotivoRescisaoBiz MotivoRescisaoBiz
		{
			// Lazily created once and reused for the life of the form.
			get { return motivoRescisaoBiz ?? (motivoRescisaoBiz = new MotivoRescisaoBiz()); }
		}

		#endregion

		#region Overridables

		/// <summary>
		/// When disposing, releases the designer's components container if one was created, then
		/// defers to the base class for the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion
		#region Methods
		/// <summary>
		/// Raised by RadarInstance when a company opens. It reapplies the module group for the new
		/// company.
		/// </summary>
		private void OnAbreEmpresa(object sender, EmpresaEventArgs e)
		{
			AtualizaHistorico();
		}
		/// <summary>
		/// Does nothing in the designer or while no company is open. EhPonto is checked first, so
		/// when both modules apply, Ponto wins. If neither applies, the group is set to Nenhum.
		/// </summary>
		private void AtualizaHistorico()
		{
			if (!DesignMode && RadarInstance.TemEmpresaAberta)
			{
				if (EhPonto)
				{
					historicoTextBox.DefiniGrupoPadrao(Modulo.Ponto);
				}
				else if (EhFolha)
				{
					historicoTextBox.DefiniGrupoPadrao(Modulo.Folha);
				}
				else
				{
					historicoTextBox.DefiniGrupoPadrao(Modulo.Nenhum);
				}
			}
		}
		#endregion
		#region Propriedades

		/// <summary>
		/// True when DeveMostrarDadosDoModulo allows the Folha module.
		/// </summary>
		public bool EhFolha
		{
			get
			{
				return DeveMostrarDadosDoModulo(Modulo.Folha);
			}
		}

		/// <summary>
		/// True when DeveMostrarDadosDoModulo allows the Ponto module, which AtualizaHistorico
		/// checks ahead of Folha.
		/// </summary>
		public bool EhPonto
		{
			get
			{
				return DeveMostrarDadosDoModulo(Modulo.Ponto);
			}
		}
		#endregion
	}
}
