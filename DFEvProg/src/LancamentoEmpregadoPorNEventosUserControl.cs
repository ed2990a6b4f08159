/*
 * Windows Forms user control that edits one programmed-entries record (EvtosProgramados), either
 * for a single employee or for all employees, with that employee's EvtoProgramado items held in a
 * local list and shown in a grid. The host editor calls OnMostraRegistros to load a record; that
 * call fills the bound header fields and copies the employee's items into evtosProgsFunc. The
 * ItensEditor's Acao handler adds, changes or removes items in that list and redraws the grid.
 * OnRecuperaRegistros writes the fields back and replaces the employee's items in the edited
 * record with the list. SetFormValidator must run before EnableValidators, since it creates the
 * header validators in the host's FormValidator; the designer-built formValidator checks only the
 * item fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Syncfusion.Windows.Forms.Grid;

using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace DFEvProg
{
	public class LancamentoEmpregadoPorNEventosUserControl : DataUserControl
	{

		#region ATRIBUTOS

		/// <summary>
		/// Host editor that supplies the inclusion flag, the selected records and the lookups used
		/// by validation and grid formatting. It must be set before any record is shown, because
		/// almost every handler reads it without a null check.
		/// </summary>
		private EvtosProgramadosRegistroEditor editor;

		/// <summary>
		/// Host form's validator, kept so RemoveFormValidator can take this control's validators
		/// out of it again. It stays null until SetFormValidator runs.
		/// </summary>
		private FormValidator mainFormValidator;

		/// <summary>
		/// Header validators are created in SetFormValidator rather than by the designer. They are
		/// registered in mainFormValidator, not in formValidator, which holds only the item-field
		/// validators.
		/// </summary>
		private CustomValidator evtoIntegracaoCustomValidator;
		private RequiredFieldValidator funcionarioRequiredFieldValidator;
		private CustomValidator competenciaInicialCustomValidator;
		private CustomValidator competenciaFinalCustomValidator;
		private CompareValidator tipoFolhaCompareValidator;
		private CustomValidator referenciaCustomValidator;
		private CompareValidator tipoRedundanciaCompareValidator;
		private CustomValidator eventosProgramadosCustomValidator;
		/// <summary>
		/// Binds header controls to record properties by the names set in InitializeComponent, for
		/// example compInicialTextBox to CompetenciaInicial. Mostra and Recupera go through these
		/// bindings.
		/// </summary>
		private FormDataBinder formDataBinder;
		/// <summary>
		/// Drives the add, change and remove buttons over evtosProgsGrid and raises Acao for each
		/// step.
		/// </summary>
		private ItensEditor evtosProgsItensEditor;

		/// <summary>
		/// True while a record is being loaded or the grid redrawn, so
		/// funcionarioTextBox_RegistroChanged does not replace evtosProgsFunc in the middle of that
		/// work.
		/// </summary>
		private bool editandoRegistro = false;

		/// <summary>
		/// Working copy of the current employee's programmed items. The grid is given an array
		/// snapshot of it, so a change to the list appears only after OnListaEvtosProgsAlterada
		/// runs.
		/// </summary>
		private List<EvtoProgramado> evtosProgsFunc = new List<EvtoProgramado>();

		#endregion

		#region EDITOR

		/// <summary>
		/// Editor que controla este control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		internal EvtosProgramadosRegistroEditor Editor
		{
			get
			{
				return editor;
			}
			set
			{
				editor = value;
			}
		}

		#endregion

		#region PROPRIEDADES

		/// <summary>
		/// Employee chosen in funcionarioTextBox, or a fresh Funcionario when none is chosen, so
		/// callers never receive null.
		/// </summary>
		private Funcionario FuncionarioAtual
		{
			get
			{
				return funcionarioTextBox.FuncionarioSelecionado ?? new Funcionario();
			}
		}

		#endregion
	
		#region CONSTRUTOR E DESTRUTOR

		/// <summary>
		/// Subscribes to the company open and close events, and Dispose removes these
		/// subscriptions.
		/// </summary>
		public LancamentoEmpregadoPorNEventosUserControl()
		{
			InitializeComponent();

			// The designer leaves TipoDadoEdicao null, so the item type is assigned here after
			// InitializeComponent has built the ItensEditor.
			evtosProgsItensEditor.TipoDadoEdicao = typeof(EvtoProgramado);

			RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
			RadarInstance.FechouEmpresa += new EmpresaEventHandler(OnFechouEmpresa);

			// This is the designer-built item validator, not mainFormValidator.
			formValidator.Modulo = Modulo.FolhaPagto;
		}

		/// <summary>
		/// Redraws the grid from the current list when a company opens, leaving the item editor's
		/// mode unchanged.
		/// </summary>
		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			OnListaEvtosProgsAlterada(false);
		}

		/// <summary>
		/// The list is emptied before the redraw so items from the closed company are no longer
		/// shown.
		/// </summary>
		private void OnFechouEmpresa(object sender, EmpresaEventArgs e)
		{
			evtosProgsFunc.Clear();
			OnListaEvtosProgsAlterada(false);
		}

		#endregion

		#region OnShowRecords e OnRecoverRecords

		/// <summary>
		/// Loads the first record of e.Registros into the control. The flag is raised first so
		/// field changes made while showing the record do not reload the list. The list and grid
		/// are then reset and refilled only when an existing record tied to one employee is edited.
		/// Finally the header is made read-only when the record came from integration.
		/// </summary>
		public override void OnMostraRegistros(RegistroEventArgs e)
		{
			editandoRegistro = true;
			// Only the first record is used, and its Inicial value is taken as the unchanged
			// EvtosProgramados.
			EvtosProgramados evtosProgs = e.Registros[0].Inicial as EvtosProgramados;

			formDataBinder.Mostra(e.Registros);

            // Any RegistroChanged raised by this assignment is ignored, because editandoRegistro
            // is true.
            funcionarioTextBox.IdFuncionario = evtosProgs.IdUnicoFuncionario;
			// Referência is editable only for the Férias sheet type, matching
			// tipoFolhaComboBox_SelectedIndexChanged.
			referenciaTextBox.Enabled = tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.CompFerias;

			// List and grid are cleared before either branch, so a new record, or one for all
			// employees, starts with no items.
			evtosProgsFunc.Clear();
			evtosProgsGrid.DataSource = null;

			// For a new record, both competences default to the current month, the sheet type to
			// salary advance and the redundancy handling to Marcar, overriding what the binder
			// showed.
			if (Editor.EmInclusao)
			{
				funcionarioTextBox.Enabled = true;
				compInicialTextBox.Competencia = new Competencia(DateTimeHelper.Now);
				compFinalTextBox.Competencia = new Competencia(DateTimeHelper.Now);
				tipoFolhaComboBox.TipoFolhaSelecionado = TipoFolha.CompAdiantamentoSalario;
				tipoTratamentoRedundanciaComboBox.TipoTratamentoRedundanciaSelecionado = TipoTratamentoRedundancia.Marcar;
			}

			// Todos os eventos foram derivados (ProgramarParaTodosOsFuncionarios), nao podem ser alterados
			else
			{

                // Inside this branch EmInclusao is false, so the employee field is enabled only
                // when the record is for all employees (id 0).
                funcionarioTextBox.Enabled = evtosProgs.IdUnicoFuncionario == 0 || Editor.EmInclusao;

                if (evtosProgs.IdUnicoFuncionario != 0)
                {
                    // guarda eventos programados do funcionario agora
                    // pois os eventos programados do funcionario
                    // podem ser alterados
                    evtosProgsFunc.AddRange(evtosProgs.GetEventosProgramadosFuncionario(evtosProgs.IdUnicoFuncionario));
                    evtosProgsGrid.DataSource = evtosProgsFunc.ToArray();
                }
			}
			// Reload runs even when DataSource is null, which clears rows left from the previous
			// record. OnInclusao then returns the item editor to add mode.
			evtosProgsGrid.Reload();
			evtosProgsItensEditor.OnInclusao();

			// Integration records are shown read-only, and evtoIntegracaoCustomValidator then
			// fails because it tests evtosProgsItensEditor.ReadOnly.
			AtualizaStatusEvtosProgramados(
				evtosProgs.TipoOrigemRegistro == TipoOrigemRegistro.Integracao);
			editandoRegistro = false;
		}

		/// <summary>
		/// Switches header and item editing between read-only and editable. Text boxes use
		/// ReadOnly, while the two combo boxes are disabled instead; referenciaTextBox is not
		/// touched here.
		/// </summary>
		private void AtualizaStatusEvtosProgramados(bool somenteLeitura)
		{
			funcionarioTextBox.ReadOnly = somenteLeitura;
			compInicialTextBox.ReadOnly = somenteLeitura;
			compFinalTextBox.ReadOnly = somenteLeitura;
			observacoesTextBox.ReadOnly = somenteLeitura;

			tipoFolhaComboBox.Enabled = !somenteLeitura;
			tipoTratamentoRedundanciaComboBox.Enabled = !somenteLeitura;

			evtosProgsItensEditor.ReadOnly = somenteLeitura;
		}

		/// <summary>
		/// Copies the header fields into the edited records. For a single-employee record it then
		/// marks the record as user-made and replaces that employee's items with the list. The
		/// early return for employee 0 leaves the derived items as they were.
		/// </summary>
		public override void OnRecuperaRegistros(RegistroEventArgs e)
		{
			formDataBinder.Recupera(e.Registros);

			// funcionario nulo eh um evento para todos os funcionarios
			// nao eh permitido alterar eventos os funcionarios neste caso
			if (funcionarioTextBox.IdFuncionario == 0)
			{
				return;
			}

			// Only the first record's Editado value receives the item list.
			EvtosProgramados edited = (EvtosProgramados)e.Registros[0].Editado;

			edited.TipoOrigemRegistro = TipoOrigemRegistro.Usuario;
			// Removing before adding leaves one set of items per employee. For example, a list of
			// three items replaces whatever the record held for that employee, even if it held
			// five.
			edited.RemoveEventoProgramadoFuncionario( funcionarioTextBox.IdFuncionario );
			// alterada grid somente se um funcionario eh escolhido
			// sendo assim, eh certo adicionar novos eventos programados
			edited.AdicionaEventoProgramado( evtosProgsFunc.ToArray() );
		}

		#endregion

		#region PREPARA VALIDADORES

		/// <summary>
		/// Creates the eight header validators and appends them to the host's validator. Each one
		/// is then configured and starts enabled.
		/// </summary>
		public override void SetFormValidator(FormValidator formValidator)
		{
			// nao eh adicionado ao enable form validator pois 
			// neste tipo de controle eh utilizado addvalidator e removevalidator
			mainFormValidator = formValidator;

			funcionarioRequiredFieldValidator = new RequiredFieldValidator();
			competenciaInicialCustomValidator = new CustomValidator();
			competenciaFinalCustomValidator = new CustomValidator();
			tipoFolhaCompareValidator = new CompareValidator();
			referenciaCustomValidator = new CustomValidator();
			tipoRedundanciaCompareValidator = new CompareValidator();
			eventosProgramadosCustomValidator = new CustomValidator();
			evtoIntegracaoCustomValidator = new CustomValidator();

            // The integration check is placed first in the list, ahead of the field checks.
            formValidator.Validators.AddRange(new BaseValidator[] {
                evtoIntegracaoCustomValidator,
                funcionarioRequiredFieldValidator,
				competenciaInicialCustomValidator,
				competenciaFinalCustomValidator,
				tipoFolhaCompareValidator,
				referenciaCustomValidator,
				tipoRedundanciaCompareValidator,
                eventosProgramadosCustomValidator });

			evtoIntegracaoCustomValidator.ControlToValidate = funcionarioTextBox;
			// The message is fixed here, and the handler sets only IsValid.
			evtoIntegracaoCustomValidator.CustomMessage = false;
			evtoIntegracaoCustomValidator.Enabled = true;
			evtoIntegracaoCustomValidator.ErrorMessage = "Não é possível efetuar a alteração de rubricas programadas geradas por integração.";
			evtoIntegracaoCustomValidator.CustomValidation +=
				new CustomValidationEventHandler(evtoIntegracaoCustomValidator_CustomValidation);

			funcionarioRequiredFieldValidator.ControlToValidate = funcionarioTextBox;
			funcionarioRequiredFieldValidator.Enabled = true;
			funcionarioRequiredFieldValidator.ErrorMessage =
				string.Format("Campo \"{0}\" deve ser informado.", StringHelper.FirstCharToUpper(Funcionario.DescricaoTela));

			// No ErrorMessage is set here, because competenciaInicialCustomValidation supplies it
			// through e.ErrorMessage; the same holds for the final competence below.
			competenciaInicialCustomValidator.ControlToValidate = compInicialTextBox;
			competenciaInicialCustomValidator.Enabled = true;
			competenciaInicialCustomValidator.CustomValidation +=
				new CustomValidationEventHandler(competenciaInicialCustomValidation);

			competenciaFinalCustomValidator.ControlToValidate = compFinalTextBox;
			competenciaFinalCustomValidator.Enabled = true;
			competenciaFinalCustomValidator.CustomValidation +=
				new CustomValidationEventHandler(competenciaFinalCustomValidation);
        
			tipoFolhaCompareValidator.ControlToValidate = tipoFolhaComboBox;
			tipoFolhaCompareValidator.Enabled = true;
			tipoFolhaCompareValidator.ErrorMessage = "Campo \"Tipo Folha\" deve ser informado.";
			tipoFolhaCompareValidator.ValorComparacao = "(Nenhum)";

			referenciaCustomValidator.ControlToValidate = referenciaTextBox;
			referenciaCustomValidator.Enabled = true;
			referenciaCustomValidator.ErrorMessage = "Campo \"Referência\" deve ser informado.";
			referenciaCustomValidator.CustomValidation +=
				new CustomValidationEventHandler(referenciaCustomValidation);

			tipoRedundanciaCompareValidator.ControlToValidate = tipoTratamentoRedundanciaComboBox;
			tipoRedundanciaCompareValidator.Enabled = true;
			tipoRedundanciaCompareValidator.ErrorMessage = "Campo \"Redundância\" deve ser informado.";
			tipoRedundanciaCompareValidator.ValorComparacao = "(Nenhum)";

            // The item-list check is tied to eventoTextBox only as the control to report on; its
            // handler tests evtosProgsFunc, not the text box.
            eventosProgramadosCustomValidator.ControlToValidate = eventoTextBox;
            eventosProgramadosCustomValidator.Enabled = true;
            eventosProgramadosCustomValidator.ErrorMessage = "Nenhuma rubrica programada foi informada.";
            eventosProgramadosCustomValidator.CustomValidation +=
                new CustomValidationEventHandler(eventosProgramadosCustomValidation);

        }

		/// <summary>
		/// Turns all eight header validators on or off together. It must be called after
		/// SetFormValidator, which creates them.
		/// </summary>
		public void EnableValidators(bool enable)
		{
			funcionarioRequiredFieldValidator.Enabled = enable;
			competenciaInicialCustomValidator.Enabled = enable;
			competenciaFinalCustomValidator.Enabled = enable;
			tipoFolhaCompareValidator.Enabled = enable;
			referenciaCustomValidator.Enabled = enable;
			tipoRedundanciaCompareValidator.Enabled = enable;
			eventosProgramadosCustomValidator.Enabled = enable;
			evtoIntegracaoCustomValidator.Enabled = enable;
		}

		/// <summary>
		/// Rubricas programadas geradas por integração não podem ser alteradas
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void evtoIntegracaoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// Fails whenever the item editor is read-only, a state AtualizaStatusEvtosProgramados
			// sets for integration records.
			e.IsValid = !evtosProgsItensEditor.ReadOnly;
		}

		/// <summary>
		/// For a new record, the initial competence must lie within the movement period and after
		/// the block month. When several checks fail, a later message overwrites an earlier one,
		/// and the block check returns at once. Example: with the period running from 01/2020 to
		/// 12/2020 and blocking up to 03/2020, 12/2019 fails both the start and block checks and
		/// shows the block message, while 04/2020 passes.
		/// </summary>
		private void competenciaInicialCustomValidation(object sender, CustomValidationEventArgs e)
		{
			e.IsValid = true;

			// Period and block month are read through the editor on every validation.
			PeriodoMovimentacaoBloqueio periodo = Editor.EvtosProgramadosBiz.LePeriodoMovimentacaoBloqueio();

			if (Editor.EmInclusao)
			{
				// A competência inicial deve ser maior que o início 
				// do periodo de movimentação do Radar Empresarial
				if (compInicialTextBox.Competencia.ParaMesAno() < periodo.InicioMovimentacao)
				{
					e.IsValid = false;
					e.ErrorMessage = string.Format(
						"Competência inicial deve ser maior ou igual ao campo" +
						" \"Mês Inicial\" do período de movimentação do Radar Empresarial ({0}).",
						periodo.InicioMovimentacao.ToString());
				}

            	// A competência inicial deve ser menor que o final
            	// do periodo de movimentação do Radar Empresarial
            	if (compInicialTextBox.Competencia.ParaMesAno() > periodo.TerminoMovimentacao)
            	{
            		e.IsValid = false;
            		e.ErrorMessage = string.Format(
            			"Competência inicial ou final deve ser menor ou igual" +
            			" ao campo \"Mês Final\" do período de movimentação do Radar Empresarial ({0}).",
            			periodo.TerminoMovimentacao.ToString());
            	}

				// verifica o mês/ano de bloqueio
				if (compInicialTextBox.Competencia.ParaMesAno() <= periodo.BloquearAte)
				{
					e.IsValid = false;
					e.ErrorMessage = string.Format(
						"Competência inicial deve ser maior que o mês/ano de bloqueio de lançamentos definido nas" +
						" propriedades gerais ({0}).", periodo.BloquearAte.ToString());
					return;
				}

			}
			else
			{
				// On change, the original record's initial competence is compared, not the typed
				// one. Once that original is at or before the block month, the field must keep its
				// value. Example: original 02/2020 with blocking up to 03/2020 fails for typed
				// 05/2020 and passes for typed 02/2020.
				EvtosProgramados selected = Editor.Selecionados[ 0 ].Inicial as EvtosProgramados;

				// competencia inicial menor ou igual a competencia de bloqueio
				// agora nao eh possivel alterar a competencia inicial
				if (selected.CompetenciaInicial.ParaMesAno() <= periodo.BloquearAte
					&& selected.CompetenciaInicial.ParaMesAno() != compInicialTextBox.Competencia.ParaMesAno())
				{
					e.IsValid = false;
					e.ErrorMessage = string.Format(
						"Não é permitido alterar o campo \"Competência inicial\"." +
						" A competência inicial é menor ou igual ao mês/ano de bloqueio de" +
						" lançamentos definido nas propriedades gerais ({0}).", periodo.BloquearAte.ToString());
				}
			}
		}

		/// <summary>
		/// First, when a final competence is given, it must not come before the initial one, and a
		/// failure returns at once; MinValue means no final competence. For a new record, only the
		/// end of the movement period is then checked. For a change, the handler also rejects a
		/// final at or before the block month. When the typed initial is empty or blocked, it also
		/// rejects any change to sheet type, initial competence, reference or redundancy compared
		/// with the original record.
		/// </summary>
		private void competenciaFinalCustomValidation(object sender, CustomValidationEventArgs e)
		{
			e.IsValid = true;

			// Permite eventos programados que nao possuam competencia final
			if (compFinalTextBox.Competencia != Competencia.MinValue
				&& compFinalTextBox.Competencia != Competencia.MinValue
				&& compFinalTextBox.Competencia < compInicialTextBox.Competencia)
			{
				e.IsValid = false;
				e.ErrorMessage = "Competência final deve ser igual ou maior que a competência inicial.";
				return;
			}

			// The period is read only after the order check passes. Example: initial 05/2020 with
			// final 04/2020 has already failed above, while an empty final skipped that check.
			PeriodoMovimentacaoBloqueio periodo = Editor.EvtosProgramadosBiz.LePeriodoMovimentacaoBloqueio();

			if (Editor.EmInclusao)
			{
				// A competência final deve ser menor que o final
				// do periodo de movimentação do Radar Empresarial
				if (compFinalTextBox.Competencia.ParaMesAno() > periodo.TerminoMovimentacao)
				{
					e.IsValid = false;
					e.ErrorMessage = string.Format(
						"Competência inicial ou final deve ser menor ou igual ao campo \"Mês Final\"" +
						" do período de movimentação do Radar Empresarial ({0}).",
						periodo.TerminoMovimentacao.ToString());
					return;
				}
			}
			else
			{
				// A competência final deve ser menor que o final
				// do periodo de movimentação do Radar Empresarial
				if (compFinalTextBox.Competencia.ParaMesAno() > periodo.TerminoMovimentacao)
				{
					e.IsValid = false;
					e.ErrorMessage = string.Format(
						"Não é permitido alterar rubricas programadas com competência" +
						" final maior que o campo \"Mês Final\" do período de movimentação do" +
						" Radar Empresarial ({0}).",
						periodo.TerminoMovimentacao.ToString());
				}

				// verifica o mês/ano de bloqueio - competencia final
				// nao pode ser maior que o bloquear ate (definido pelo usuario)
				if (compFinalTextBox.Competencia != Competencia.MinValue
					&& compFinalTextBox.Competencia.ParaMesAno() <= periodo.BloquearAte)
				{
					// In change mode the period check above does not return, so this message can
					// replace it.
					e.IsValid = false;
					e.ErrorMessage = string.Format(
						"Não é permitido alterar rubricas programadas com competência final menor ou igual ao" +
						" mês/ano de bloqueio de lançamentos definido nas" +
						" propriedades gerais ({0}).", periodo.BloquearAte.ToString());
				}

				// campo de competencia inicial deve compor competencia final
				// somente se a competencia inicial for vazia ou menor igual ao bloquear ate
				// sera pois o content nao enviara a competencia inicial
				// se o campo estiver desabilitado
				if (compInicialTextBox.Competencia == Competencia.MinValue
					|| compInicialTextBox.Competencia.ParaMesAno() <= periodo.BloquearAte)
				{
					// valida campo tipo folha pois podera ser usado na competencia final
					if (( ( EvtosProgramados ) Editor.Selecionados[ 0 ].Inicial ).TipoFolha
						!= tipoFolhaComboBox.TipoFolhaSelecionado)
					{
						e.IsValid = false;
						e.ErrorMessage = string.Format(
							"Não é permitido alterar o campo \"Tipo Folha\"." +
							" A competência inicial é menor ou igual ao mês/ano de bloqueio de" +
							" lançamentos definido nas propriedades gerais ({0}).", periodo.BloquearAte.ToString());
					}

					// valida campo competencia inicial pois podera ser usado na competencia final
					if (( ( EvtosProgramados ) Editor.Selecionados[ 0 ].Inicial ).CompetenciaInicial
						!= compInicialTextBox.Competencia)
					{
						e.IsValid = false;
						e.ErrorMessage = string.Format(
							"Não é permitido alterar o campo \"Competência Inicial\"." +
							" A competência inicial é menor ou igual ao mês/ano de bloqueio de" +
							" lançamentos definido nas propriedades gerais ({0}).", periodo.BloquearAte.ToString());
					}

					// valida campo referencia pois podera ser usado na competencia final
					if (( ( EvtosProgramados ) Editor.Selecionados[ 0 ].Inicial ).Referencia
						!= referenciaTextBox.Competencia)
					{
						e.IsValid = false;
						e.ErrorMessage = string.Format(
							"Não é permitido alterar o campo \"Referência\"." +
							" A competência inicial é menor ou igual ao mês/ano de bloqueio de" +
							" lançamentos definido nas propriedades gerais ({0}).", periodo.BloquearAte.ToString());
					}

					// valida campo redundancia pois podera ser usado na competencia final
					if (( ( EvtosProgramados ) Editor.Selecionados[ 0 ].Inicial ).TipoTratamentoRedundancia
						!= tipoTratamentoRedundanciaComboBox.TipoTratamentoRedundanciaSelecionado)
					{
						// If several of these fields changed, this message is set last and is the
						// one shown.
						e.IsValid = false;
						e.ErrorMessage = string.Format(
							"Não é permitido alterar o campo \"Redundância\"." +
							" A competência inicial é menor ou igual ao mês/ano de bloqueio de" +
							" lançamentos definido nas propriedades gerais ({0}).", periodo.BloquearAte.ToString());
					}
				}
			}
		}


		/// <summary>
		/// Only for the Férias sheet type is an empty reference (MinValue) rejected. No message is
		/// set here, so the validator's fixed ErrorMessage is shown.
		/// </summary>
		private void referenciaCustomValidation(object sender, CustomValidationEventArgs e)
		{
			if ((TipoFolha) tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.CompFerias)
			{
				if (referenciaTextBox.Competencia == Competencia.MinValue)
				{
					e.IsValid = false;
					return;
				}
			}
		}

		private void eventosProgramadosCustomValidation(object sender, CustomValidationEventArgs e)
		{
			// Valid only when the working list holds at least one item.
			e.IsValid = evtosProgsFunc != null && evtosProgsFunc.Count > 0;
		}

		#endregion

		#region GRID

		/// <summary>
		/// Fills the columns that have no MappingName by looking up each row's rubric and cost
		/// centre through the editor, and failed lookups are shown in red. Cost-centre cells stay
		/// blank when IdCentroCusto is 0. The value columns are bound by MappingName and are not
		/// handled here.
		/// </summary>
		private void evtosProgsGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			EvtoProgramado evtoProgramado = ( EvtoProgramado ) e.DataSource;

			if (e.Column == codEventoGridColumn)
			{
				// Code and description columns each do their own lookup, so every row looks up its
				// rubric twice.
				EventoSistema eventoSistema = Editor.LeEvento( evtoProgramado.IdEvento );

				if (eventoSistema != null)
				{
					e.Style.Text = eventoSistema.Codigo.ToString();
				}
				else
				{
					e.Style.Text = "-";
					e.Style.TextColor = Color.Red;
				}
			}
			else if (e.Column == descEventoGridColumn)
			{
				EventoSistema eventoSistema = Editor.LeEvento(evtoProgramado.IdEvento);

				if (eventoSistema != null)
				{
					e.Style.Text = eventoSistema.Descricao;
				}
				else
				{
                    e.Style.Text = "Rubrica não encontrada";
					e.Style.TextColor = Color.Red;
				}
			}
			else if (e.Column == codCentroCustoGridColumn)
			{
				if (evtoProgramado.IdCentroCusto != 0)
				{
					CentroCusto centro = Editor.LeCentroCustos( evtoProgramado.IdCentroCusto );

					if (centro != null)
					{
						e.Style.Text = centro.Codigo.ToString();
					}
					else
					{
						e.Style.Text = "-";
						e.Style.TextColor = Color.Red;
					}
				}
			}
			else if (e.Column == descCentroCustoGridColumn)
			{
				if (evtoProgramado.IdCentroCusto != 0)
				{
					CentroCusto centro = Editor.LeCentroCustos(evtoProgramado.IdCentroCusto);

					if (centro != null)
					{
						e.Style.Text = centro.Nome;
					}
					else
					{
						e.Style.Text = "Centro de custos não encontrado";
						e.Style.TextColor = Color.Red;
					}
				}
			}
		}

		#endregion

		#region ITENS EDITOR

		/// <summary>
		/// Handles each ItensEditor step for the current EvtoProgramado. Depending on the action,
		/// it shows the item in the item fields, reads it back from them, stores it in the list on
		/// add or change, or removes it from the list.
		/// </summary>
		private void evtosProgsItensEditor_Acao(object source, ItensEditorEventArgs e)
		{
			EvtoProgramado evtoProgramado = ( EvtoProgramado ) e.ObjetoEmEdicao;

			switch (e.Acao)
			{
				#region MostrarNoControle
				case TipoAcaoItensEditor.MostrarNoControle:
					{
						eventoTextBox.IdEvento = evtoProgramado.IdEvento;
						centroCustoTextBox.IdCentro = evtoProgramado.IdCentroCusto;

						// The editor fills the reference and value controls from the item, using
						// the current employee and the first day of the initial competence.
						Editor.SetValoresRubricaProgramada(
							   evtoProgramado.IdEvento,
							   valorReferenciaTextBox,
							   valorCalculoTextBox,
							   evtoProgramado,
							   FuncionarioAtual,
							   compInicialTextBox.Competencia.DataInicial);

						// somente possui foco em alteracao
						if (e.ControleOrigem is Button)
						{
							((DataForm)FindForm()).SetFocusIn(eventoTextBox);
						}
						break;
					}
				#endregion
				#region ExtrairDoControle
				case TipoAcaoItensEditor.ExtrairDoControle:
					{
						// nao esta sendo controlado default dos outros campos
						evtoProgramado.IdEvento = eventoTextBox.IdEvento;
						evtoProgramado.ValorReferencia = valorReferenciaTextBox.Valor;
						evtoProgramado.ValorCalculo = valorCalculoTextBox.Valor;
						evtoProgramado.IdCentroCusto = centroCustoTextBox.IdCentro;
                        // preenche idfuncionario para validar evento
                        evtoProgramado.IdFuncionario = funcionarioTextBox.IdFuncionario;

						EventoSistema evento =
							eventoTextBox.EventoSelecionado;

						// After the raw fields are copied, the editor completes the item from the
						// selected rubric, the employee and the start date.
						Editor.GetValoresRubricaProgramada(evento, evtoProgramado, FuncionarioAtual, compInicialTextBox.Competencia.DataInicial);
						break;
					}
				#endregion
				#region Incluir ou Alterar
				// Add and change share one path and run only when the item-field validators in
				// formValidator pass. A WKConsistenciaException raised while updating the list or
				// redrawing is shown to the user instead of propagating.
				case TipoAcaoItensEditor.Adicionar:
				case TipoAcaoItensEditor.Alterar:
					{
						// se o formulario de itens estiver valido (validado pelo usuario)
						if (formValidator.IsValid)
						{
                            try
                            {
                                // nao pode verificar se mes e ano ja existe
                                // pode ser o mesmo registro que foi alterado
                                if (e.Acao == TipoAcaoItensEditor.Adicionar)
                                {
                                    evtosProgsFunc.Add( evtoProgramado );
                                }
                                else
                                {
                                    // e.ItemIndex is the grid row being replaced, and it matches
                                    // the list position because the grid shows a snapshot of this
                                    // list in order.
                                    evtosProgsFunc[ e.ItemIndex ] = evtoProgramado;
                                }

                                // Passing true returns the item editor to add mode after the
                                // redraw.
                                OnListaEvtosProgsAlterada(true);

                                // exibe ultima linha
                                evtosProgsGrid.GridControl.ScrollCellInView(evtosProgsGrid.RowCount, 1);
                            }
                            catch (WKConsistenciaException ex)
                            {
                                ((BaseForm)FindForm()).MessageBox(ex.Message);
                            }
						}
					}
					break;
				#endregion
				#region Remover
				case TipoAcaoItensEditor.Remover:
					{
                        try
                        {
                            // RemoveAt shifts later items down, and the redraw rebuilds the rows
                            // so grid indexes stay in step with the list.
                            evtosProgsFunc.RemoveAt(e.ItemIndex);
                            OnListaEvtosProgsAlterada(true);
                        }
                        catch (WKConsistenciaException ex)
                        {
                            ((BaseForm)FindForm()).MessageBox(ex.Message);
                        }
						break;
					}
				#endregion
			}
		}

		/// <summary>
		/// Mostra itens alterados na grid
		/// </summary>
		/// <param name="itensEditorOnInclusao"></param>
		private void OnListaEvtosProgsAlterada( bool itensEditorOnInclusao )
		{
			// The flag stays raised during the redraw, so an employee-change event fired meanwhile
			// does not reload the list. The grid gets a fresh array each time.
			editandoRegistro = true;

			evtosProgsGrid.DataSource = evtosProgsFunc.ToArray();
			evtosProgsGrid.Reload();

			if ( itensEditorOnInclusao )
			{
				evtosProgsItensEditor.OnInclusao();
			}

			editandoRegistro = false;
		}

		/// <summary>
		/// Configura campos referencia e valor para o evento informado
		/// </summary>
		private void ConfiguracaoCampoValor()
		{
			// With no open company, or with the Programador module missing, both value fields are
			// reset with ToNenhum and nothing else is configured.
			if (!RadarInstance.TemEmpresaAberta || !RadarInstance.EmpresaAtual.PossuiModulo(Modulo.Programador))
			{
				valorReferenciaTextBox.ToNenhum();
				valorCalculoTextBox.ToNenhum();
				return;
			}

			// Only an Evento gets its fields configured; any other selection, or none, resets
			// them.
			if (eventoTextBox.EventoSelecionado is Evento)
			{
				Editor.ConfiguracaoCampoValor( ( Evento ) eventoTextBox.EventoSelecionado,
				                               valorReferenciaTextBox,
				                               valorCalculoTextBox,
				                               FuncionarioAtual,
				                               compInicialTextBox.Competencia.DataInicial);
			}

			else
			{
				valorReferenciaTextBox.ToNenhum();
				valorCalculoTextBox.ToNenhum();
			}
		}
		#endregion

		#region EVENTOS

		private void eventoTextBox_RegistroChanged(object sender, EventArgs e)
		{
			// Assumes Editor.Selecionados holds at least one record. For a record for all
			// employees (id 0), a rubric the record does not contain is rejected with a message,
			// then cleared, and focus returns to the field. The value fields are configured
			// afterwards in every case, after any clearing.
			EvtosProgramados evtoProgSelecionado =
				( EvtosProgramados ) Editor.Selecionados[ 0 ].Inicial;

			#region Valida novo evento que nao possui integracao com evento armazenado no projeto
			// valida se o evento eh valido para utilizacao
			if (
				evtoProgSelecionado.IdUnicoFuncionario == 0
				&& !Editor.RubricaProgramadaContemRubrica(evtoProgSelecionado, eventoTextBox.IdEvento))
			{
				MessageBox.Show(this, "A rubrica informada não pode ser utilizada na rubrica programada selecionada.", "Radar Empresarial",
				                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				eventoTextBox.IdEvento = 0;
				eventoTextBox.Focus();
			}
			#endregion

			ConfiguracaoCampoValor();
		}

        /// <summary>
        /// Altera a referencia de acordo com o tipo de folha
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tipoFolhaComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((TipoFolha)tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.CompFerias)
            {
                referenciaTextBox.Enabled = true;
            }
            else
            {
                referenciaTextBox.Enabled = false;
                // Clearing to MinValue keeps no stale reference for sheet types other than Férias,
                // the only type for which referenciaCustomValidation requires one.
                referenciaTextBox.Competencia = Competencia.MinValue;
            }
        }

        /// <summary>
        /// Traz as rubricas para o apropriado funcionario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void funcionarioTextBox_RegistroChanged(object sender, EventArgs e)
        {
            // Ignored while a record is being shown or the grid redrawn, and when no record is
            // selected. Otherwise the list is rebuilt from the selected record's original items
            // for the new employee, which drops unsaved list changes.
            if (!editandoRegistro && Editor.Selecionados.Count > 0)
            {
                EvtosProgramados evoPro = Editor.Selecionados[0].Inicial as EvtosProgramados;

                evtosProgsFunc.Clear();
                evtosProgsFunc.AddRange(evoPro.GetEventosProgramadosFuncionario(funcionarioTextBox.IdFuncionario));

                // Passing false keeps the item editor in its current mode.
                OnListaEvtosProgsAlterada(false);
            }
        }

		#endregion

        #region VALIDACAO CUSTOM

        /// <summary>
        /// Valida se o campo referencia eh valido
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void valorReferenciaCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// Requires a nonzero reference unless the rule's reference type is Nenhum or Tudo, and
			// passes when there is no rule. For rules that convert the reference to days, a value
			// over 31 prompts the user. Answering No sets the value to 31 without failing
			// validation, so for example 35 becomes 31.
			e.IsValid = true;

			if (eventoTextBox.EventoSelecionado is Evento)
			{
				RegraDescricao regra =
					Editor.GetRegraDescricao(((Evento)eventoTextBox.EventoSelecionado).Regra);

				if (regra == null)
				{
					return;
				}

				if (regra.TipoValorReferencia != TipoValorRegra.Nenhum &&
					regra.TipoValorReferencia != TipoValorRegra.Tudo &&
					valorReferenciaTextBox.Valor == 0)
				{
					e.IsValid = false;
				}

				//valida conversao em dias
				ushort idFilial = FuncionarioAtual.IdFilial;

				if (regra.ConverterReferenciaEmDias && idFilial != 0 && Editor.GetFilialConsideraRefEmDias(idFilial))
				{
					if ((valorReferenciaTextBox.Valor > 31) && (MessageBox.Show(this,
							 "O lançamento efetuado é superior aos dias da Competência escolhida.\n" +
							 "Deseja manter o lançamento?", "Radar Empresarial", MessageBoxButtons.YesNo,
							 MessageBoxIcon.Question) == DialogResult.No))
					{
						valorReferenciaTextBox.Valor = 31;
					}
				}
			}
		}

		/// <summary>
		/// Valida se o campo valor eh valido
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void valorCalculoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// Requires a nonzero value when the rule's calculated-value type is anything but
			// Nenhum. As an exception, a reference type of TipoAtividadeEmpresa with a positive
			// reference passes anyway. Example: value 0 with reference 2 under that type is valid,
			// while value 0 with reference 0 is not.
			e.IsValid = true;

			if (eventoTextBox.EventoSelecionado is Evento)
			{
				RegraDescricao regra =
					Editor.GetRegraDescricao(((Evento)eventoTextBox.EventoSelecionado).Regra);

				if (regra == null)
				{
					return;
				}

				if (regra.TipoValorCalculado != TipoValorRegra.Nenhum &&
					valorCalculoTextBox.Valor == 0)
				{
					e.IsValid = false;
				}

				// exceção: variação + em branco
				if (regra.TipoValorReferencia == TipoValorRegra.TipoAtividadeEmpresa && valorReferenciaTextBox.Valor > 0)
					e.IsValid = true;
			}
		}

		#endregion

		#region DISPOSE

		/// <summary>
		/// Removes all form validators from main form validator.
		/// </summary>
		public void RemoveFormValidator()
		{
			// Does nothing before SetFormValidator has run; otherwise it takes each of the eight
			// header validators out of the host's list.
			if (mainFormValidator != null)
			{
				mainFormValidator.Validators.Remove(funcionarioRequiredFieldValidator);
				mainFormValidator.Validators.Remove(competenciaInicialCustomValidator);
				mainFormValidator.Validators.Remove(competenciaFinalCustomValidator);
				mainFormValidator.Validators.Remove(tipoFolhaCompareValidator);
				mainFormValidator.Validators.Remove(referenciaCustomValidator);
				mainFormValidator.Validators.Remove(tipoRedundanciaCompareValidator);
				mainFormValidator.Validators.Remove(eventosProgramadosCustomValidator);
				mainFormValidator.Validators.Remove(evtoIntegracaoCustomValidator);
			}
		}

		/// <summary>
		/// Dispose
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose( bool disposing )
		{
            // When disposing, it releases the designer components, detaches the header validators
            // from the host form and removes the company event subscriptions, then lets the base
            // class finish.
            if( disposing )
            {
				if (components != null)
				{
					components.Dispose();
				}

				RemoveFormValidator();

				// A new delegate over the same method and target still removes the earlier
				// subscription, because delegates compare equal by method and target.
				RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(OnInicializouEmpresa);
				RadarInstance.FechouEmpresa -= new EmpresaEventHandler(OnFechouEmpresa);
            }

            base.Dispose( disposing );
		}
		#endregion

		#region WINDOWS FORM DESIGN

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label11;
		private ELDETEC.Radar.Windows.FuncionarioTextBox funcionarioTextBox;
		private WK.Windows.Forms.CompetenciaTextBox compInicialTextBox;
		private WK.Windows.Forms.CompetenciaTextBox compFinalTextBox;
		private ELDETEC.Radar.Windows.TipoFolhaComboBox tipoFolhaComboBox;
		private WK.Windows.Forms.CompetenciaTextBox referenciaTextBox;
		private ELDETEC.Radar.Windows.TipoTratamentoRedundanciaComboBox tipoTratamentoRedundanciaComboBox;
		private WK.Windows.Forms.WKTextBox observacoesTextBox;
		private System.Windows.Forms.GroupBox eventosGroupBox;
		private ELDETEC.Radar.Windows.EventoTextBox eventoTextBox;
		private WK.Windows.Forms.WKGrid evtosProgsGrid;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button removerButton;
		private System.Windows.Forms.Button alterarButton;
		private System.Windows.Forms.Button adicionarButton;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private ELDETEC.Radar.Windows.CentroCustoTextBox centroCustoTextBox;
		private WK.Windows.Forms.WKToolTipLabel descEventoLabel;
		private WK.Windows.Forms.WKToolTipLabel descEmpregadoLabel;
		private WK.Windows.Forms.WKToolTipLabel descCentroCustoLabel;
		private WK.Windows.Forms.WKGridColumn codEventoGridColumn;
		private WK.Windows.Forms.WKGridColumn descEventoGridColumn;
		private WK.Windows.Forms.WKGridColumn vlrRefGridColumn;
		private WK.Windows.Forms.WKGridColumn vlrCalcGridColumn;
		private WK.Windows.Forms.WKGridColumn codCentroCustoGridColumn;
		private WK.Windows.Forms.WKGridColumn descCentroCustoGridColumn;
		/// <summary>
		/// Designer-built validator for the item fields only; Acao checks it before adding or
		/// changing an item.
		/// </summary>
		private WK.Windows.Forms.Validators.FormValidator formValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator eventoRequiredFieldValidator;
		/// <summary>
		/// Value controls whose checks in the custom validators depend on the selected rubric's
		/// rule.
		/// </summary>
		private ELDETEC.Radar.Windows.ValorRegraControl valorReferenciaTextBox;
		private ELDETEC.Radar.Windows.ValorRegraControl valorCalculoTextBox;
		private WK.Windows.Forms.Validators.CustomValidator valorReferenciaCustomValidator;
		private WK.Windows.Forms.Validators.CustomValidator valorCalculoCustomValidator;
		private System.Windows.Forms.Label descRefLabel;

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.funcionarioTextBox = new ELDETEC.Radar.Windows.FuncionarioTextBox();
			this.descEmpregadoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.compInicialTextBox = new WK.Windows.Forms.CompetenciaTextBox();
			this.compFinalTextBox = new WK.Windows.Forms.CompetenciaTextBox();
			this.tipoFolhaComboBox = new ELDETEC.Radar.Windows.TipoFolhaComboBox();
			this.referenciaTextBox = new WK.Windows.Forms.CompetenciaTextBox();
			this.tipoTratamentoRedundanciaComboBox = new ELDETEC.Radar.Windows.TipoTratamentoRedundanciaComboBox();
			this.observacoesTextBox = new WK.Windows.Forms.WKTextBox();
			this.eventosGroupBox = new System.Windows.Forms.GroupBox();
			this.descRefLabel = new System.Windows.Forms.Label();
			this.valorCalculoTextBox = new ValorRegraControl();
			this.valorReferenciaTextBox = new ValorRegraControl();
			this.descCentroCustoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.descEventoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.centroCustoTextBox = new ELDETEC.Radar.Windows.CentroCustoTextBox();
			this.removerButton = new System.Windows.Forms.Button();
			this.alterarButton = new System.Windows.Forms.Button();
			this.adicionarButton = new System.Windows.Forms.Button();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.eventoTextBox = new ELDETEC.Radar.Windows.EventoTextBox();
			this.evtosProgsGrid = new WK.Windows.Forms.WKGrid();
			this.codEventoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.descEventoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.vlrRefGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.vlrCalcGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.codCentroCustoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.descCentroCustoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
			this.evtosProgsItensEditor = new WK.Windows.Forms.ItensEditor();
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.eventoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.valorCalculoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.valorReferenciaCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.eventosGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.evtosProgsGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.Contents);
			this.formDataBinder.SetBindProperty(this.label1, null);
			this.label1.Location = new System.Drawing.Point(3, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 13);
			this.label1.TabIndex = 8;
			this.label1.Text = "Empregado:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.Contents);
			this.formDataBinder.SetBindProperty(this.label2, null);
			this.label2.Location = new System.Drawing.Point(3, 36);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(72, 13);
			this.label2.TabIndex = 10;
			this.label2.Text = "Competência:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.Contents);
			this.formDataBinder.SetBindProperty(this.label3, null);
			this.label3.Location = new System.Drawing.Point(173, 36);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(13, 13);
			this.label3.TabIndex = 11;
			this.label3.Text = "a";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.Contents);
			this.formDataBinder.SetBindProperty(this.label4, null);
			this.label4.Location = new System.Drawing.Point(3, 63);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(60, 13);
			this.label4.TabIndex = 12;
			this.label4.Text = "Tipo Folha:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.Contents);
			this.formDataBinder.SetBindProperty(this.label5, null);
			this.label5.Location = new System.Drawing.Point(317, 63);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(62, 13);
			this.label5.TabIndex = 13;
			this.label5.Text = "Referência:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.Contents);
			this.formDataBinder.SetBindProperty(this.label6, null);
			this.label6.Location = new System.Drawing.Point(3, 90);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(74, 13);
			this.label6.TabIndex = 14;
			this.label6.Text = "Redundância:";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label11, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.label11, WK.Windows.Forms.DataBindFormat.Contents);
			this.formDataBinder.SetBindProperty(this.label11, null);
			this.label11.Location = new System.Drawing.Point(3, 116);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(73, 13);
			this.label11.TabIndex = 15;
			this.label11.Text = "Observações:";
			// 
			// funcionarioTextBox
			// 
			this.formDataBinder.SetBindActions(this.funcionarioTextBox, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.funcionarioTextBox, WK.Windows.Forms.DataBindFormat.Contents);
			this.formDataBinder.SetBindProperty(this.funcionarioTextBox, null);
			this.funcionarioTextBox.DescricaoLabel = this.descEmpregadoLabel;
			this.funcionarioTextBox.ExibirDemitidos = true;
			this.funcionarioTextBox.FilialTextBox = null;
			this.funcionarioTextBox.GeneroMasculino = true;
			this.funcionarioTextBox.Location = new System.Drawing.Point(97, 3);
			this.funcionarioTextBox.Name = "funcionarioTextBox";
			this.funcionarioTextBox.Size = new System.Drawing.Size(67, 20);
			this.funcionarioTextBox.TabIndex = 0;
			this.funcionarioTextBox.RegistroChanged += new System.EventHandler(this.funcionarioTextBox_RegistroChanged);
			// 
			// descEmpregadoLabel
			// 
			this.descEmpregadoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.descEmpregadoLabel, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.descEmpregadoLabel, WK.Windows.Forms.DataBindFormat.Contents);
			this.formDataBinder.SetBindProperty(this.descEmpregadoLabel, null);
			this.descEmpregadoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.descEmpregadoLabel.Location = new System.Drawing.Point(173, 10);
			this.descEmpregadoLabel.Name = "descEmpregadoLabel";
			this.descEmpregadoLabel.Size = new System.Drawing.Size(368, 13);
			this.descEmpregadoLabel.TabIndex = 9;
			// 
			// compInicialTextBox
			// 
			this.formDataBinder.SetBindActions(this.compInicialTextBox, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.compInicialTextBox, WK.Windows.Forms.DataBindFormat.Contents);
			this.formDataBinder.SetBindProperty(this.compInicialTextBox, "CompetenciaInicial");
			this.compInicialTextBox.Location = new System.Drawing.Point(97, 29);
			this.compInicialTextBox.Name = "compInicialTextBox";
			this.compInicialTextBox.Size = new System.Drawing.Size(67, 20);
			this.compInicialTextBox.TabIndex = 1;
			this.compInicialTextBox.Text = "00/0000";
			// 
			// compFinalTextBox
			// 
			this.formDataBinder.SetBindActions(this.compFinalTextBox, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.compFinalTextBox, WK.Windows.Forms.DataBindFormat.Contents);
			this.formDataBinder.SetBindProperty(this.compFinalTextBox, "CompetenciaFinal");
			this.compFinalTextBox.Location = new System.Drawing.Point(192, 29);
			this.compFinalTextBox.Name = "compFinalTextBox";
			this.compFinalTextBox.Size = new System.Drawing.Size(67, 20);
			this.compFinalTextBox.TabIndex = 2;
			this.compFinalTextBox.Text = "00/0000";
			// 
			// tipoFolhaComboBox
			// 
			this.tipoFolhaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.tipoFolhaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.tipoFolhaComboBox, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.tipoFolhaComboBox, WK.Windows.Forms.DataBindFormat.Contents);
			this.formDataBinder.SetBindProperty(this.tipoFolhaComboBox, "TipoFolha");
			this.tipoFolhaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoFolhaComboBox.ExibirApenasDefiniveis = false;
			this.tipoFolhaComboBox.Filtro = new string[] {
        "Adiantamento Salarial",
        "13º Salário Integral",
        "Adiantamento 13º Salário",
        "Participação nos Resultados",
        "Férias",
        "Rescisão"};
			this.tipoFolhaComboBox.FormattingEnabled = true;
			this.tipoFolhaComboBox.Location = new System.Drawing.Point(97, 55);
			this.tipoFolhaComboBox.MaxDropDownItems = 10;
			this.tipoFolhaComboBox.Name = "tipoFolhaComboBox";
			this.tipoFolhaComboBox.Size = new System.Drawing.Size(201, 21);
			this.tipoFolhaComboBox.TabIndex = 3;
			this.tipoFolhaComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoFolhaComboBox_SelectedIndexChanged);
			// 
			// referenciaTextBox
			// 
			this.formDataBinder.SetBindActions(this.referenciaTextBox, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.referenciaTextBox, WK.Windows.Forms.DataBindFormat.Contents);
			this.formDataBinder.SetBindProperty(this.referenciaTextBox, "Referencia");
			this.referenciaTextBox.Location = new System.Drawing.Point(388, 56);
			this.referenciaTextBox.Name = "referenciaTextBox";
			this.referenciaTextBox.Size = new System.Drawing.Size(67, 20);
			this.referenciaTextBox.TabIndex = 4;
			this.referenciaTextBox.Text = "00/0000";
			// 
			// tipoTratamentoRedundanciaComboBox
			// 
			this.tipoTratamentoRedundanciaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.tipoTratamentoRedundanciaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.tipoTratamentoRedundanciaComboBox, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.tipoTratamentoRedundanciaComboBox, WK.Windows.Forms.DataBindFormat.Contents);
			this.formDataBinder.SetBindProperty(this.tipoTratamentoRedundanciaComboBox, "TipoTratamentoRedundancia");
			this.tipoTratamentoRedundanciaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoTratamentoRedundanciaComboBox.Filtro = new string[0];
			this.tipoTratamentoRedundanciaComboBox.FormattingEnabled = true;
			this.tipoTratamentoRedundanciaComboBox.Location = new System.Drawing.Point(97, 82);
			this.tipoTratamentoRedundanciaComboBox.Name = "tipoTratamentoRedundanciaComboBox";
			this.tipoTratamentoRedundanciaComboBox.Size = new System.Drawing.Size(201, 21);
			this.tipoTratamentoRedundanciaComboBox.TabIndex = 5;
			// 
			// observacoesTextBox
			// 
			this.observacoesTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.observacoesTextBox, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.observacoesTextBox, WK.Windows.Forms.DataBindFormat.Contents);
			this.formDataBinder.SetBindProperty(this.observacoesTextBox, "Observacao");
			this.observacoesTextBox.Location = new System.Drawing.Point(97, 109);
			this.observacoesTextBox.Multiline = true;
			this.observacoesTextBox.Name = "observacoesTextBox";
			this.observacoesTextBox.Size = new System.Drawing.Size(447, 36);
			this.observacoesTextBox.TabIndex = 6;
			// 
			// eventosGroupBox
			// 
			this.eventosGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.eventosGroupBox, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.eventosGroupBox, WK.Windows.Forms.DataBindFormat.Contents);
			this.formDataBinder.SetBindProperty(this.eventosGroupBox, null);
			this.eventosGroupBox.Controls.Add(this.descRefLabel);
			this.eventosGroupBox.Controls.Add(this.valorCalculoTextBox);
			this.eventosGroupBox.Controls.Add(this.valorReferenciaTextBox);
			this.eventosGroupBox.Controls.Add(this.descCentroCustoLabel);
			this.eventosGroupBox.Controls.Add(this.descEventoLabel);
			this.eventosGroupBox.Controls.Add(this.centroCustoTextBox);
			this.eventosGroupBox.Controls.Add(this.removerButton);
			this.eventosGroupBox.Controls.Add(this.alterarButton);
			this.eventosGroupBox.Controls.Add(this.adicionarButton);
			this.eventosGroupBox.Controls.Add(this.label10);
			this.eventosGroupBox.Controls.Add(this.label9);
			this.eventosGroupBox.Controls.Add(this.label8);
			this.eventosGroupBox.Controls.Add(this.label7);
			this.eventosGroupBox.Controls.Add(this.eventoTextBox);
			this.eventosGroupBox.Controls.Add(this.evtosProgsGrid);
			this.eventosGroupBox.Location = new System.Drawing.Point(6, 151);
			this.eventosGroupBox.Name = "eventosGroupBox";
			this.eventosGroupBox.Size = new System.Drawing.Size(541, 196);
			this.eventosGroupBox.TabIndex = 7;
			this.eventosGroupBox.TabStop = false;
			this.eventosGroupBox.Text = "Rubricas";
			// 
			// descRefLabel
			// 
			this.descRefLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.descRefLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.descRefLabel, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.descRefLabel, WK.Windows.Forms.DataBindFormat.Contents);
			this.formDataBinder.SetBindProperty(this.descRefLabel, null);
			this.descRefLabel.Location = new System.Drawing.Point(164, 147);
			this.descRefLabel.Name = "descRefLabel";
			this.descRefLabel.Size = new System.Drawing.Size(0, 13);
			this.descRefLabel.TabIndex = 14;
			// 
			// valorCalculoTextBox
			// 
			this.valorCalculoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.formDataBinder.SetBindActions(this.valorCalculoTextBox, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.valorCalculoTextBox, WK.Windows.Forms.DataBindFormat.Contents);
			this.formDataBinder.SetBindProperty(this.valorCalculoTextBox, null);
			this.valorCalculoTextBox.Location = new System.Drawing.Point(245, 140);
			this.valorCalculoTextBox.Name = "valorCalculoTextBox";
			this.valorCalculoTextBox.Size = new System.Drawing.Size(70, 23);
			this.valorCalculoTextBox.TabIndex = 2;
			this.valorCalculoTextBox.Valor = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// valorReferenciaTextBox
			// 
			this.valorReferenciaTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.formDataBinder.SetBindActions(this.valorReferenciaTextBox, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.valorReferenciaTextBox, WK.Windows.Forms.DataBindFormat.Contents);
			this.formDataBinder.SetBindProperty(this.valorReferenciaTextBox, null);
			this.valorReferenciaTextBox.DescricaoLabel = this.descRefLabel;
			this.valorReferenciaTextBox.Location = new System.Drawing.Point(88, 140);
			this.valorReferenciaTextBox.Name = "valorReferenciaTextBox";
			this.valorReferenciaTextBox.Size = new System.Drawing.Size(70, 23);
			this.valorReferenciaTextBox.TabIndex = 1;
			this.valorReferenciaTextBox.Valor = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// descCentroCustoLabel
			// 
			this.descCentroCustoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.descCentroCustoLabel, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.descCentroCustoLabel, WK.Windows.Forms.DataBindFormat.Contents);
			this.formDataBinder.SetBindProperty(this.descCentroCustoLabel, null);
			this.descCentroCustoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.descCentroCustoLabel.Location = new System.Drawing.Point(509, 144);
			this.descCentroCustoLabel.Name = "descCentroCustoLabel";
			this.descCentroCustoLabel.Size = new System.Drawing.Size(16, 16);
			this.descCentroCustoLabel.TabIndex = 13;
			// 
			// descEventoLabel
			// 
			this.descEventoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.descEventoLabel, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.descEventoLabel, WK.Windows.Forms.DataBindFormat.Contents);
			this.formDataBinder.SetBindProperty(this.descEventoLabel, null);
			this.descEventoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.descEventoLabel.Location = new System.Drawing.Point(164, 121);
			this.descEventoLabel.Name = "descEventoLabel";
			this.descEventoLabel.Size = new System.Drawing.Size(369, 16);
			this.descEventoLabel.TabIndex = 9;
			// 
			// centroCustoTextBox
			// 
			this.centroCustoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.formDataBinder.SetBindActions(this.centroCustoTextBox, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.centroCustoTextBox, WK.Windows.Forms.DataBindFormat.Contents);
			this.formDataBinder.SetBindProperty(this.centroCustoTextBox, null);
			this.centroCustoTextBox.DescricaoLabel = this.descCentroCustoLabel;
			this.centroCustoTextBox.GeneroMasculino = true;
			this.centroCustoTextBox.Location = new System.Drawing.Point(433, 140);
			this.centroCustoTextBox.Name = "centroCustoTextBox";
			this.centroCustoTextBox.Size = new System.Drawing.Size(70, 20);
			this.centroCustoTextBox.TabIndex = 3;
			// 
			// removerButton
			// 
			this.removerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.removerButton, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.removerButton, WK.Windows.Forms.DataBindFormat.Contents);
			this.formDataBinder.SetBindProperty(this.removerButton, null);
			this.removerButton.Location = new System.Drawing.Point(460, 167);
			this.removerButton.Name = "removerButton";
			this.removerButton.Size = new System.Drawing.Size(75, 23);
			this.removerButton.TabIndex = 6;
			this.removerButton.Text = "&Remover";
			this.removerButton.UseVisualStyleBackColor = true;
			// 
			// alterarButton
			// 
			this.alterarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.alterarButton, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.alterarButton, WK.Windows.Forms.DataBindFormat.Contents);
			this.formDataBinder.SetBindProperty(this.alterarButton, null);
			this.alterarButton.Location = new System.Drawing.Point(379, 167);
			this.alterarButton.Name = "alterarButton";
			this.alterarButton.Size = new System.Drawing.Size(75, 23);
			this.alterarButton.TabIndex = 5;
			this.alterarButton.Text = "A&lterar";
			this.alterarButton.UseVisualStyleBackColor = true;
			// 
			// adicionarButton
			// 
			this.adicionarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.adicionarButton, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.adicionarButton, WK.Windows.Forms.DataBindFormat.Contents);
			this.formDataBinder.SetBindProperty(this.adicionarButton, null);
			this.adicionarButton.Location = new System.Drawing.Point(298, 167);
			this.adicionarButton.Name = "adicionarButton";
			this.adicionarButton.Size = new System.Drawing.Size(75, 23);
			this.adicionarButton.TabIndex = 4;
			this.adicionarButton.Text = "Adicionar";
			this.adicionarButton.UseVisualStyleBackColor = true;
			// 
			// label10
			// 
			this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label10.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label10, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.label10, WK.Windows.Forms.DataBindFormat.Contents);
			this.formDataBinder.SetBindProperty(this.label10, null);
			this.label10.Location = new System.Drawing.Point(331, 147);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(86, 13);
			this.label10.TabIndex = 12;
			this.label10.Text = "Centro de Custo:";
			// 
			// label9
			// 
			this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label9.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label9, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.label9, WK.Windows.Forms.DataBindFormat.Contents);
			this.formDataBinder.SetBindProperty(this.label9, null);
			this.label9.Location = new System.Drawing.Point(205, 147);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(34, 13);
			this.label9.TabIndex = 11;
			this.label9.Text = "Valor:";
			// 
			// label8
			// 
			this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label8.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label8, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.label8, WK.Windows.Forms.DataBindFormat.Contents);
			this.formDataBinder.SetBindProperty(this.label8, null);
			this.label8.Location = new System.Drawing.Point(4, 147);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(62, 13);
			this.label8.TabIndex = 10;
			this.label8.Text = "Referência:";
			// 
			// label7
			// 
			this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label7.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label7, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.label7, WK.Windows.Forms.DataBindFormat.Contents);
			this.formDataBinder.SetBindProperty(this.label7, null);
			this.label7.Location = new System.Drawing.Point(4, 121);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(47, 13);
			this.label7.TabIndex = 8;
			this.label7.Text = "Rubrica:";
			// 
			// eventoTextBox
			// 
			this.eventoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.formDataBinder.SetBindActions(this.eventoTextBox, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.eventoTextBox, WK.Windows.Forms.DataBindFormat.Contents);
			this.formDataBinder.SetBindProperty(this.eventoTextBox, null);
			this.eventoTextBox.DescricaoLabel = this.descEventoLabel;
			this.eventoTextBox.GeneroMasculino = true;
			this.eventoTextBox.Location = new System.Drawing.Point(88, 114);
			this.eventoTextBox.Name = "eventoTextBox";
			this.eventoTextBox.Size = new System.Drawing.Size(70, 20);
			this.eventoTextBox.TabIndex = 0;
			this.eventoTextBox.TiposEvento = new ELDETEC.Radar.Objetos.TipoEvento[0];
			this.eventoTextBox.RegistroChanged += new System.EventHandler(this.eventoTextBox_RegistroChanged);
			// 
			// evtosProgsGrid
			// 
			this.evtosProgsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.evtosProgsGrid, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this.evtosProgsGrid, WK.Windows.Forms.DataBindFormat.Contents);
			this.formDataBinder.SetBindProperty(this.evtosProgsGrid, null);
			this.evtosProgsGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codEventoGridColumn,
            this.descEventoGridColumn,
            this.vlrRefGridColumn,
            this.vlrCalcGridColumn,
            this.codCentroCustoGridColumn,
            this.descCentroCustoGridColumn});
			this.evtosProgsGrid.Location = new System.Drawing.Point(7, 20);
			this.evtosProgsGrid.Name = "evtosProgsGrid";
			this.evtosProgsGrid.Size = new System.Drawing.Size(528, 84);
			this.evtosProgsGrid.TabIndex = 7;
			this.evtosProgsGrid.TabStop = false;
			this.evtosProgsGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.evtosProgsGrid_LoadCellStyle);
			// 
			// codEventoGridColumn
			// 
			this.codEventoGridColumn.DefaultWidth = 65;
			this.codEventoGridColumn.MappingName = null;
			this.codEventoGridColumn.Text = "Cód. Rub.";
			// 
			// descEventoGridColumn
			// 
			this.descEventoGridColumn.DefaultWidth = 150;
			this.descEventoGridColumn.MappingName = null;
			this.descEventoGridColumn.Text = "Rubrica";
			// 
			// vlrRefGridColumn
			// 
			this.vlrRefGridColumn.DefaultWidth = 80;
			this.vlrRefGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.vlrRefGridColumn.MappingName = "ValorReferencia";
			this.vlrRefGridColumn.Text = "Referência";
			// 
			// vlrCalcGridColumn
			// 
			this.vlrCalcGridColumn.DefaultWidth = 80;
			this.vlrCalcGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.vlrCalcGridColumn.MappingName = "ValorCalculo";
			this.vlrCalcGridColumn.Text = "Valor";
			// 
			// codCentroCustoGridColumn
			// 
			this.codCentroCustoGridColumn.DefaultWidth = 50;
			this.codCentroCustoGridColumn.MappingName = null;
			this.codCentroCustoGridColumn.Text = "Cód. C.C.";
			// 
			// descCentroCustoGridColumn
			// 
			this.descCentroCustoGridColumn.DefaultWidth = 150;
			this.descCentroCustoGridColumn.MappingName = null;
			this.descCentroCustoGridColumn.Text = "Centro de Custo";
			// 
			// evtosProgsItensEditor
			// 
			this.evtosProgsItensEditor.AdicionarButton = this.adicionarButton;
			this.evtosProgsItensEditor.AlterarButton = this.alterarButton;
			this.evtosProgsItensEditor.Grid = this.evtosProgsGrid;
			this.evtosProgsItensEditor.RemoverButton = this.removerButton;
			this.evtosProgsItensEditor.TipoDadoEdicao = null;
			this.evtosProgsItensEditor.Acao += new WK.Windows.Forms.ItensEditorEventHandler(this.evtosProgsItensEditor_Acao);
			// 
			// formValidator
			// 
			this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.eventoRequiredFieldValidator,
            this.valorReferenciaCustomValidator,
            this.valorCalculoCustomValidator});
			// 
			// eventoRequiredFieldValidator
			// 
			this.eventoRequiredFieldValidator.ControlToValidate = this.eventoTextBox;
			this.eventoRequiredFieldValidator.CustomMessage = false;
			this.eventoRequiredFieldValidator.Enabled = true;
			this.eventoRequiredFieldValidator.ErrorMessage = "Campo \"Rubrica\" deve ser informado.";
			// 
			// valorCalculoCustomValidator
			// 
			this.valorCalculoCustomValidator.ControlToValidate = this.valorCalculoTextBox;
			this.valorCalculoCustomValidator.CustomMessage = false;
			this.valorCalculoCustomValidator.Enabled = true;
			this.valorCalculoCustomValidator.ErrorMessage = "Campo \"Valor\" deve ser informado.";
			this.valorCalculoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.valorCalculoCustomValidator_CustomValidation);
			// 
			// valorReferenciaCustomValidator
			// 
			this.valorReferenciaCustomValidator.ControlToValidate = this.valorReferenciaTextBox;
			this.valorReferenciaCustomValidator.CustomMessage = false;
			this.valorReferenciaCustomValidator.Enabled = true;
			this.valorReferenciaCustomValidator.ErrorMessage = "Campo \"Referência\" deve ser informado.";
			this.valorReferenciaCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.valorReferenciaCustomValidator_CustomValidation);
			// 
			// formDataBinder
			// 
			this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Show);
			this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Contents);
			this.formDataBinder.SetBindProperty(this, null);
			// 
			// LancamentoEmpregadoPorNEventosUserControl
			// 
			this.Controls.Add(this.descEmpregadoLabel);
			this.Controls.Add(this.eventosGroupBox);
			this.Controls.Add(this.observacoesTextBox);
			this.Controls.Add(this.tipoTratamentoRedundanciaComboBox);
			this.Controls.Add(this.referenciaTextBox);
			this.Controls.Add(this.tipoFolhaComboBox);
			this.Controls.Add(this.compFinalTextBox);
			this.Controls.Add(this.compInicialTextBox);
			this.Controls.Add(this.funcionarioTextBox);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Name = "LancamentoEmpregadoPorNEventosUserControl";
			this.Size = new System.Drawing.Size(550, 350);
			this.eventosGroupBox.ResumeLayout(false);
			this.eventosGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.evtosProgsGrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
