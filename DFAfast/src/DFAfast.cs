/*
 * Implements the editing screen for Afastamento records. It also holds that screen's filter-form
 * base and a small control that shows an afastamento's suspension periods. The two date validators
 * compare the typed dates with Editor's movement period and its BloquearAte lock month. In edit
 * mode they also compare them with the loaded record in Editor.Selecionados[0].Inicial.
 * AdicionaCamposFiltro registers the grid filter fields under control keys such as "afto_func" and
 * "afto_ini", which MainForm_Load later looks up to apply values handed to the form.
 */
namespace DFAfast
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;

	using WK;
	using ELDETEC.Radar;
	using ELDETEC.Radar.Objetos;
	using ELDETEC.Radar.Windows;
	using WK.Windows.Forms;
	using WK.Windows.Forms.Validators;
	using WK.Windows.Filtro;
	using WK.Windows.Filtro.Objetos;
	using System.Linq;
	using System.Collections;
	using WK.Windows.Filtro.Campos;
	using WK.Windows.Filtro.Enums;

	public sealed partial class MainForm : AfastamentoMainForm
	{
		#region Methods

		/// <summary>
		/// Uses the split day and night hours when the unadjusted total is positive. Otherwise it
		/// falls back to TempoAfastado and passes TimeSpan.MinValue as the night part; that value's
		/// Hours and Minutes are negative, so the second overload writes no night text.
		/// </summary>
		private static string FormataTempoAfastado(ELDETEC.Radar.Objetos.Afastamento afastamento)
		{
			// Deve usar total de hrs sem ajuste, se nulo usa acumulado
			if (afastamento.QtdHorasAfastamento.TotalHorasSemAjuste.TotalHours > 0)
				return FormataTempoAfastado(
					afastamento.QtdHorasAfastamento.HorasDiurnas.ToTimeSpan(),
					afastamento.QtdHorasAfastamento.HorasNoturnas.ToTimeSpan());
			else
				return FormataTempoAfastado(
					afastamento.TempoAfastado, 
					TimeSpan.MinValue);
		}

		/// <summary>
		/// Builds the text from the days of horasDiurnas, then its hours and minutes, then the
		/// night hours and minutes. Days in horasNoturnas are never shown, and all-zero input
		/// yields an empty string. Example: 1.02:30 by day and 01:15 at night gives "1 dia(s),
		/// 02:30 hora(s) diurna(s), 01:15 hora(s) noturna(s)".
		/// </summary>
		private static string FormataTempoAfastado(TimeSpan horasDiurnas, TimeSpan horasNoturnas)
		{
			string retorno = string.Empty;

			if (horasDiurnas.Days > 0)
			{
				retorno += string.Format("{0} dia(s)", horasDiurnas.Days);
			}
			if (horasDiurnas.Hours > 0 || horasDiurnas.Minutes > 0)
			{
				if (retorno != string.Empty)
					retorno += ", ";

				retorno += string.Format("{0:00}:{1:00} hora(s)", horasDiurnas.Hours, horasDiurnas.Minutes);

				if (horasNoturnas.Hours > 0 || horasNoturnas.Minutes > 0)
				{
					// The diurna(s) qualifier is added only when a night part follows, so a
					// day-only result reads just "02:30 hora(s)".
					retorno += " diurna(s), ";
				}
			}
			if (horasNoturnas.Hours > 0 || horasNoturnas.Minutes > 0)
			{
				// Skips the separator when the day branch already ended with " diurna(s), ", so no
				// doubled comma appears.
				if (retorno != string.Empty && !retorno.EndsWith(", "))
					retorno += ", ";

				retorno += string.Format("{0:00}:{1:00} hora(s) noturna(s)", horasNoturnas.Hours, horasNoturnas.Minutes);
			}

			return retorno;
		}

		private void existeFeriasPosteriores_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			e.IsValid = true;
		}

		/// <summary>
		/// Valida a data de início.
		/// </summary>
		private void periodosDataInicioCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// Starts valid. Each failing check below overwrites ErrorMessage, so when several
			// fail, the last one's message is shown.
			e.IsValid = true;

			// Se estiver incluindo 
			if (Editor.EmInclusao)
			{
				if (this.dataInicioTextBox.Data < Editor.InicioMovimentacao.DataInicial)
				{
					e.IsValid = false;
					e.ErrorMessage = string.Format("Data de início deve ser maior ou igual ao campo \"Mês Inicial\" do período de movimentação do Radar Empresarial ({0}).", this.Editor.InicioMovimentacao.ToString());
				}
				if (this.dataInicioTextBox.Data > Editor.TerminoMovimentacao.DataFinal)
				{
					e.IsValid = false;
					e.ErrorMessage = string.Format("Data de início ou término deve ser menor ou igual ao campo \"Mês Final\" do período de movimentação do Radar Empresarial ({0}).", this.Editor.TerminoMovimentacao.ToString());
				}

				// The comparison is <=, so any start up to the end of the lock month is rejected;
				// the start must lie strictly after it.
				if (this.dataInicioTextBox.Data <= Editor.BloquearAte.DataFinal)
				{
					e.IsValid = false;
					e.ErrorMessage = string.Format("Data de início deve ser maior que o campo mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).",
						 Editor.BloquearAte.ToString());
				}
			}
			else
			{
				// Inicial holds the record as it was loaded, before edits; if it is not an
				// Afastamento, the field stays valid.
				Afastamento afastamentoSalvo = (Editor.Selecionados[0].Inicial as Afastamento);
				
				if (afastamentoSalvo == null)
				{
					return;
				}

				// A saved start inside the locked period freezes the start date, and any change
				// from the loaded value fails. A saved start after the lock may be moved freely by
				// this check.
				if (afastamentoSalvo.Inicio <= Editor.BloquearAte.DataFinal)
				{
					if (afastamentoSalvo.Inicio != dataInicioTextBox.Data)
					{
						e.IsValid = false;
						e.ErrorMessage = string.Format("Não é permitido alterar o campo \"Data de início\". A data de início é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).",
							 Editor.BloquearAte.ToString());
					}
				}
			}
		}

		/// <summary>
		/// Valida a data de término.
		/// </summary>
		private void periodosDataTerminoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// In both modes the end date may not pass the movement period's final month; only edit
			// mode adds the lock checks. Later failures overwrite earlier messages.
			e.IsValid = true;

			// Se estiver incluindo 
			if (Editor.EmInclusao)
			{
				if (this.dataTerminoTextBox.Data > Editor.TerminoMovimentacao.DataFinal)
				{
					e.IsValid = false;
					e.ErrorMessage = string.Format("Data de início ou término deve ser menor ou igual ao campo \"Mês Final\" do período de movimentação do Radar Empresarial ({0}).", this.Editor.TerminoMovimentacao.ToString());
				}

			}
			//Se estiver editando
			else
			{
				if (this.dataTerminoTextBox.Data > Editor.TerminoMovimentacao.DataFinal)
				{
					e.IsValid = false;
					e.ErrorMessage = string.Format("Não é permitido alterar rubricas programadas com competência final maior que o campo \"Mês Final\" do período de movimentação do Radar Empresarial ({0}).", Editor.TerminoMovimentacao.ToString());
				}

				// DateTime.MinValue marks an empty end date, so an afastamento with no end skips
				// the lock comparison.
				if (this.dataTerminoTextBox.Data != DateTime.MinValue)
				{
					if (this.dataTerminoTextBox.Data <= Editor.BloquearAte.DataFinal)
					{
						e.IsValid = false;
						e.ErrorMessage = string.Format("Não é permitido alterar afastamentos com data de término igual ou menor que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).",
							Editor.BloquearAte.ToString());
					}
				}

				// When the typed start lies in the locked period, the employee, situation, start
				// date and start hour must all still match the loaded record.
				if (this.dataInicioTextBox.Data <= Editor.BloquearAte.DataFinal)
				{
					if (!(((Afastamento)Editor.Selecionados[0].Inicial).GetFuncionarios().ContemGeneric(this.funcionarioTextBox.IdFuncionario)))
					{
						e.IsValid = false;
						e.ErrorMessage = string.Format("Não é permitido alterar o campo \"Empregado\". A data de início é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).",
							Editor.BloquearAte.ToString());
					}
					if (((Afastamento)Editor.Selecionados[0].Inicial).IdSituacao != this.situacaoTextBox.IdSituacao)
					{
						e.IsValid = false;
						e.ErrorMessage = string.Format("Não é permitido alterar o campo \"Situação\". A data de início é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).",
							Editor.BloquearAte.ToString());
					}

					DateTime dataHoraInicio = ((Afastamento)Editor.Selecionados[0].Inicial).Inicio;

					// Compares only the date part; the time of day is checked separately through
					// WK.Hora below.
					if (dataHoraInicio.Date != this.dataInicioTextBox.Data)
					{
						e.IsValid = false;
						e.ErrorMessage = string.Format("Não é permitido alterar o campo \"Data de início\". A data de início é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).",
							Editor.BloquearAte.ToString());
					}

					if (new WK.Hora(dataHoraInicio) != this.horasInicioControl.HoraValue)
					{
						e.IsValid = false;
						e.ErrorMessage = string.Format("Não é permitido alterar o campo \"Hora de início\". A hora de início é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).",
							Editor.BloquearAte.ToString());
					}
				}
			}
		}

		#endregion Methods

		private void CIDCustomValidatorCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e )
		{
			// Fails only when the old CID label is shown and has text. The TextChanged handler
			// shows that label exactly while the eSocial CID box is empty, so a record with an old
			// CID passes only once an eSocial CID is entered.
			e.IsValid = !CIDAntigalabel.Visible || CIDAntigalabel.Text == string.Empty;
		}

		private void focusTextBox_Enter(object sender, EventArgs e)
		{
			// Passes focus on to the next tab stop after focusTextBox, then disables focusTextBox
			// so it cannot take focus again until situacaoTextBox_Enter re-enables it.
			var control = GetNextTabStop(focusTextBox, null, true);

			if (control != null)
			{
				SetFocusIn(control);
			}

			focusTextBox.Enabled = false;
		}

		private void situacaoTextBox_Enter(object sender, EventArgs e)
		{
			// Re-enables focusTextBox so that the focus forwarding above can happen again.
			focusTextBox.Enabled = true;
		}

		private void reqBeneficioButton_Click(Object sender, EventArgs e)
		{
			// New records must first pass the whole form validation; existing records go straight
			// on.
			if (!Editor.EmInclusao || formValidator.IsValid)
			{
				Editor.Recupera();

				var afastamento = Editor.Selecionados[0].Editado as Afastamento;
				if (afastamento == null)
					return;

				// IdSituacao 0 means no situation was chosen. The user is told so and the request
				// is not started.
				if (afastamento.IdSituacao == 0)
				{
					MessageBox("A situação do afastamento deve ser informada.");
					return;
				}

				// A false result from GeraReqBeneficio ends the action without opening the dialog.
				if (!Editor.GeraReqBeneficio(afastamento)) return;

				var reqBeneficioForm = new RequerimentoBeneficioForm(afastamento, dataInicioTextBox.Data);
				// Only an OK result adds the request to the editor. The dialog is disposed
				// afterwards because a form shown with ShowDialog is not disposed when it closes.
				if (reqBeneficioForm.ShowDialog(this.FindForm()) == DialogResult.OK)
					Editor.AdicionarReqBeneficio(reqBeneficioForm.RequerimentoBeneficio);
				reqBeneficioForm.Dispose();
			}
		}

		public override void AdicionaCamposFiltro()
		{
			// Each field pairs a selector with a control key, and MainForm_Load finds fields by
			// these keys, so the keys must stay in step with it. Fields with FiltroCustom pass the
			// list to the named handler, which reads the entered values itself. The employee and
			// "Perda de Férias" fields use Codigo and Parto as their selectors.
			filtroHelper.AdicionaCampo(new Func<Afastamento, IComparable>(x => x.Codigo)).ComPrioridade(PrioridadeFiltro.Alta).ComDescricao("Código: ").ComControl("afto_cod").MaskedTextBox("####-######");
			filtroHelper.AdicionaCampo(new Func<Afastamento, IComparable>(x => x.Codigo)).ComPrioridade(PrioridadeFiltro.MuitoAlta)
				.ComDescricao(string.Format("{0}: ", Funcionario.DescricaoTelaUpper))
				.FiltroCustom(OnFiltrarFuncs)
				.ComControl("afto_func")
				.F4TextBoxSelecaoMultipla<FuncionarioSimplificado, FuncionarioTextBoxSelecaoMultipla>(f => f.Id);
			filtroHelper.AdicionaCampo(new Func<Afastamento, IComparable>(x => x.IdSituacao)).ComPrioridade(PrioridadeFiltro.MuitoAlta).ComDescricao("Situação:").ComControl("afto_sit")
				.F4TextBoxSelecaoMultipla<Situacao, SituacaoTextBoxSelecaoMultipla>(m => m.Id);
			filtroHelper.AdicionaCampo(new Func<Afastamento, IComparable>(x => x.Inicio)).ComPrioridade(PrioridadeFiltro.MuitoAlta).ComDescricao("Vigência: ").ParaFiltragem(TipoFiltro.Intervalo)
				.FiltroCustom(OnFiltrarVigencia)
				.ComControl("afto_vig").DataTextBox();
			filtroHelper.AdicionaCampo(new Func<Afastamento, IComparable>(x => x.Inicio)).ComDescricao("Início: ").ParaFiltragem(TipoFiltro.Intervalo).ComControl("afto_ini").DataTextBox();
			filtroHelper.AdicionaCampo(new Func<Afastamento, IComparable>(x => x.Termino)).ComDescricao("Término: ").ParaFiltragem(TipoFiltro.Intervalo).ComControl("afto_ter").DataTextBox();
			filtroHelper.AdicionaCampo(new Func<Afastamento, IComparable>(x => x.Retorno)).ComDescricao("Retorno: ").ParaFiltragem(TipoFiltro.Intervalo).ComControl("afto_ret").DataTextBox();
			filtroHelper.AdicionaCampo(new Func<Afastamento, IComparable>(x => x.Parto)).ComDescricao("Parto: ").ParaFiltragem(TipoFiltro.Intervalo).ComControl("afto_par").DataTextBox();
			filtroHelper.AdicionaCampo(new Func<Afastamento, IComparable>(x => x.QtdDiasAfastamento)).ComDescricao("Tempo Afastado: ").ParaFiltragem(TipoFiltro.Intervalo).ComControl("afto_dias").NumericTextBox<decimal>();
			filtroHelper.AdicionaCampo(new Func<Afastamento, IComparable>(x => x.Parto)).ComPrioridade(PrioridadeFiltro.MuitoAlta).ComDescricao("Perda de Férias: ").FiltroCustom(OnFiltrarGeraPerdaFerias).ComControl("afto_fer").TipoDecisaoComboBox();
			filtroHelper.AdicionaCampo(new Func<Afastamento, IComparable>(x => x.TemCAT)).ComPrioridade(PrioridadeFiltro.MuitoAlta).ComDescricao("CAT: ").ComControl("afto_cat").TipoDecisaoComboBox();
			filtroHelper.AdicionaCampo(new Func<Afastamento, IComparable>(x => x.TemRBI)).ComPrioridade(PrioridadeFiltro.MuitoAlta).ComDescricao("Req. Aux. Doença: ").ComControl("afto_rbi").TipoDecisaoComboBox();
			filtroHelper.AdicionaCampo(new Func<Afastamento, IComparable>(x => x.TipoOrigemRegistro)).ComPrioridade(PrioridadeFiltro.MuitoAlta).ComDescricao("Origem: ").ComControl("afto_Org").BaseEnumComboBox<TipoOrigemRegistro>();
		}

		private static IEnumerable<Afastamento> OnFiltrarFuncs(object sender, OnFiltrarCustomEventArgs<Afastamento> args)
		{
			// Collects the Id of each selected FuncionarioSimplificado. The Select is deferred, so
			// it is evaluated again for each afastamento tested.
			var ids = args.CampoFiltro.Valores.OfType<FuncionarioSimplificado>().Select(x => x.Id);

			// Keeps an afastamento when ContemGeneric of the selected ids against its Funcionarios
			// is true.
			return args.ListaFiltrada.Where(funcionario => ids.ContemGeneric(funcionario.Funcionarios));
		}

		private static IEnumerable<Afastamento> OnFiltrarVigencia(object sender, OnFiltrarCustomEventArgs<Afastamento> args)
		{
			// First and Last are taken as the ends of the range, so a single date makes both
			// equal. If no date was entered, First throws InvalidOperationException.
			var dataInicial = args.CampoFiltro.Valores.OfType<DateTime>().First();
			var dataFinal = args.CampoFiltro.Valores.OfType<DateTime>().Last();

			// Keeps each record for which TemInterseccaoPeriodo holds between its Inicio..Termino
			// and the chosen range.
			return
			args.ListaFiltrada.Where(x => x.Inicio.TemInterseccaoPeriodo(x.Termino, dataInicial, dataFinal));
		}

		private static IEnumerable<Afastamento> OnFiltrarGeraPerdaFerias(object sender, OnFiltrarCustomEventArgs<Afastamento> args)
		{
			var tipoDecisao = args.CampoFiltro.Valores.OfType<TipoDecisao>().First();

			// Sim keeps the records for which GetGeraPerdaFerias is true, and any other decision
			// keeps the rest. First throws if no decision was entered.
			return tipoDecisao == TipoDecisao.Sim ?
				args.ListaFiltrada.Where(x => x.GetGeraPerdaFerias()) :
				args.ListaFiltrada.Where(x => !x.GetGeraPerdaFerias());
		}

		private void CIDItensTabelaESocialF4TextBox_TextChanged(object sender, EventArgs e)
		{
			// The old CID label shows only while the eSocial CID box is empty, and CIDlabel shows
			// in the opposite case, so exactly one of them is visible.
			CIDAntigalabel.Visible = CIDItensTabelaESocialF4TextBox.Text == string.Empty;
			CIDlabel.Visible = !CIDAntigalabel.Visible;
		}

		public override WK.Windows.Forms.WKGrid WKGrid
		{
			// Hands the designer's grid to the base form.
			get { return this.wkGrid; }
		}

		private void MainForm_Load(object sender, EventArgs e)
		{
			// An employee passed without a start date selects that employee in the tree and in the
			// form field. IdFuncionario is then reset, which also keeps the filter branch below
			// from running.
			if (IdFuncionario != 0 && DataInicial == DateTime.MinValue)
			{
				treeTabControl.SelectTab(funcionarioTabPage);

				TreeNode node = funcionarioTreeView.EncontraFuncionario(IdFuncionario);
				if (node != null)
				{
					funcionarioTreeView.SelectedNode = node;
					funcionarioTextBox.IdFuncionario = IdFuncionario;
				}

				IdFuncionario = 0;
			}

			// A passed date fills the start field once and is then cleared, so a later load does
			// not repeat it.
			if (Data != DateTime.MinValue)
			{
				dataInicioTextBox.Data = Data;
				Data = DateTime.MinValue;
			}

			// An employee with a date range filters the grid instead. The "afto_func" and
			// "afto_ini" keys must match those registered in AdicionaCamposFiltro.
			if (IdFuncionario != 0 && DataInicial != DateTime.MinValue)
			{
				this.filtroHelper.SelectCampo("afto_func").SetValores(IdFuncionario);
				this.filtroHelper.SelectCampo("afto_ini").SetValores(DataInicial, DataFinal);
				this.filtroHelper.FiltrarCampos();
			}
		}
		/// <summary>
		/// Groups the accident and work-related illness situation types into one fixed set.
		/// </summary>
		private static readonly TipoSituacao[] tipoSituacaoAcidenteTransito = new TipoSituacao[] {
			TipoSituacao.ACIDENTE_EM_TRANSITÓRIO_OU_VIAGEM_A_SERVIÇO,TipoSituacao.ACIDENTE_TRAJETO, TipoSituacao.ACIDENTE_TRANSITO_CULPA_EXCLUSIVA_TERCEIRO,TipoSituacao.ACIDENTE_TRABALHO,TipoSituacao.ACIDENTE_TRABALHO_ACORDO,TipoSituacao.ACIDENTE_TRABALHO_CED_MAE,TipoSituacao.ACIDENTE_TRABALHO_GRSAT,
			TipoSituacao.DOENÇA_PROFISSIONAL_RELACIONADA_ÀS_ATIVIDADES_LABORAIS,TipoSituacao.DOENÇA_RELACIONADA_ÀS_CONDIÇÕES_DO_TRABALHO};
	}

	/// <summary>
	/// Binds the filter base to Afastamento, sets its window title and supplies Codigo as
	/// ChaveAlteracaoFiltro.
	/// </summary>
	public class AfastamentoMainForm : RadarDataFormFiltro<Afastamento>
	{
		#region Properties (2)

		public override Func<Afastamento, IComparable> ChaveAlteracaoFiltro
		{
			get { return new Func<Afastamento, IComparable>(x => x.Codigo); }
		}

		protected override string TituloFiltro
		{
			get { return "Filtro de Afastamentos"; }
		}

		#endregion Properties
	}

	/// <summary>
	/// Shows an afastamento's suspension periods and its gozo periods in two labels inside one
	/// group box.
	/// </summary>
	public class SuspensaoFeriasUserControl : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox suspensaoGroupBox;
		private System.Windows.Forms.Label gozoFeriasLabel;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label suspensaoLabel;
		private System.Windows.Forms.Label label3;

		public SuspensaoFeriasUserControl()
		{
			this.InitializeComponent();
		}

		public void SetAfastamento(Afastamento afastamento)
		{
			// The labels are filled only when there is a suspension. Otherwise they keep their
			// earlier text, but the control is hidden.
			if (afastamento.TemSuspensao())
			{
				// Several periods are joined with " / ", so two periods read "A / B".
				this.gozoFeriasLabel.Text = String.Join(" / ", afastamento.GetPeriodosAfastamento());
				this.suspensaoLabel.Text = String.Join(" / ", afastamento.GetPeriodosSuspensao());
			}

			this.Visible =  afastamento.TemSuspensao();
		}

		/// <summary>
		/// Dispose the components.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Releases the designer components only on an explicit Dispose, not during
			// finalization.
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.suspensaoGroupBox = new System.Windows.Forms.GroupBox();
			this.gozoFeriasLabel = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.suspensaoLabel = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.suspensaoGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// suspensaoGroupBox
			// 
			this.suspensaoGroupBox.Controls.Add(this.gozoFeriasLabel);
			this.suspensaoGroupBox.Controls.Add(this.label5);
			this.suspensaoGroupBox.Controls.Add(this.suspensaoLabel);
			this.suspensaoGroupBox.Controls.Add(this.label3);
			this.suspensaoGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.suspensaoGroupBox.Location = new System.Drawing.Point(0, 0);
			this.suspensaoGroupBox.Name = "suspensaoGroupBox";
			this.suspensaoGroupBox.Size = new System.Drawing.Size(603, 72);
			this.suspensaoGroupBox.TabIndex = 0;
			this.suspensaoGroupBox.TabStop = false;
			this.suspensaoGroupBox.Text = "Suspensão de Férias";
			// 
			// gozoFeriasLabel
			// 
			this.gozoFeriasLabel.AutoSize = true;
			this.gozoFeriasLabel.Location = new System.Drawing.Point(110, 46);
			this.gozoFeriasLabel.Name = "gozoFeriasLabel";
			this.gozoFeriasLabel.Size = new System.Drawing.Size(178, 13);
			this.gozoFeriasLabel.TabIndex = 5;
			this.gozoFeriasLabel.Text = "00/00/0000 a 00/00/0000 - 00 dias";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(19, 46);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(81, 13);
			this.label5.TabIndex = 4;
			this.label5.Text = "Gozo de Férias:";
			// 
			// suspensaoLabel
			// 
			this.suspensaoLabel.AutoSize = true;
			this.suspensaoLabel.Location = new System.Drawing.Point(110, 24);
			this.suspensaoLabel.Name = "suspensaoLabel";
			this.suspensaoLabel.Size = new System.Drawing.Size(135, 13);
			this.suspensaoLabel.TabIndex = 3;
			this.suspensaoLabel.Text = "00/00/0000 a 00/00/0000";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(19, 24);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(63, 13);
			this.label3.TabIndex = 2;
			this.label3.Text = "Suspensão:";
			// 
			// SuspensaoFeriasUserControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.suspensaoGroupBox);
			this.Name = "SuspensaoFeriasUserControl";
			this.Size = new System.Drawing.Size(603, 72);
			this.suspensaoGroupBox.ResumeLayout(false);
			this.suspensaoGroupBox.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
