/*
 * Provides a Windows Forms panel for editing one programmed-rubric record that is applied
 * collectively to a set of selected employees. OnMostraRegistros fills the fields from the record,
 * and OnRecuperaRegistros writes them back, then rebuilds one child entry per selected employee.
 * SetFormValidator creates eleven validators and registers them on a shared FormValidator;
 * RemoveFormValidator, also called from Dispose, takes them off again. The Editor and
 * SelecaoFuncionariosControl properties are dereferenced without checks, so both must be assigned
 * before records are shown or validated. The editandoRegistro flag stops the rubric-change handler
 * from reformatting the value fields while a record is being loaded.
 */
namespace DFEvProg
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using WK;
	using ELDETEC.Radar;
	using ELDETEC.Radar.Biz;
	using ELDETEC.Radar.Objetos;
	using ELDETEC.Radar.Windows;
	using WK.RecursosDeUsuario;
	using WK.Windows.Forms;
	using WK.Windows.Forms.Validators;
	using Label=System.Windows.Forms.Label;

	public class LancamentoEmpregadosColetivosUserControl : DataUserControl
	{
		private EvtosProgramadosRegistroEditor editor;

		/// <summary>
		/// Editor de registros referenciado por este UserControl.
		/// </summary>
		internal EvtosProgramadosRegistroEditor Editor
		{
			get { return editor; }
			set { editor = value; }
		}

		private FormValidator mainFormValidator;
		/// <summary>
		/// This control is not created or added to Controls in InitializeComponent; it arrives
		/// through the property and must be set before SetFormValidator, OnMostraRegistros or any
		/// validation runs.
		/// </summary>
		private SelecaoFuncionariosControl selecaoFuncionariosControl;

		/// <summary>
		/// Controle para seleção de funcionários.
		/// </summary>
		internal SelecaoFuncionariosControl SelecaoFuncionariosControl
		{
			get { return selecaoFuncionariosControl; }
			set { selecaoFuncionariosControl = value; }
		}

		/// <summary>
		/// The validator fields stay null until SetFormValidator creates them, so EnableValidators
		/// must not be called before it.
		/// </summary>
		private RequiredFieldValidator eventoRequiredFieldValidator;
		private CustomValidator competenciaInicialCustomValidator;
		private CustomValidator competenciaFinalCustomValidator;
		private CustomValidator selecionadosFiliaisInativasCustomValidator;
		private CompareValidator tipoFolhaCompareValidator;
		private CustomValidator referenciaCustomValidator;
		private CompareValidator tipoRedundanciaCompareValidator;
		private CustomValidator valorReferenciaCustomValidator;
		private CustomValidator valorCalculoCustomValidator;
		private CustomValidator selecaoFuncionariosCustomValidator;
		private CustomValidator evtoIntegracaoCustomValidator;
		/// <summary>
		/// True only while OnMostraRegistros runs; eventoTextBox_RegistroChanged checks it so that
		/// assigning IdEvento during loading does not call ConfiguracaoCampoValor and reformat the
		/// values being loaded.
		/// </summary>
		private bool editandoRegistro;

		private System.ComponentModel.IContainer components;
		private WKToolTipLabel descEventoLabel;
		private WKTextBox observacoesTextBox;
		private TipoTratamentoRedundanciaComboBox tipoTratamentoRedundanciaComboBox;
		private CompetenciaTextBox referenciaTextBox;
		private TipoFolhaComboBox tipoFolhaComboBox;
		private CompetenciaTextBox compFinalTextBox;
		private CompetenciaTextBox compInicialTextBox;
		private Label label11;
		private Label label6;
		private Label label5;
		private Label label4;
		private EventoTextBox eventoTextBox;
		private Label label3;
		private Label label2;
		private Label label1;
		private ValorRegraControl valorCalculoTextBox;
		private ValorRegraControl valorReferenciaTextBox;
		private WKToolTipLabel descCentroCustoLabel;
		private CentroCustoTextBox centroCustoTextBox;
		private Label label10;
		private Label label9;
		private Label label8;
		private FormDataBinder formDataBinder;
		private Label descRefLabel;

		public LancamentoEmpregadosColetivosUserControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Monta a interface do usuário com as informações do registro recebido por e.Registro[0], caso exista.
		/// Implemente este método para mostrar os dados do registro que será editado pelo usuário.
		/// </summary>
		public override void OnMostraRegistros(RegistroEventArgs e)
		{
			// The flag is raised before anything is assigned, because setting
			// eventoTextBox.IdEvento below raises RegistroChanged.
			editandoRegistro = true;
			// Requires at least one record in e.Registros; only the first one is shown.
			EvtosProgramados evtoProgramado = e.Registros[0].Inicial as EvtosProgramados;
			// The binder fills only the controls that have a bind property name; the rubric, cost
			// centre and both value controls are bound to null and are set by hand below.
			formDataBinder.Mostra(e.Registros);
			eventoTextBox.IdEvento = evtoProgramado.IdUnicoEvento;

			// The Referencia field is enabled here directly, using the same Férias rule as
			// tipoFolhaComboBox_SelectedIndexChanged, so its state matches the loaded sheet type.
			referenciaTextBox.Enabled = (tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.Ferias);
			// The rubric's rule is looked up only when a stored value is non-zero; when both
			// values are zero they are shown as plain values of 0.
			if (evtoProgramado.ValorUnicoReferencia != 0 || evtoProgramado.ValorUnicoCalculo != 0)
			{
				Evento evento = Editor.LeEvento(eventoTextBox.IdEvento) as Evento;
				if (evento != null)
				{
					RegraDescricao regra = Editor.GetRegraDescricao(evento.Regra);
					// Only an hours-type reference gets special formatting, chosen by the
					// company's centesimal setting; the calculated value is always shown as a
					// plain value.
					if (regra != null && regra.TipoValorReferencia == TipoValorRegra.Horas)
					{
						//testa se empresa faz lançamento de horas em centesimal
						if (Editor.LancarHorasCentesimais)
						{
							//converte de centesimal para sexagesimal
							valorReferenciaTextBox.ToValorComoHoras(evtoProgramado.ValorUnicoReferencia);
						}
						else
						{
							//CARREGA HORAS EM SEXAGESIMAL
							valorReferenciaTextBox.ToHoras(evtoProgramado.ValorUnicoReferencia);
						}
						valorCalculoTextBox.ToValor(evtoProgramado.ValorUnicoCalculo);
					}
					else
					{
						// Distorce a configuração realizada através do método ConfiguracaoCampoValor.
						valorReferenciaTextBox.ToValor(evtoProgramado.ValorUnicoReferencia);
						valorCalculoTextBox.ToValor(evtoProgramado.ValorUnicoCalculo);
					}
				}
				else
				{
					// The rubric could not be read, so both fields fall back to zero.
					valorReferenciaTextBox.ToValor(0);
					valorCalculoTextBox.ToValor(0);
				}
			}
			else
			{
				valorReferenciaTextBox.ToValor(0);
				valorCalculoTextBox.ToValor(0);
			}

			centroCustoTextBox.IdCentro = evtoProgramado.IdUnicoCentroCusto;

			// Coloca os funcionários selecionados.
			this.SelecaoFuncionariosControl.BeginUpdate();
			// The stored employee ids become the selection; the BeginUpdate/EndUpdate pair around
			// these calls brackets the reload.
			SelecaoFuncionariosControl.Selecionados = evtoProgramado.GetFuncionarios();
			SelecaoFuncionariosControl.Reload();
			this.SelecaoFuncionariosControl.EndUpdate();
			// For a new record these defaults replace whatever the binder loaded: both competences
			// set to the current month, sheet type Mensal and redundancy NaoTrata.
			if (Editor.EmInclusao)
			{
				compInicialTextBox.Competencia = new Competencia(DateTimeHelper.Now);
				compFinalTextBox.Competencia = new Competencia(DateTimeHelper.Now);
				tipoFolhaComboBox.TipoFolhaSelecionado = TipoFolha.Mensal;
				tipoTratamentoRedundanciaComboBox.TipoTratamentoRedundanciaSelecionado = TipoTratamentoRedundancia.NaoTrata;
			}

			// Records that came from integration are made read-only; evtoIntegracaoCustomValidator
			// then fails because eventoTextBox.ReadOnly is true.
			AtualizaStatusEvtosProgramados(evtoProgramado.TipoOrigemRegistro == TipoOrigemRegistro.Integracao);

			editandoRegistro = false;
		}

		/// <summary>
		/// Permite que a janela fique apenas para consulta, sem a possibilidade de alteração de seus campos.
		/// </summary>
		/// <param name="somenteLeitura"></param>
		private void AtualizaStatusEvtosProgramados(bool somenteLeitura)
		{
			// Text boxes are locked through ReadOnly, and the value controls and combo boxes are
			// locked through Enabled. referenciaTextBox.Enabled is left to the sheet-type rule.
			eventoTextBox.ReadOnly = somenteLeitura;
			referenciaTextBox.ReadOnly = somenteLeitura;
			valorCalculoTextBox.Enabled = !somenteLeitura;
			valorReferenciaTextBox.Enabled = !somenteLeitura;
			compInicialTextBox.ReadOnly = somenteLeitura;
			compFinalTextBox.ReadOnly = somenteLeitura;
			observacoesTextBox.ReadOnly = somenteLeitura;
			tipoFolhaComboBox.Enabled = !somenteLeitura;
			tipoTratamentoRedundanciaComboBox.Enabled = !somenteLeitura;
			centroCustoTextBox.ReadOnly = somenteLeitura;
		}

		/// <summary>
		/// Monta o(s) registro(s) com as informações da interface do usuario.
		/// </summary>
		public override void OnRecuperaRegistros(RegistroEventArgs e)
		{
			// The binder copies the bound fields into the edited record first; the per-employee
			// entries are built afterwards.
			formDataBinder.Recupera(e.Registros);

			// Entries are rebuilt only when a rubric is chosen and the selection is not empty;
			// otherwise the record's existing employee entries are left as they were.
			if (eventoTextBox.IdEvento != 0 && SelecaoFuncionariosControl.GetSelecionadosConsiderandoFiliaisInativas().Length != 0)
			{
				EvtosProgramados evtoProgramado = (EvtosProgramados)e.Registros[0].Editado;
				// Any record saved from this screen is marked as added manually, including one
				// loaded from integration.
				evtoProgramado.TipoOrigemRegistro = TipoOrigemRegistro.AdicionadoManualmente;

				// Runs before the loop, so the record ends up with one entry for each employee
				// currently selected.
				evtoProgramado.LimpaEventosProgramados();

				// The values are read once and shared by every entry; for example, three selected
				// ids give three entries with the same rubric, values and cost centre.
				ushort idEvento = eventoTextBox.IdEvento;
				ushort idCentro = centroCustoTextBox.IdCentro;
				decimal valorBase = valorCalculoTextBox.Valor;
				decimal valorReferencia = valorReferenciaTextBox.Valor;

				foreach (uint idFuncionario in SelecaoFuncionariosControl.GetSelecionadosConsiderandoFiliaisInativas())
				{
					EvtoProgramado eventoProgramado = new EvtoProgramado();
					eventoProgramado.IdEvento = idEvento;
					eventoProgramado.IdFuncionario = idFuncionario;
					eventoProgramado.ValorReferencia = valorReferencia;
					eventoProgramado.ValorCalculo = valorBase;
					eventoProgramado.IdCentroCusto = idCentro;

					evtoProgramado.AdicionaEventoProgramado(eventoProgramado);
				}
			}
		}

		/// <summary>
		/// Fornece ao editor oportunidade de alterar os validadores que este UC adicionou à coleção de validadores.
		/// </summary>
		public override void SetFormValidator(FormValidator formValidator)
		{
			// Kept so that RemoveFormValidator can later take off exactly the validators added
			// here.
			this.mainFormValidator = formValidator;

			// Each call creates new validator instances, so calling this twice without
			// RemoveFormValidator leaves the earlier set registered.
			eventoRequiredFieldValidator = new RequiredFieldValidator();
			competenciaInicialCustomValidator = new CustomValidator();
			competenciaFinalCustomValidator = new CustomValidator();
			selecionadosFiliaisInativasCustomValidator = new CustomValidator();
			tipoFolhaCompareValidator = new CompareValidator();
			referenciaCustomValidator = new CustomValidator();
			tipoRedundanciaCompareValidator = new CompareValidator();
			valorReferenciaCustomValidator = new CustomValidator();
			valorCalculoCustomValidator = new CustomValidator();
			selecaoFuncionariosCustomValidator = new CustomValidator();
			evtoIntegracaoCustomValidator = new CustomValidator();
			// Registration order puts the integration check first, ahead of the field checks.
			formValidator.Validators.AddRange(new BaseValidator[]
				{
					evtoIntegracaoCustomValidator, eventoRequiredFieldValidator, competenciaInicialCustomValidator,
					competenciaFinalCustomValidator, selecionadosFiliaisInativasCustomValidator, tipoFolhaCompareValidator, referenciaCustomValidator,
					tipoRedundanciaCompareValidator, valorReferenciaCustomValidator, valorCalculoCustomValidator, selecaoFuncionariosCustomValidator
				});

			eventoRequiredFieldValidator.ControlToValidate = this.eventoTextBox;
			eventoRequiredFieldValidator.Enabled = true;
			eventoRequiredFieldValidator.ErrorMessage = "Campo \"Rubrica\" deve ser informado.";

			competenciaInicialCustomValidator.ControlToValidate = this.compInicialTextBox;
			competenciaInicialCustomValidator.Enabled = true;
			competenciaInicialCustomValidator.CustomValidation += new CustomValidationEventHandler(competenciaInicialCustomValidation);

			competenciaFinalCustomValidator.ControlToValidate = this.compFinalTextBox;
			competenciaFinalCustomValidator.Enabled = true;
			competenciaFinalCustomValidator.CustomValidation += new CustomValidationEventHandler(competenciaFinalCustomValidation);

			selecionadosFiliaisInativasCustomValidator.ControlToValidate = selecaoFuncionariosControl;
			selecionadosFiliaisInativasCustomValidator.Enabled = true;
			selecionadosFiliaisInativasCustomValidator.ErrorMessage = "fake";
			selecionadosFiliaisInativasCustomValidator.CustomMessage = true;

			// The handler is a method of the employee-selection control itself, so that control
			// must already be assigned when this runs.
			selecionadosFiliaisInativasCustomValidator.CustomValidation += new CustomValidationEventHandler(selecaoFuncionariosControl.ValidaFuncionariosEmFiliaisInativas);

			tipoFolhaCompareValidator.ControlToValidate = this.tipoFolhaComboBox;
			tipoFolhaCompareValidator.Enabled = true;
			tipoFolhaCompareValidator.ErrorMessage = "Campo \"Tipo Folha\" deve ser informado.";
			// The comparison value is the localized resource text of the "no sheet type" entry,
			// read through Res.GetString.
			tipoFolhaCompareValidator.ValorComparacao = Res.GetString(WK.RecursosDeUsuario.Tag.TipoFolhaNenhum);

			referenciaCustomValidator.ControlToValidate = this.referenciaTextBox;
			referenciaCustomValidator.Enabled = true;
			referenciaCustomValidator.ErrorMessage = "Campo \"Referência\" deve ser informado.";
			referenciaCustomValidator.CustomValidation += new CustomValidationEventHandler(referenciaCustomValidation);

			tipoRedundanciaCompareValidator.ControlToValidate = this.tipoTratamentoRedundanciaComboBox;
			tipoRedundanciaCompareValidator.Enabled = true;
			tipoRedundanciaCompareValidator.ErrorMessage = "Campo \"Redundância\" deve ser informado.";
			tipoRedundanciaCompareValidator.ValorComparacao = Res.GetString(WK.RecursosDeUsuario.Tag.TipoTratamentoRedundanciaNenhum);

			valorReferenciaCustomValidator.ControlToValidate = this.valorReferenciaTextBox;
			valorReferenciaCustomValidator.Enabled = true;
			valorReferenciaCustomValidator.ErrorMessage = "Campo \"Referência\" deve ser informado.";
			valorReferenciaCustomValidator.CustomValidation += new CustomValidationEventHandler(valorReferenciaCustomValidation);

			valorCalculoCustomValidator.ControlToValidate = this.valorCalculoTextBox;
			valorCalculoCustomValidator.Enabled = true;
			valorCalculoCustomValidator.ErrorMessage = "Campo \"Valor\" deve ser informado.";
			valorCalculoCustomValidator.CustomValidation += new CustomValidationEventHandler(valorCalculoCustomValidation);

			selecaoFuncionariosCustomValidator.ControlToValidate = this.SelecaoFuncionariosControl;
			selecaoFuncionariosCustomValidator.Enabled = true;
			selecaoFuncionariosCustomValidator.ErrorMessage = string.Format("Nenhum {0} foi selecionado.", Funcionario.DescricaoTela);
			selecaoFuncionariosCustomValidator.CustomValidation += new CustomValidationEventHandler(selecaoFuncionariosCustomValidation);

			evtoIntegracaoCustomValidator.ControlToValidate = this.eventoTextBox;
			evtoIntegracaoCustomValidator.Enabled = true;
			// string.Format without arguments returns the message text unchanged.
			evtoIntegracaoCustomValidator.ErrorMessage = string.Format("Não é possível efetuar a alteração de rubricas programadas geradas por integração.");
			evtoIntegracaoCustomValidator.CustomValidation += new CustomValidationEventHandler(evtoIntegracaoCustomValidator_CustomValidation);
		}

		/// <summary>
		/// Switches all eleven validators together; it requires SetFormValidator to have created
		/// them.
		/// </summary>
		public void EnableValidators(bool enable)
		{
			eventoRequiredFieldValidator.Enabled = enable;
			competenciaInicialCustomValidator.Enabled = enable;
			competenciaFinalCustomValidator.Enabled = enable;
			selecionadosFiliaisInativasCustomValidator.Enabled = enable;
			tipoFolhaCompareValidator.Enabled = enable;
			referenciaCustomValidator.Enabled = enable;
			tipoRedundanciaCompareValidator.Enabled = enable;
			valorReferenciaCustomValidator.Enabled = enable;
			valorCalculoCustomValidator.Enabled = enable;
			selecaoFuncionariosCustomValidator.Enabled = enable;
			evtoIntegracaoCustomValidator.Enabled = enable;
		}

		private void competenciaInicialCustomValidation(object sender, CustomValidationEventArgs e)
		{
			// Starts as valid; each failing check below overwrites the message, so when several
			// checks fail the message of the last one is shown.
			e.IsValid = true;

			// The movement and lock period is read again on every validation.
			PeriodoMovimentacaoBloqueio periodoMovimento = this.Editor.EvtosProgramadosBiz.LePeriodoMovimentacaoBloqueio();

			if (Editor.EmInclusao)
			{
				// For a new record the start competence must lie inside the movement window and
				// strictly after the lock month.
				if (this.compInicialTextBox.Competencia.ParaMesAno() < periodoMovimento.InicioMovimentacao)
				{
					e.IsValid = false;
					e.ErrorMessage = string.Format("Competência inicial deve ser maior ou igual ao campo \"Mês Inicial\" do período de movimentação do Radar Empresarial ({0}).", periodoMovimento.InicioMovimentacao.ToString());
				}

				if (this.compInicialTextBox.Competencia.ParaMesAno() > periodoMovimento.TerminoMovimentacao)
				{
					e.IsValid = false;
					e.ErrorMessage = string.Format("Competência inicial ou final deve ser menor ou igual ao campo \"Mês Final\" do período de movimentação do Radar Empresarial ({0}).", periodoMovimento.TerminoMovimentacao.ToString());
				}

				if (this.compInicialTextBox.Competencia.ParaMesAno() <= periodoMovimento.BloquearAte)
				{
					e.IsValid = false;
					e.ErrorMessage = string.Format("Competência inicial deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimento.BloquearAte.ToString());
				}
			}
			else
			{
				// When editing, the start competence may be changed only if the stored one is
				// later than the lock month; leaving it unchanged always passes.
				EvtosProgramados evtoProgramado = Editor.Selecionados[0].Inicial as EvtosProgramados;
                if (evtoProgramado.CompetenciaInicial.ParaMesAno() <= periodoMovimento.BloquearAte && evtoProgramado.CompetenciaInicial.ParaMesAno() != this.compInicialTextBox.Competencia.ParaMesAno())
				{
					e.IsValid = false;
					e.ErrorMessage = string.Format("Não é permitido alterar o campo \"Competência inicial\". A competência inicial é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimento.BloquearAte.ToString());
				}
			}
		}

		private void competenciaFinalCustomValidation(object sender, CustomValidationEventArgs e)
		{
			e.IsValid = true;
			// Competencia.MinValue marks an empty final competence, which skips the ordering
			// check; an earlier final returns immediately with its own message.
			if (this.compFinalTextBox.Competencia != Competencia.MinValue && this.compFinalTextBox.Competencia < this.compInicialTextBox.Competencia)
			{
				e.IsValid = false;
				e.ErrorMessage = "Competência final deve ser igual ou maior que a competência inicial.";
				return;
			}

			PeriodoMovimentacaoBloqueio periodoMovimento = this.Editor.EvtosProgramadosBiz.LePeriodoMovimentacaoBloqueio();

			if (Editor.EmInclusao)
			{
				if (this.compFinalTextBox.Competencia.ParaMesAno() > periodoMovimento.TerminoMovimentacao)
				{
					e.IsValid = false;
					e.ErrorMessage = string.Format("Competência inicial ou final deve ser menor ou igual ao campo \"Mês Final\" do período de movimentação do Radar Empresarial ({0}).", periodoMovimento.TerminoMovimentacao.ToString());
					return;
				}
			}
			else
			{
				// In edit mode the checks do not return early, so the last failing check sets the
				// message.
				if (this.compFinalTextBox.Competencia.ParaMesAno() > periodoMovimento.TerminoMovimentacao)
				{
					e.IsValid = false;
					e.ErrorMessage = string.Format("Não é permitido alterar rubricas programadas com competência final maior que o campo \"Mês Final\" do período de movimentação do Radar Empresarial ({0}).", periodoMovimento.TerminoMovimentacao.ToString());
				}

				if (this.compFinalTextBox.Competencia != Competencia.MinValue && this.compFinalTextBox.Competencia.ParaMesAno() <= periodoMovimento.BloquearAte)
				{
					e.IsValid = false;
					e.ErrorMessage = string.Format("Não é permitido alterar rubricas programadas com competência final menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimento.BloquearAte.ToString());
				}

				// When the start competence is empty or locked, sheet type, start competence,
				// reference and redundancy must equal the stored values. These fields are guarded
				// here, inside the final-competence validator.
				if (this.compInicialTextBox.Competencia == Competencia.MinValue || this.compInicialTextBox.Competencia.ParaMesAno() <= periodoMovimento.BloquearAte)
				{
					if (((EvtosProgramados)Editor.Selecionados[0].Inicial).TipoFolha != tipoFolhaComboBox.TipoFolhaSelecionado)
					{
						e.IsValid = false;
						e.ErrorMessage = string.Format("Não é permitido alterar o campo \"Tipo Folha\". A competência inicial é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimento.BloquearAte.ToString());
					}

					if (((EvtosProgramados)Editor.Selecionados[0].Inicial).CompetenciaInicial != compInicialTextBox.Competencia)
					{
						e.IsValid = false;
						e.ErrorMessage = string.Format("Não é permitido alterar o campo \"Competência Inicial\". A competência inicial é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimento.BloquearAte.ToString());
					}
					
					if (((EvtosProgramados)Editor.Selecionados[0].Inicial).Referencia != referenciaTextBox.Competencia)
					{
						e.IsValid = false;
						e.ErrorMessage = string.Format("Não é permitido alterar o campo \"Referência\". A competência inicial é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimento.BloquearAte.ToString());
					}

					if (((EvtosProgramados)Editor.Selecionados[0].Inicial).TipoTratamentoRedundancia != tipoTratamentoRedundanciaComboBox.TipoTratamentoRedundanciaSelecionado)
					{
						e.IsValid = false;
						e.ErrorMessage = string.Format("Não é permitido alterar o campo \"Redundância\". A competência inicial é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimento.BloquearAte.ToString());
					}
				}
			}
		}

		private void referenciaCustomValidation(object sender, CustomValidationEventArgs e)
		{
			// IsValid is never set to true here; the validator fails only for sheet type Férias
			// with an empty reference competence.
			if (tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.Ferias && referenciaTextBox.Competencia == Competencia.MinValue)
			{
				e.IsValid = false;
			}
		}

		private void valorReferenciaCustomValidation(object sender, CustomValidationEventArgs e)
		{
			e.IsValid = true;
			// A selection that is not an Evento, or a missing rule description, skips the
			// check.
			RegraDescricao regra = eventoTextBox.EventoSelecionado is Evento ? this.Editor.GetRegraDescricao(((Evento)eventoTextBox.EventoSelecionado).Regra) : null;
			if (regra == null)
			{
				return;
			}

			// Only Dinheiro and SemInformacao reference types accept zero; for example, a Dias
			// rule with reference 0 fails.
			if (regra.TipoValorReferencia != TipoValorRegra.Dinheiro &&
				regra.TipoValorReferencia != TipoValorRegra.SemInformacao &&
				this.valorReferenciaTextBox.Valor == 0)
			{
				e.IsValid = false;
			}
		}

		private void valorCalculoCustomValidation(object sender, CustomValidationEventArgs e)
		{
			e.IsValid = true;
			RegraDescricao regra = eventoTextBox.EventoSelecionado is Evento ? this.Editor.GetRegraDescricao(((Evento)eventoTextBox.EventoSelecionado).Regra) : null;
			if (regra == null)
			{
				return;
			}

			// A zero calculated value fails unless the rule's calculated type is SemInformacao.
			if (regra.TipoValorCalculado != TipoValorRegra.SemInformacao
				&& this.valorCalculoTextBox.Valor == 0)
			{
				e.IsValid = false;
			}

			// This step runs last and overrides the zero check: an hours-type reference above zero
			// (for example 8 with value 0) makes the field valid.
			if (regra.TipoValorReferencia == TipoValorRegra.Horas 
				&& this.valorReferenciaTextBox.Valor > 0)
			{
				e.IsValid = true;
			}
		}

		private void selecaoFuncionariosCustomValidation(object sender, CustomValidationEventArgs e)
		{
			// This checks Selecionados, while OnRecuperaRegistros builds its entries from
			// GetSelecionadosConsiderandoFiliaisInativas.
			e.IsValid = SelecaoFuncionariosControl.Selecionados.Length != 0;
		}

		private void evtoIntegracaoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// The rubric box is read-only only when AtualizaStatusEvtosProgramados locked the
			// screen for an integration record.
			e.IsValid = !eventoTextBox.ReadOnly;
		}

		public void RemoveFormValidator()
		{
			// Does nothing if SetFormValidator never ran, so Dispose can call it unconditionally.
			if (this.mainFormValidator != null)
			{
				this.mainFormValidator.Validators.Remove(this.eventoRequiredFieldValidator);
				this.mainFormValidator.Validators.Remove(this.competenciaInicialCustomValidator);
				this.mainFormValidator.Validators.Remove(this.competenciaFinalCustomValidator);
				this.mainFormValidator.Validators.Remove(this.selecionadosFiliaisInativasCustomValidator);
				this.mainFormValidator.Validators.Remove(this.tipoFolhaCompareValidator);
				this.mainFormValidator.Validators.Remove(this.referenciaCustomValidator);
				this.mainFormValidator.Validators.Remove(this.tipoRedundanciaCompareValidator);
				this.mainFormValidator.Validators.Remove(this.valorReferenciaCustomValidator);
				this.mainFormValidator.Validators.Remove(this.valorCalculoCustomValidator);
				this.mainFormValidator.Validators.Remove(this.selecaoFuncionariosCustomValidator);
				this.mainFormValidator.Validators.Remove(this.evtoIntegracaoCustomValidator);
			}
		}

		private void tipoFolhaComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.Ferias)
			{
				referenciaTextBox.Enabled = true;
			}
			else
			{
				// Leaving Férias also clears the reference competence to MinValue, so a reference
				// left over from Férias is not saved with another sheet type.
				referenciaTextBox.Enabled = false;
				referenciaTextBox.Competencia = Competencia.MinValue;
			}
		}

		private void eventoTextBox_RegistroChanged(object sender, EventArgs e)
		{
			// Skipped while OnMostraRegistros is loading, so the loaded values keep the formatting
			// chosen there.
			if (!editandoRegistro)
			{
				ConfiguracaoCampoValor();
			}
		}

		private void ConfiguracaoCampoValor()
		{
			// Without an open company that has the Eventos module, both value fields are cleared.
			if (!RadarInstance.TemEmpresaAberta || !RadarInstance.EmpresaAtual.PossuiModulo(Modulo.Eventos))
			{
				this.valorReferenciaTextBox.ToNenhum();
				this.valorCalculoTextBox.ToNenhum();
				return;
			}

			if (eventoTextBox.EventoSelecionado is Evento)
			{
				Evento evento = (eventoTextBox.EventoSelecionado as Evento);
				// A rubric with an empty rule string, or a rule without a description, leaves both
				// fields exactly as they were.
				if (evento.Regra != string.Empty)
				{
					RegraDescricao regraDescricao = Editor.GetRegraDescricao(evento.Regra);
					if (regraDescricao == null)
					{
						return;
					}

					this.valorReferenciaTextBox.Enabled = true;
					if (regraDescricao.TipoValorReferencia == TipoValorRegra.Dinheiro)
					{
						// Each mapping re-applies the control's current Valor in the new display
						// mode, so a typed number is kept when only the rule type changes.
						valorReferenciaTextBox.ToValor(valorReferenciaTextBox.Valor);
					}
					else if (regraDescricao.TipoValorReferencia == TipoValorRegra.Percentual)
					{
						valorReferenciaTextBox.ToPercentual(valorReferenciaTextBox.Valor);
					}
					else if (regraDescricao.TipoValorReferencia == TipoValorRegra.Dias)
					{
						valorReferenciaTextBox.ToDias(valorReferenciaTextBox.Valor);
					}
					else if (regraDescricao.TipoValorReferencia == TipoValorRegra.Horas)
					{
						//testa se empresa faz lançamento de horas em centesimal
						if (Editor.LancarHorasCentesimais)
						{
							//converte de centesimal para sexagesimal
							valorReferenciaTextBox.ToValorComoHoras(valorReferenciaTextBox.Valor);
						}
						else
						{
							//CARREGA HORAS EM SEXAGESIMAL
							valorReferenciaTextBox.ToHoras(valorReferenciaTextBox.Valor);
						}
					}
					else
					{
						// Rule types with no mapping clear and disable the field; the calculated
						// field below follows the same pattern.
						valorReferenciaTextBox.ToNenhum();
						this.valorReferenciaTextBox.Enabled = false;
					}

					this.valorCalculoTextBox.Enabled = true;
					if (regraDescricao.TipoValorCalculado == TipoValorRegra.Dinheiro)
					{
						this.valorCalculoTextBox.ToValor(this.valorCalculoTextBox.Valor);
					}
					else if (regraDescricao.TipoValorCalculado == TipoValorRegra.Percentual)
					{
						this.valorCalculoTextBox.ToPercentual(this.valorCalculoTextBox.Valor);
					}
					else if (regraDescricao.TipoValorCalculado == TipoValorRegra.Dias)
					{
						this.valorCalculoTextBox.ToDias(this.valorCalculoTextBox.Valor);
					}
					else if (regraDescricao.TipoValorCalculado == TipoValorRegra.Horas)
					{
						// Unlike the reference field, a calculated hours value does not check the
						// centesimal setting and always uses ToHoras.
						this.valorCalculoTextBox.ToHoras(this.valorCalculoTextBox.Valor);
					}
					else
					{
						this.valorCalculoTextBox.ToNenhum();
						this.valorCalculoTextBox.Enabled = false;
					}
				}
			}
			else
			{
				// A selection that is not an Evento clears both fields but does not change their
				// Enabled state.
				this.valorReferenciaTextBox.ToNenhum();
				this.valorCalculoTextBox.ToNenhum();
			}
		}

		/// <summary>
		/// Limpa os recursos que esta instância está usando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}

				// The validators are removed from the shared FormValidator, so it stops validating
				// against the controls of this instance.
				RemoveFormValidator();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary>
		/// Only six controls get a bind property name for formDataBinder. The rubric's
		/// RegistroChanged and the sheet type's SelectedIndexChanged handlers are attached here,
		/// and descRefLabel is linked as the description label of the reference value control.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.descEventoLabel = new WKToolTipLabel(this.components);
			this.observacoesTextBox = new WKTextBox();
			this.tipoTratamentoRedundanciaComboBox = new TipoTratamentoRedundanciaComboBox();
			this.referenciaTextBox = new CompetenciaTextBox();
			this.tipoFolhaComboBox = new TipoFolhaComboBox();
			this.compFinalTextBox = new CompetenciaTextBox();
			this.compInicialTextBox = new CompetenciaTextBox();
			this.label11 = new Label();
			this.label6 = new Label();
			this.label5 = new Label();
			this.label4 = new Label();
			this.eventoTextBox = new EventoTextBox();
			this.label3 = new Label();
			this.label2 = new Label();
			this.label1 = new Label();
			this.descCentroCustoLabel = new WKToolTipLabel(this.components);
			this.centroCustoTextBox = new CentroCustoTextBox();
			this.label10 = new Label();
			this.label9 = new Label();
			this.label8 = new Label();
			this.formDataBinder = new FormDataBinder();
			this.valorCalculoTextBox = new ValorRegraControl();
			this.valorReferenciaTextBox = new ValorRegraControl();
			this.descRefLabel = new Label();
			this.SuspendLayout();
			// 
			// descEventoLabel
			// 
			this.descEventoLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.formDataBinder.SetBindActions(this.descEventoLabel, DataBindActions.Default);
			this.formDataBinder.SetBindFormat(this.descEventoLabel, DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.descEventoLabel, null);
			this.descEventoLabel.ForeColor = SystemColors.ControlText;
			this.descEventoLabel.Location = new Point(193, 10);
			this.descEventoLabel.Name = "descEventoLabel";
			this.descEventoLabel.Size = new Size(354, 13);
			this.descEventoLabel.TabIndex = 11;
			// 
			// observacoesTextBox
			// 
			this.observacoesTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.formDataBinder.SetBindActions(this.observacoesTextBox, DataBindActions.Default);
			this.formDataBinder.SetBindFormat(this.observacoesTextBox, DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.observacoesTextBox, "Observacao");
			this.observacoesTextBox.Location = new Point(117, 187);
			this.observacoesTextBox.Multiline = true;
			this.observacoesTextBox.Name = "observacoesTextBox";
			this.observacoesTextBox.Size = new Size(430, 36);
			this.observacoesTextBox.TabIndex = 9;
			// 
			// tipoTratamentoRedundanciaComboBox
			// 
			this.tipoTratamentoRedundanciaComboBox.AutoCompleteMode = AutoCompleteMode.Append;
			this.tipoTratamentoRedundanciaComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.tipoTratamentoRedundanciaComboBox, DataBindActions.Default);
			this.formDataBinder.SetBindFormat(this.tipoTratamentoRedundanciaComboBox, DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.tipoTratamentoRedundanciaComboBox, "TipoTratamentoRedundancia");
			this.tipoTratamentoRedundanciaComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.tipoTratamentoRedundanciaComboBox.Filtro = new string[0];
			this.tipoTratamentoRedundanciaComboBox.FormattingEnabled = true;
			this.tipoTratamentoRedundanciaComboBox.Location = new Point(117, 82);
			this.tipoTratamentoRedundanciaComboBox.Name = "tipoTratamentoRedundanciaComboBox";
			this.tipoTratamentoRedundanciaComboBox.Size = new Size(201, 21);
			this.tipoTratamentoRedundanciaComboBox.TabIndex = 5;
			// 
			// referenciaTextBox
			// 
			this.formDataBinder.SetBindActions(this.referenciaTextBox, DataBindActions.Default);
			this.formDataBinder.SetBindFormat(this.referenciaTextBox, DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.referenciaTextBox, "Referencia");
			this.referenciaTextBox.Location = new Point(408, 56);
			this.referenciaTextBox.Name = "referenciaTextBox";
			this.referenciaTextBox.Size = new Size(70, 20);
			this.referenciaTextBox.TabIndex = 4;
			this.referenciaTextBox.Text = "00/0000";
			// 
			// tipoFolhaComboBox
			// 
			this.tipoFolhaComboBox.AutoCompleteMode = AutoCompleteMode.Append;
			this.tipoFolhaComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.formDataBinder.SetBindActions(this.tipoFolhaComboBox, DataBindActions.Default);
			this.formDataBinder.SetBindFormat(this.tipoFolhaComboBox, DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.tipoFolhaComboBox, "TipoFolha");
			this.tipoFolhaComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.tipoFolhaComboBox.ExibirApenasDefiniveis = false;
			this.tipoFolhaComboBox.Filtro = new string[] {
				"Adiantamento Salarial",
				"13º Salário Integral",
				"Adiantamento 13º Salário",
				"Participação nos Resultados",
				"Férias",
				"Rescisão"};
			this.tipoFolhaComboBox.FormattingEnabled = true;
			this.tipoFolhaComboBox.Location = new Point(117, 55);
			this.tipoFolhaComboBox.MaxDropDownItems = 10;
			this.tipoFolhaComboBox.Name = "tipoFolhaComboBox";
			this.tipoFolhaComboBox.Size = new Size(201, 21);
			this.tipoFolhaComboBox.TabIndex = 3;
			this.tipoFolhaComboBox.SelectedIndexChanged += new EventHandler(this.tipoFolhaComboBox_SelectedIndexChanged);
			// 
			// compFinalTextBox
			// 
			this.formDataBinder.SetBindActions(this.compFinalTextBox, DataBindActions.Default);
			this.formDataBinder.SetBindFormat(this.compFinalTextBox, DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.compFinalTextBox, "CompetenciaFinal");
			this.compFinalTextBox.Location = new Point(212, 29);
			this.compFinalTextBox.Name = "compFinalTextBox";
			this.compFinalTextBox.Size = new Size(70, 20);
			this.compFinalTextBox.TabIndex = 2;
			this.compFinalTextBox.Text = "00/0000";
			// 
			// compInicialTextBox
			// 
			this.formDataBinder.SetBindActions(this.compInicialTextBox, DataBindActions.Default);
			this.formDataBinder.SetBindFormat(this.compInicialTextBox, DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.compInicialTextBox, "CompetenciaInicial");
			this.compInicialTextBox.Location = new Point(117, 29);
			this.compInicialTextBox.Name = "compInicialTextBox";
			this.compInicialTextBox.Size = new Size(70, 20);
			this.compInicialTextBox.TabIndex = 1;
			this.compInicialTextBox.Text = "00/0000";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label11, DataBindActions.Default);
			this.formDataBinder.SetBindFormat(this.label11, DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.label11, null);
			this.label11.Location = new Point(3, 194);
			this.label11.Name = "label11";
			this.label11.Size = new Size(73, 13);
			this.label11.TabIndex = 21;
			this.label11.Text = "Observações:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label6, DataBindActions.Default);
			this.formDataBinder.SetBindFormat(this.label6, DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.label6, null);
			this.label6.Location = new Point(3, 90);
			this.label6.Name = "label6";
			this.label6.Size = new Size(74, 13);
			this.label6.TabIndex = 16;
			this.label6.Text = "Redundância:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label5, DataBindActions.Default);
			this.formDataBinder.SetBindFormat(this.label5, DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.label5, null);
			this.label5.Location = new Point(334, 63);
			this.label5.Name = "label5";
			this.label5.Size = new Size(62, 13);
			this.label5.TabIndex = 15;
			this.label5.Text = "Referência:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label4, DataBindActions.Default);
			this.formDataBinder.SetBindFormat(this.label4, DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.label4, null);
			this.label4.Location = new Point(3, 63);
			this.label4.Name = "label4";
			this.label4.Size = new Size(60, 13);
			this.label4.TabIndex = 14;
			this.label4.Text = "Tipo Folha:";
			// 
			// eventoTextBox
			// 
			this.formDataBinder.SetBindActions(this.eventoTextBox, DataBindActions.Default);
			this.formDataBinder.SetBindFormat(this.eventoTextBox, DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.eventoTextBox, null);
			this.eventoTextBox.DescricaoLabel = this.descEventoLabel;
			this.eventoTextBox.GeneroMasculino = true;
			this.eventoTextBox.Location = new Point(117, 3);
			this.eventoTextBox.Name = "eventoTextBox";
			this.eventoTextBox.Size = new Size(70, 20);
			this.eventoTextBox.TabIndex = 0;
			this.eventoTextBox.TiposEvento = new TipoEvento[0];
			this.eventoTextBox.RegistroChanged += new EventHandler(this.eventoTextBox_RegistroChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label3, DataBindActions.Default);
			this.formDataBinder.SetBindFormat(this.label3, DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.label3, null);
			this.label3.Location = new Point(193, 36);
			this.label3.Name = "label3";
			this.label3.Size = new Size(13, 13);
			this.label3.TabIndex = 13;
			this.label3.Text = "a";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label2, DataBindActions.Default);
			this.formDataBinder.SetBindFormat(this.label2, DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.label2, null);
			this.label2.Location = new Point(3, 36);
			this.label2.Name = "label2";
			this.label2.Size = new Size(72, 13);
			this.label2.TabIndex = 12;
			this.label2.Text = "Competência:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label1, DataBindActions.Default);
			this.formDataBinder.SetBindFormat(this.label1, DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.label1, null);
			this.label1.Location = new Point(3, 10);
			this.label1.Name = "label1";
			this.label1.Size = new Size(47, 13);
			this.label1.TabIndex = 10;
			this.label1.Text = "Rubrica:";
			// 
			// descCentroCustoLabel
			// 
			this.descCentroCustoLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.formDataBinder.SetBindActions(this.descCentroCustoLabel, DataBindActions.Default);
			this.formDataBinder.SetBindFormat(this.descCentroCustoLabel, DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.descCentroCustoLabel, null);
			this.descCentroCustoLabel.ForeColor = SystemColors.ControlText;
			this.descCentroCustoLabel.Location = new Point(193, 164);
			this.descCentroCustoLabel.Name = "descCentroCustoLabel";
			this.descCentroCustoLabel.Size = new Size(354, 20);
			this.descCentroCustoLabel.TabIndex = 20;
			// 
			// centroCustoTextBox
			// 
			this.formDataBinder.SetBindActions(this.centroCustoTextBox, DataBindActions.Default);
			this.formDataBinder.SetBindFormat(this.centroCustoTextBox, DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.centroCustoTextBox, null);
			this.centroCustoTextBox.DescricaoLabel = this.descCentroCustoLabel;
			this.centroCustoTextBox.GeneroMasculino = true;
			this.centroCustoTextBox.Location = new Point(117, 161);
			this.centroCustoTextBox.Name = "centroCustoTextBox";
			this.centroCustoTextBox.Size = new Size(70, 20);
			this.centroCustoTextBox.TabIndex = 8;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label10, DataBindActions.Default);
			this.formDataBinder.SetBindFormat(this.label10, DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.label10, null);
			this.label10.Location = new Point(3, 168);
			this.label10.Name = "label10";
			this.label10.Size = new Size(86, 13);
			this.label10.TabIndex = 19;
			this.label10.Text = "Centro de Custo:";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label9, DataBindActions.Default);
			this.formDataBinder.SetBindFormat(this.label9, DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.label9, null);
			this.label9.Location = new Point(3, 142);
			this.label9.Name = "label9";
			this.label9.Size = new Size(34, 13);
			this.label9.TabIndex = 18;
			this.label9.Text = "Valor:";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label8, DataBindActions.Default);
			this.formDataBinder.SetBindFormat(this.label8, DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.label8, null);
			this.label8.Location = new Point(3, 116);
			this.label8.Name = "label8";
			this.label8.Size = new Size(62, 13);
			this.label8.TabIndex = 17;
			this.label8.Text = "Referência:";
			// 
			// valorCalculoTextBox
			// 
			this.formDataBinder.SetBindActions(this.valorCalculoTextBox, DataBindActions.Default);
			this.formDataBinder.SetBindFormat(this.valorCalculoTextBox, DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.valorCalculoTextBox, null);
			this.valorCalculoTextBox.Location = new Point(117, 135);
			this.valorCalculoTextBox.Name = "valorCalculoTextBox";
			this.valorCalculoTextBox.Size = new Size(70, 23);
			this.valorCalculoTextBox.TabIndex = 7;
			this.valorCalculoTextBox.Valor = new decimal(new int[] { 0, 0, 0, 131072 });
			// 
			// valorReferenciaTextBox
			// 
			this.formDataBinder.SetBindActions(this.valorReferenciaTextBox, DataBindActions.Default);
			this.formDataBinder.SetBindFormat(this.valorReferenciaTextBox, DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.valorReferenciaTextBox, null);
			this.valorReferenciaTextBox.DescricaoLabel = this.descRefLabel;
			this.valorReferenciaTextBox.Location = new Point(117, 109);
			this.valorReferenciaTextBox.Name = "valorReferenciaTextBox";
			this.valorReferenciaTextBox.Size = new Size(70, 23);
			this.valorReferenciaTextBox.TabIndex = 6;
			this.valorReferenciaTextBox.Valor = new decimal(new int[] { 0, 0, 0, 131072 });
			// 
			// descRefLabel
			// 
			this.descRefLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.descRefLabel, DataBindActions.Default);
			this.formDataBinder.SetBindFormat(this.descRefLabel, DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.descRefLabel, null);
			this.descRefLabel.Location = new Point(193, 114);
			this.descRefLabel.Name = "descRefLabel";
			this.descRefLabel.Size = new Size(0, 13);
			this.descRefLabel.TabIndex = 22;
			// 
			// LancamentoEmpregadosColetivosUserControl
			// 
			this.formDataBinder.SetBindActions(this, DataBindActions.Default);
			this.formDataBinder.SetBindFormat(this, DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this, null);
			this.Controls.Add(this.descRefLabel);
			this.Controls.Add(this.valorCalculoTextBox);
			this.Controls.Add(this.valorReferenciaTextBox);
			this.Controls.Add(this.descCentroCustoLabel);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.descEventoLabel);
			this.Controls.Add(this.observacoesTextBox);
			this.Controls.Add(this.tipoTratamentoRedundanciaComboBox);
			this.Controls.Add(this.referenciaTextBox);
			this.Controls.Add(this.tipoFolhaComboBox);
			this.Controls.Add(this.compFinalTextBox);
			this.Controls.Add(this.compInicialTextBox);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.eventoTextBox);
			this.Controls.Add(this.centroCustoTextBox);
			this.Name = "LancamentoEmpregadosColetivosUserControl";
			this.Size = new Size(550, 350);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
