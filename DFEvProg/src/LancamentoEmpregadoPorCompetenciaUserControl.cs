/*
 * Lets the user pick an employee, a competência, a payroll type and, for complementary payrolls, a
 * reference competência, then loads the matching programmed items into a grid where they can be
 * added, changed or removed. evtosProgsFunc holds the rows shown in the grid, and
 * evtosProgsFuncGravar collects every tag that was included, altered or removed, for the host to
 * persist. Lookups, value setup and the search all go through Editor, so the host must assign it
 * before the grid draws or any item is edited. The host's validator gets this control's own
 * validators through SetFormValidator, and RemoveFormValidator (called from Dispose) takes them
 * out again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using WK;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Objetos;

namespace DFEvProg
{
    public partial class LancamentoEmpregadoPorCompetenciaUserControl : DataUserControl
	{
		/// <summary>
		/// Host-supplied editor that performs every lookup, the search and the value setup; it is
		/// only exposed through the Editor property.
		/// </summary>
		private FuncEvtoProgramadoRegistroEditor editor;

		/// <summary>
		/// Validator received in SetFormValidator; kept so RemoveFormValidator can detach the
		/// validators this control added to it.
		/// </summary>
		private WK.Windows.Forms.Validators.FormValidator			mainFormValidator;
		private WK.Windows.Forms.Validators.CustomValidator			evtoIntegracaoCustomValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator	funcionarioRequiredFieldValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator	competenciaRequiredFieldValidator;
		private WK.Windows.Forms.Validators.CompareValidator		tipoFolhaCompareValidator;
		private WK.Windows.Forms.Validators.CustomValidator			referenciaCustomValidator;
		private WK.Windows.Forms.Validators.CustomValidator			eventosProgramadosCustomValidator;

		#region Variavéis Privadas

		/// <summary>
		/// Rows shown in the grid. The grid is bound to a ToArray snapshot, so changes to this list
		/// appear only after OnListaEvtosProgsAlterada runs.
		/// </summary>
		private List<EvtoProgramadoCalculoAcaoTag>	evtosProgsFunc			= new List<EvtoProgramadoCalculoAcaoTag>();
		/// <summary>
		/// Pending changes, one entry appended per inclusion, alteration or removal; an item
		/// changed twice is appended twice. It is emptied on every reload and when the company
		/// closes.
		/// </summary>
		private List<EvtoProgramadoCalculoAcaoTag>	evtosProgsFuncGravar	= new List<EvtoProgramadoCalculoAcaoTag>();
		/// <summary>
		/// True while the control itself is changing fields, so that
		/// funcionarioTextBox_RegistroChanged does not call Editor.EditaRegistros in response.
		/// </summary>
		private bool							editandoRegistro;

		#endregion

		public LancamentoEmpregadoPorCompetenciaUserControl()
		{
			this.InitializeComponent();

			// The cast of e.ObjetoEmEdicao in evtoProgItensEditor_Acao assumes the items editor
			// works with objects of this type.
			this.evtoProgItensEditor.TipoDadoEdicao = typeof(EvtoProgramadoCalculoAcaoTag);

			// Dispose removes both handlers, so the shared RadarInstance events stop calling this
			// control after it is disposed.
			RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
			RadarInstance.FechouEmpresa		 += new EmpresaEventHandler(OnFechouEmpresa);

            this.formValidator.Modulo = Modulo.Nenhum;
		}

		#region PROPRIEDADES

		/// <summary>
		/// Hidden from the designer because the host assigns it at run time.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public FuncEvtoProgramadoRegistroEditor Editor
		{
			get { return this.editor; }
			set { this.editor = value; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public FuncionarioTextBox FuncionarioTextBox
		{
			get { return this.funcionarioTextBox; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public TipoFolhaComboBox TipoFolhaCombobox
		{
			get { return this.tipoFolhaComboBox; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public CompetenciaTextBox ReferenciaTextBox
		{
			get { return this.referenciaTextBox; }
		}

		/// <summary>
		/// Competência informada na tela; ao ser alterada,
		/// recarrega os eventos programados.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Competencia CompetenciaAtual
		{
			get { return this.compInicialTextBox.Competencia; }
			set 
			{
				this.compInicialTextBox.Competencia = value;
				// Setting the competência reloads the grid, and that reload discards any pending
				// changes held in evtosProgsFuncGravar.
				this.AtualizaEventosProgramadosCalculo();
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public List<EvtoProgramadoCalculoAcaoTag> EvtosProgsFuncGravar
		{
			// The field is initialized at declaration; this only rebuilds it if it has been set to
			// null.
			get { return this.evtosProgsFuncGravar ?? (this.evtosProgsFuncGravar = new List<EvtoProgramadoCalculoAcaoTag>()); }
		}
        
		private Funcionario FuncionarioAtual
		{
			// Returns an empty Funcionario when no employee is selected, so callers can read Id
			// and IdFilial without a null check.
			get { return this.funcionarioTextBox.FuncionarioSelecionado ?? new Funcionario(); }
		}

		#endregion

		#region Handle de Eventos

		/// <summary>
		/// Quando a empresa de trabalho é inicializada, atualiza a grid
		/// de eventos programados.
		/// </summary>
		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			// Rebinds whatever the list holds without putting the items editor back into inclusion
			// mode.
			this.OnListaEvtosProgsAlterada(false);
		}
        
		/// <summary>
		/// Quando a empresa de trablaho é finalizada, limpa a lista.
		/// </summary>
		private void OnFechouEmpresa(object sender, EmpresaEventArgs e)
		{
			// Pending changes are dropped along with the rows, because they belong to the company
			// that was just closed.
			this.evtosProgsFunc.Clear();
			this.evtosProgsFuncGravar.Clear();
			OnListaEvtosProgsAlterada(false);
		}

		/// <summary>
		/// Mostra os eventos programados da competencia corrente e do funcionário atual.
		/// </summary>
		/// <param name="e"></param>
		public override void OnMostraRegistros(RegistroEventArgs e)
		{
			// Only the first record is used. The guard stops a RegistroChanged event raised by
			// setting IdFuncionario from calling back into Editor.EditaRegistros.
			editandoRegistro = true;
			FuncionarioSimplificado func = e.Registros[0].Inicial as FuncionarioSimplificado;
			if (func != null)
			{
				funcionarioTextBox.IdFuncionario = func.Id;
				// The reload only ever enables eventosGroupBox, so the check below is the only
				// thing that disables it again for a record with Id 0.
				this.AtualizaEventosProgramadosCalculo();

				// caso seja novo, desabilita a grid de eventos.
				if (func.Id == 0)
					eventosGroupBox.Enabled = false;
			}
			editandoRegistro = false;
		}

		/// <summary>
		/// Atualiza o formulário a molde "Database-Like".
		/// </summary>
		/// <param name="e"></param>
		public override void OnRecuperaRegistros(RegistroEventArgs e)
		{
			// RECUPERA
			formDataBinder.Recupera(e.Registros);
		}

		#endregion

		#region Eventos do Grid

		/// <summary>
		/// Fills the columns that have no MappingName by looking up the event and cost centre
		/// through the editor on every cell load. Value and observation columns are bound directly
		/// by their MappingName. A missing event or cost centre is shown in red.
		/// </summary>
		private void evtosProgsGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			// Each grid row is one tag from the evtosProgsFunc snapshot array.
			EvtoProgramadoCalculoAcaoTag evtoProgAcaoTag = (EvtoProgramadoCalculoAcaoTag)e.DataSource;

			if (e.Column == codEventoGridColumn)
			{
				EventoSistema eveB = this.Editor.LeEvento(evtoProgAcaoTag.EvtoProgramado.IdEvento);
				if (eveB != null)
					e.Style.Text = eveB.Codigo.ToString();
				else
				{
					e.Style.Text = "-";
					e.Style.TextColor = Color.Red;
				}

				return;
			}

			if (e.Column == descEventoGridColumn)
			{
				EventoSistema eveB = this.Editor.LeEvento(evtoProgAcaoTag.EvtoProgramado.IdEvento);
				if (eveB != null)
					e.Style.Text = eveB.Descricao;
				else
				{
					e.Style.Text = "Rubrica não encontrada";
					e.Style.TextColor = Color.Red;
				}

				return;
			}

			if (e.Column == codCentroCustoGridColumn)
			{
				// An IdCentroCusto of 0 means no cost centre, so the cell is left untouched
				// instead of being marked as not found.
				if (evtoProgAcaoTag.EvtoProgramado.IdCentroCusto != 0)
				{
					CentroCusto cct = editor.LeCentroCustos(evtoProgAcaoTag.EvtoProgramado.IdCentroCusto);
					if (cct != null)
						e.Style.Text = cct.Codigo.ToString();
					else
					{
						e.Style.Text		= "-";
						e.Style.TextColor	= Color.Red;
					}
				}
				return;
			}

			if (e.Column == descCentroCustoGridColumn)
			{
				if (evtoProgAcaoTag.EvtoProgramado.IdCentroCusto != 0)
				{
					CentroCusto cct = editor.LeCentroCustos(evtoProgAcaoTag.EvtoProgramado.IdCentroCusto);
					if (cct != null)
						e.Style.Text = cct.Nome;
					else
					{
						e.Style.Text		= "Centro de custos não encontrado";
						e.Style.TextColor	= Color.Red;
					}
				}
				return;
			}

			if (e.Column == origemGridColumn)
			{
				// Items with origin NENHUM show a blank cell. Any other origin shows the enum's
				// description text.
				if (evtoProgAcaoTag.TipoOrigemRegistro != TipoOrigemRegistro.NENHUM)
					e.Style.Text = EnumHelper.GetDescricao(evtoProgAcaoTag.TipoOrigemRegistro);

				return;
			}
		}

		#endregion

		#region Eventos Itens Editores e validadores
        
		/// <summary>
		/// Handles the items-editor actions. Editar copies an item into the entry fields,
		/// RecuperarItem copies the fields back into the item, and inclusion, alteration and
		/// removal update both lists.
		/// </summary>
		private void evtoProgItensEditor_Acao(object source, ItensEditorEventArgs e)
		{
			EvtoProgramadoCalculoAcaoTag evtoProgAcaoTag = (EvtoProgramadoCalculoAcaoTag)e.ObjetoEmEdicao;

			switch (e.Acao)
			{
				case TipoAcaoItensEditor.Editar:
				{
					eventoTextBox.IdEvento						= evtoProgAcaoTag.EvtoProgramado.IdEvento;
					centroCustoTextBox.IdCentro					= evtoProgAcaoTag.EvtoProgramado.IdCentroCusto;
					tipoTratamentoRedundanciaComboBox.TipoTratamentoRedundanciaSelecionado = evtoProgAcaoTag.EvtoProgramado.TipoTratamentoRedundancia;
					// The redundancy choice can only be changed when the item's
					// IdEventosProgramados is 0.
					tipoTratamentoRedundanciaComboBox.Enabled	= (evtoProgAcaoTag.EvtoProgramado.IdEventosProgramados == 0);
					observacoesTextBox.Text						= evtoProgAcaoTag.EvtoProgramado.Observacao;

					// caso seja um lançamento em complementar, habilita o campo referência
					referenciaTextBox.Enabled = tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.Complementar;
					
					// Fills the referência and valor controls from the stored item, using the
					// first day of the selected competência.
					this.Editor.SetValoresRubricaProgramada(evtoProgAcaoTag.EvtoProgramado.IdEvento,
															this.valorReferenciaTextBox,	this.valorCalculoTextBox,
															evtoProgAcaoTag.EvtoProgramado, this.FuncionarioAtual, this.compInicialTextBox.Competencia.DataInicial );

					// Items whose origin is Integracao make the editor read-only. While that
					// lasts, evtoIntegracaoCustomValidator fails the host form's validation.
					evtoProgItensEditor.ReadOnly					= (evtoProgAcaoTag.TipoOrigemRegistro == TipoOrigemRegistro.Integracao);

					// Focus moves to the event box only when editing was started from a button.
					if (e.ControleOrigem is Button)
						((DataForm)this.FindForm()).SetFocusIn(this.eventoTextBox);
					break;
				}
				case TipoAcaoItensEditor.RecuperarItem:
					// Copies the entry fields back into the item before the inclusion or
					// alteration step uses it.
					evtoProgAcaoTag.EvtoProgramado.IdEvento					= this.eventoTextBox.IdEvento;
					evtoProgAcaoTag.EvtoProgramado.TipoTratamentoRedundancia= this.tipoTratamentoRedundanciaComboBox.TipoTratamentoRedundanciaSelecionado;
					evtoProgAcaoTag.EvtoProgramado.ValorReferencia			= this.valorReferenciaTextBox.Valor;
					evtoProgAcaoTag.EvtoProgramado.ValorCalculo				= this.valorCalculoTextBox.Valor;
					evtoProgAcaoTag.EvtoProgramado.IdCentroCusto			= this.centroCustoTextBox.IdCentro;
					evtoProgAcaoTag.EvtoProgramado.Observacao				= this.observacoesTextBox.Text;

					// Only a tag whose IdFuncionario is 0 gets the header fields stamped onto it.
					// Other tags keep the employee, competência, payroll type and reference they
					// were loaded with.
					if (evtoProgAcaoTag.IdFuncionario == 0)
					{
						evtoProgAcaoTag.EvtoProgramado.IdFuncionario		= this.funcionarioTextBox.IdFuncionario;
						evtoProgAcaoTag.EvtoProgramado.Competencia			= this.compInicialTextBox.Competencia;
						evtoProgAcaoTag.EvtoProgramado.TipoFolha			= this.tipoFolhaComboBox.TipoFolhaSelecionado;
						evtoProgAcaoTag.EvtoProgramado.Referencia			= this.referenciaTextBox.Competencia;
					}

					// Lets the editor write the value data for the selected event into the item,
					// again using the competência's first day.
					this.Editor.GetValoresRubricaProgramada(	this.eventoTextBox.EventoSelecionado,
																evtoProgAcaoTag.EvtoProgramado,
																this.FuncionarioAtual, this.compInicialTextBox.Competencia.DataInicial );
					break;
				case TipoAcaoItensEditor.Inclusao:
				case TipoAcaoItensEditor.Alteracao:
					// Runs the designer's item validators: event required, redundancy not
					// "(Nenhum)", and the referência and valor custom checks. If any fail, neither
					// list is touched.
					if (formValidator.IsValid)
					{
						try
						{
							if (e.Acao == TipoAcaoItensEditor.Inclusao)
							{
								// Inclusion appends the tag to both lists. Alteration replaces the
								// grid row at ItemIndex and appends the tag to the pending list.
								this.evtosProgsFunc.Add(evtoProgAcaoTag);
								evtoProgAcaoTag.TipoAcao = TipoAcaoItensEditor.Inclusao;
								this.evtosProgsFuncGravar.Add(evtoProgAcaoTag);
							}
							else
							{
								// ItemIndex addresses evtosProgsFunc directly, because the grid is
								// bound to this list in the same order.
								this.evtosProgsFunc[e.ItemIndex] = evtoProgAcaoTag;
								evtoProgAcaoTag.TipoAcao = TipoAcaoItensEditor.Alteracao;
								this.evtosProgsFuncGravar.Add(evtoProgAcaoTag);
							}

							// Any included or altered item is marked Individual, and the Origem
							// column then shows that value.
							evtoProgAcaoTag.TipoOrigemRegistro = TipoOrigemRegistro.Individual;
							// true puts the items editor back into inclusion mode after the
							// rebind.
							this.OnListaEvtosProgsAlterada(true);

							// Scrolls to the last row so that a newly added item is visible.
							this.evtosProgsGrid.GridControl.ScrollCellInView(evtosProgsGrid.RowCount, 1);
						}
						catch (WKConsistenciaException exc)
						{
							((BaseForm)this.FindForm()).MessageBox(exc.Message);
						}
					}
					break;

				case TipoAcaoItensEditor.Remocao:
					try
					{
						// The removed tag leaves the grid list but is kept in the pending list,
						// marked Remocao, so the host can delete it. Removal does not run
						// formValidator.
						this.evtosProgsFunc.RemoveAt(e.ItemIndex);
						evtoProgAcaoTag.TipoAcao = TipoAcaoItensEditor.Remocao;
						this.evtosProgsFuncGravar.Add(evtoProgAcaoTag);

						this.OnListaEvtosProgsAlterada(true);
					}
					catch (WKConsistenciaException exc)
					{
						((BaseForm)this.FindForm()).MessageBox(exc.Message);
					}
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Rebinds the grid from a fresh snapshot while the guard is set. The guard is cleared at
		/// the end even if a caller had set it earlier.
		/// </summary>
		private void OnListaEvtosProgsAlterada(bool itensEditorOnInclusao)
		{
			editandoRegistro = true;

			this.evtosProgsGrid.DataSource = evtosProgsFunc.ToArray();
			this.evtosProgsGrid.Reload();
			if (itensEditorOnInclusao)
				evtoProgItensEditor.OnInclusao();

			editandoRegistro = false;
		}

		/// <summary>
		/// Sets both value controls to "nenhum" when no company is open, when the company lacks the
		/// FolhaPagamento module, or when the selected item is not an Evento. Otherwise the editor
		/// configures them for the current employee and competência.
		/// </summary>
		private void ConfiguracaoCampoValor()
		{
			// Short-circuit evaluation means EmpresaAtual is only read when a company is open.
			if (!RadarInstance.TemEmpresaAberta || !RadarInstance.EmpresaAtual.PossuiModulo(Modulo.FolhaPagamento))
			{
				valorReferenciaTextBox.ToNenhum();
				valorCalculoTextBox.ToNenhum();
				return;
			}

			if (eventoTextBox.EventoSelecionado is Evento)
			{
				this.Editor.ConfiguracaoCampoValor((Evento)eventoTextBox.EventoSelecionado,
													valorReferenciaTextBox, valorCalculoTextBox,
													this.FuncionarioAtual, this.compInicialTextBox.Competencia.DataInicial);
			}
			else
			{
				valorReferenciaTextBox.ToNenhum();
				valorCalculoTextBox.ToNenhum();
			}
		}

		private void eventoTextBox_RegistroChanged(object sender, EventArgs e)
		{
			this.ConfiguracaoCampoValor();
		}

		#endregion

		#region Eventos do funcionarioTextBox e competenciaTextBox

		/// <summary>
		/// Runs only for a change the user made to a real employee. The guard is set before the
		/// call, so RegistroChanged events raised while the host loads that employee's record are
		/// ignored.
		/// </summary>
		private void funcionarioTextBox_RegistroChanged(object sender, EventArgs e)
		{
			if (!editandoRegistro && funcionarioTextBox.IdFuncionario != 0)
			{
				editandoRegistro = true;
				Editor.EditaRegistros(new object[] { funcionarioTextBox.FuncionarioSimplificadoSelecionado });
			}
		}
		
		/// <summary>
		/// Faz a carga dos eventos programados sempre que a competencia for alterada
		/// </summary>
		public void AtualizaEventosProgramadosCalculo()
		{
			// Every reload starts by emptying both lists, so unsaved inclusions, alterations and
			// removals are lost.
			this.evtosProgsFunc.Clear();
			this.evtosProgsFuncGravar.Clear();

			this.evtosProgsGrid.DataSource = null;

			Competencia comp = this.CompetenciaAtual;
			uint idFunc		 = FuncionarioAtual.Id;
			// Loading needs a competência, an employee and a payroll type. A Complementar payroll
			// also needs a reference; for example, Complementar with no reference leaves the grid
			// empty.
			if (comp != Competencia.MinValue && idFunc != 0)
			{
				if ((this.tipoFolhaComboBox.TipoFolhaSelecionado != TipoFolha.Nenhum && this.tipoFolhaComboBox.TipoFolhaSelecionado != TipoFolha.Complementar) ||
					(this.tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.Complementar && this.referenciaTextBox.Competencia != Competencia.MinValue))
				{
					eventosGroupBox.Enabled = true;

					ELDETEC.Radar.Objetos.EvtosProgramadosFiltro filtro	= new ELDETEC.Radar.Objetos.EvtosProgramadosFiltro();
					filtro.CompetenciaInicial					= comp;
					filtro.CompetenciaFinal						= comp;
					filtro.TipoFolha							= this.tipoFolhaComboBox.TipoFolhaSelecionado;
					filtro.Referencia							= this.referenciaTextBox.Competencia;
					filtro.TratarRedundancia					= false; // recupera o que está gravado, e posteriormente informando para tratar
					filtro.IdFuncionario						= idFunc;
					// The search brings back complementary entries and inactive employees too, so
					// the employee and filter fields alone decide what is found.
					filtro.IncluirComplementares				= true;
					filtro.IncluirFuncionariosInativos			= true;

					ELDETEC.Radar.Objetos.EvtosProgramados[] evtosFunc	= this.Editor.EvtosProgramadosBiz.Busca(filtro);

					if (evtosFunc != null && evtosFunc.Length > 0)
					{
						// For a month-13 competência, rows are kept only if they start or end
						// exactly at it. A row whose range merely spans it is dropped; for other
						// months every found row is kept.
						if (comp.Mes == 13)
							evtosFunc = evtosFunc.Where(x => x.CompetenciaInicial == comp || x.CompetenciaFinal == comp).ToArray();

						foreach (ELDETEC.Radar.Objetos.EvtosProgramados evtoProgFunc in evtosFunc)
						{
							// Each programmed row expands into its calculation items for comp.
							// Each item becomes a tag with action Editar that inherits its parent
							// row's origin.
							ELDETEC.Radar.Objetos.EvtoProgramadoCalculo[] evtosProgramadosCalc = evtoProgFunc.GetEventoProgramadoCalculo(comp, Competencia.MinValue, idFunc);
							if (evtosProgramadosCalc != null && evtosProgramadosCalc.Length > 0)
							{
								foreach (ELDETEC.Radar.Objetos.EvtoProgramadoCalculo evtoProgCalc in evtosProgramadosCalc)
								{
									this.evtosProgsFunc.Add(new EvtoProgramadoCalculoAcaoTag(idFunc, evtoProgCalc, evtoProgCalc, TipoAcaoItensEditor.Editar, evtoProgFunc.TipoOrigemRegistro));
								}
							}
						}
					}
				}
			}
			// Runs even when nothing was loaded, so the empty grid is shown and the editor returns
			// to inclusion mode.
			this.OnListaEvtosProgsAlterada(true);
		}

		/// <summary>
		/// This handler does not reload the grid. It only asks the hosting form, when that form is
		/// a MainForm, to select the competência in its tree.
		/// </summary>
		private void compInicialTextBox_Validated(object sender, System.EventArgs e)
		{
			if (compInicialTextBox.Competencia != WK.Competencia.MinValue)
			{
				MainForm mainForm = this.FindForm() as MainForm;
				if (mainForm != null)
					mainForm.SelecionaNodoCompetencia(compInicialTextBox.Competencia);
			}
		}

		private void tipoFolhaComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Only a Complementar payroll uses a reference. Any other type clears it to MinValue,
			// so a leftover reference reaches neither the search filter nor
			// referenciaCustomValidation.
			if (tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.Complementar)
				referenciaTextBox.Enabled = true;
			else
			{
				referenciaTextBox.Enabled = false;
				referenciaTextBox.Competencia = Competencia.MinValue;
			}

			// Changing the payroll type reloads the grid and discards pending changes.
			AtualizaEventosProgramadosCalculo();
		}

		private void referenciaTextBox_Validated(object sender, EventArgs e)
		{
			// Skips the reload while no competência has been entered.
			if (compInicialTextBox.Competencia != Competencia.MinValue)
			    AtualizaEventosProgramadosCalculo();
		}

		#endregion

		#region Validadores
        
		/// <summary>
		/// Stays invalid while the items editor is read-only, which happens after an integration
		/// item is opened for editing.
		/// </summary>
		void evtoIntegracaoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// verifica se na tela atual existe integração
			e.IsValid = !this.evtoProgItensEditor.ReadOnly;
		}

		/// <summary>
		/// Valid unless the event's rule expects a referência (any type other than Nenhum or
		/// MediaCalculo) and the value is 0. When the rule converts the referência to days and the
		/// filial counts it in days, a value above 31 prompts the user; answering No turns 40 into
		/// 31 without changing IsValid.
		/// </summary>
		private void valorReferenciaCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			e.IsValid = true;

			if (eventoTextBox.EventoSelecionado is Evento)
			{
				// With no rule description for the event, the field is accepted.
				RegraDescricao regraDescricao = this.Editor.GetRegraDescricao(((Evento)eventoTextBox.EventoSelecionado).Regra);
				if (regraDescricao == null)
					return;

				// caso a descrição esteja como valor e não foi informado o valor do campo valor, então dira que é inválido.
				if (regraDescricao.TipoValorReferencia != TipoValorRegra.Nenhum && regraDescricao.TipoValorReferencia != TipoValorRegra.MediaCalculo && valorReferenciaTextBox.Valor == 0)
					e.IsValid = false;

				// A filial id of 0 skips the days prompt entirely.
				ushort idFilial = this.FuncionarioAtual.IdFilial;
				if (regraDescricao.ConverterReferenciaEmDias == true && idFilial != 0 && this.Editor.GetFilialConsideraRefEmDias(idFilial) == true 
					&& valorReferenciaTextBox.Valor > 31)
				{
					if (MessageBox.Show(this, "O lançamento efetuado é superior aos dias da Competência escolhida." +
											  "\nDeseja manter o lançamento?", "Radar Empresarial", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
						valorReferenciaTextBox.Valor = 31;
				}
			}
		}
		/// <summary>
		/// Invalid when the rule computes a valor and the valor is 0, unless the referência type is
		/// Eventual and a referência above 0 was entered. For example, Eventual with referência 2
		/// and valor 0 is valid.
		/// </summary>
		private void valorCalculoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			e.IsValid = true;

			if (eventoTextBox.EventoSelecionado is Evento)
			{
				RegraDescricao regraDescricao = this.Editor.GetRegraDescricao(((Evento)eventoTextBox.EventoSelecionado).Regra);
				if (regraDescricao == null)
					return;

				// caso a descrição esteja como valor e não foi informado o valor do campo valor, então dira que é inválido.
				if (regraDescricao.TipoValorCalculado != TipoValorRegra.Nenhum && valorCalculoTextBox.Valor == 0)
					e.IsValid = false;

				// se eventuais como faltas, na descrição deve se informar uma referência ou um valor, então dira que é valido.
				if (regraDescricao.TipoValorReferencia == TipoValorRegra.Eventual && valorReferenciaTextBox.Valor > 0)
					e.IsValid = true;
			}
		}

		#endregion

		#region Métodos Públicos

		/// <summary>
		/// Creates six validators and adds them to the host's validator, then configures each one.
		/// The host's validator is kept so RemoveFormValidator can later take the same instances
		/// out.
		/// </summary>
		public override void SetFormValidator(FormValidator formValidator)
		{
			this.mainFormValidator = formValidator;

			// cria os validadores
			this.funcionarioRequiredFieldValidator		= new RequiredFieldValidator();
			this.competenciaRequiredFieldValidator		= new RequiredFieldValidator();
			this.tipoFolhaCompareValidator				= new CompareValidator();
			this.referenciaCustomValidator				= new CustomValidator();
			this.eventosProgramadosCustomValidator		= new CustomValidator();
			this.evtoIntegracaoCustomValidator			= new CustomValidator();

			formValidator.Validators.AddRange(new BaseValidator[] {	this.evtoIntegracaoCustomValidator,
																	this.funcionarioRequiredFieldValidator,
																	this.competenciaRequiredFieldValidator,
																	this.tipoFolhaCompareValidator,
																	this.referenciaCustomValidator,
																	this.eventosProgramadosCustomValidator	});

			// evtoIntegracaoCustomValidator
			this.evtoIntegracaoCustomValidator.ControlToValidate		= this.funcionarioTextBox;
			// The integration check is attached to the employee box, but its result depends only
			// on the items editor's ReadOnly state.
			this.evtoIntegracaoCustomValidator.CustomMessage			= false;
			this.evtoIntegracaoCustomValidator.Enabled					= true;
			this.evtoIntegracaoCustomValidator.ErrorMessage				= "Não é possível efetuar a alteração de rubricas programadas geradas por integração.";
			this.evtoIntegracaoCustomValidator.CustomValidation			+= new CustomValidationEventHandler(evtoIntegracaoCustomValidator_CustomValidation);

			// funcionarioRequiredFieldValidator
			this.funcionarioRequiredFieldValidator.ControlToValidate	= this.funcionarioTextBox;
			this.funcionarioRequiredFieldValidator.Enabled				= true;
			this.funcionarioRequiredFieldValidator.ErrorMessage			= String.Format("Campo \"{0}\" deve ser informado.", StringHelper.FirstCharToUpper(Funcionario.DescricaoTela));

			// competenciaRequiredFieldValidator
			this.competenciaRequiredFieldValidator.ControlToValidate	= this.compInicialTextBox;
			this.competenciaRequiredFieldValidator.Enabled				= true;
			this.competenciaRequiredFieldValidator.ErrorMessage			= "Campo \"Competência\" deve ser informado.";

			//tipoFolhaCompareValidator
			this.tipoFolhaCompareValidator.ControlToValidate			= this.tipoFolhaComboBox;
			this.tipoFolhaCompareValidator.Enabled						= true;
			this.tipoFolhaCompareValidator.ErrorMessage					= "Campo \"Tipo Folha\" deve ser informado.";
			// Uses the same comparison text as the designer's redundancy validator.
			this.tipoFolhaCompareValidator.ValorComparacao				= "(Nenhum)";

	        
			// referenciaCustomValidator
			this.referenciaCustomValidator.ControlToValidate			= this.referenciaTextBox;
			this.referenciaCustomValidator.Enabled						= true;
			this.referenciaCustomValidator.ErrorMessage					= "Campo \"Referência\" deve ser informado.";
			this.referenciaCustomValidator.CustomValidation				+= new CustomValidationEventHandler(referenciaCustomValidation);

			// eventosProgramadosCustomValidator
			this.eventosProgramadosCustomValidator.ControlToValidate	= this.eventoTextBox;
			this.eventosProgramadosCustomValidator.Enabled				= true;
			this.eventosProgramadosCustomValidator.ErrorMessage			= "Nenhuma rubrica programada foi incluída, alterada ou removida."; 
			this.eventosProgramadosCustomValidator.CustomValidation		+= new CustomValidationEventHandler(eventosProgramadosCustomValidation);
		}

		/// <summary>
		/// Does nothing when SetFormValidator was never called. Dispose calls it so the host stops
		/// running this control's validators.
		/// </summary>
		public void RemoveFormValidator()
		{
			if (this.mainFormValidator != null)
			{
				this.mainFormValidator.Validators.Remove(this.funcionarioRequiredFieldValidator);
				this.mainFormValidator.Validators.Remove(this.competenciaRequiredFieldValidator);
				this.mainFormValidator.Validators.Remove(this.tipoFolhaCompareValidator);
				this.mainFormValidator.Validators.Remove(this.referenciaCustomValidator);
				this.mainFormValidator.Validators.Remove(this.eventosProgramadosCustomValidator);
				this.mainFormValidator.Validators.Remove(this.evtoIntegracaoCustomValidator);
			}
		}

		/// <summary>
		/// Only ever sets IsValid to false, for a Complementar payroll with no reference. In every
		/// other case it leaves IsValid as the validator passed it in.
		/// </summary>
		private void referenciaCustomValidation(object sender, CustomValidationEventArgs e)
		{
			if (this.tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.Complementar &&
				this.referenciaTextBox.Competencia == Competencia.MinValue)
				e.IsValid = false;
		}

		/// <summary>
		/// A save is valid only when at least one inclusion, alteration or removal is pending.
		/// </summary>
		private void eventosProgramadosCustomValidation(object sender, CustomValidationEventArgs e)
		{
			// caso não tenha nenhum eventoprogramado a gravar, retorna falso
			e.IsValid = this.evtosProgsFuncGravar != null && this.evtosProgsFuncGravar.Count > 0;
		}

		#endregion

    }
}
