/*
 * Edits one employee's vacation inside an acquisition period: the top grid lists the company's
 * periods, and the lower panel takes a period, the days and start dates of rest and abono, the
 * return and payment dates, and flags. The base class subscribes the overrides here to the
 * editor's show, recover, saved and deleted events, while this class hooks the editor's save and
 * delete requests itself. OK checks the days, lets OnRecuperaRegistros turn the fields into a new
 * calculation appended to the chosen period, and saves through BizFerias.Grava. After a save or
 * delete the list and its filter are rebuilt from BizFerias.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Windows.Filtro;
using WK.Windows.Filtro.Enums;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;

namespace FPFerias.Controls
{
	/// <summary>
	/// The vacation of one employee: the list of the acquisition periods and, below it, the
	/// employee, his period, the days of rest and of sold days (abono) with their periods, the
	/// return and payment dates (moved to the employee's working days) and the period's vacations
	/// (CalculoGrid). OK computes and saves the new vacation (FeriasBiz.Grava); Excluir undoes the
	/// period's last one.
	/// </summary>
	public class FeriasIndividualUserControl : FeriasUserControl
	{
		// Set before the base constructor runs, which hooks the editor's events.
		private readonly FeriasIndividualRegistroEditor editor = new FeriasIndividualRegistroEditor();
		private WKGrid wkGrid;
		private WKSplitter horzSplitter;
		private Panel dataPanel;
		private Label acaoLabel;
		private FuncionarioSelecaoTextBox funcionarioTextBox;
		private ComboBox periodoComboBox;
		private DataTextBox inicioGozoTextBox;
		private TextBox diasGozoTextBox;
		private Label terminoGozoLabel;
		private TextBox diasAbonoTextBox;
		private DataTextBox inicioAbonoTextBox;
		private Label terminoAbonoLabel;
		private DataTextBox retornoTextBox;
		private DataTextBox pagamentoTextBox;
		private CheckBox adiantar13CheckBox;
		private CheckBox mp927CheckBox;
		private CheckBox simuladoCheckBox;
		private CheckBox liberarWebCheckBox;
		private CalculoGrid calculoGrid;
		private Button okButton;
		private Button cancelarButton;
		/// <summary>
		/// True only while OnMostraRegistros fills the fields; CalculaDatas returns at once while
		/// it is set, so loading a record never rewrites the return or payment dates.
		/// </summary>
		private bool mostrando;

		public FeriasIndividualUserControl()
		{
			// The grid and fields must exist before the editor is attached and the list is loaded
			// below.
			InitializeComponent();
			wkGrid.Editor = editor;
			calculoGrid.FeriasUserControl = this;
			editor.GravaRegistros += OnGravaFerias;
			editor.ExcluiRegistros += OnExcluiFerias;
			// With no company open yet the list stays empty, and OnInicializouEmpresa loads it
			// once a company is initialized.
			if (RadarInstance.TemEmpresaAberta)
				AtualizaLista(RadarInstance.EmpresaAtual);
		}

		public override FeriasRegistroEditor Editor { get { return editor; } }

		public override Label AcaoLabel { get { return acaoLabel; } }

		public override Button AcceptButton { get { return okButton; } }

		public override Button CancelButton { get { return cancelarButton; } }

		public override WKGrid Grid { get { return wkGrid; } }

		/// <summary>The filter of the list (employee, acquisition).</summary>
		public Form FiltroForm { get; private set; }

		private FiltroHelper<Ferias> filtroHelper;

		/// <summary>The acquisition period shown.</summary>
		public Ferias FeriasSelecionada
		{
			// Null when the combo has no selection, for example when no employee is given or
			// MostraPeriodos found no period to choose.
			get { return periodoComboBox.SelectedItem as Ferias; }
		}

		/// <summary>Fills the list with the company's acquisition periods and makes its filter.</summary>
		public void AtualizaLista(AbreEmpresaResult empresa)
		{
			// The editor's list is cleared and refilled in place rather than replaced, so anything
			// holding that list keeps the same object; Reload then redraws the grid.
			IList lista = (IList)editor.DataSource;
			lista.Clear();
			// AtualizarPeriodosFerias is false here, so listing asks for no missing periods;
			// MostraPeriodos does that for one employee at a time.
			foreach (Ferias ferias in editor.BizFerias.Busca(new FeriasFiltro { AtualizarPeriodosFerias = false }))
				lista.Add(ferias);
			wkGrid.Reload();
			// A new FiltroHelper and filter form are built on every call, so each reload after a
			// save or delete replaces FiltroForm and its OnFiltrar subscription.
			filtroHelper = new FiltroHelper<Ferias>("Férias", empresa);
			filtroHelper.OnFiltrar += OnFiltrar;
			filtroHelper.AdicionaCampo(f => f.IdFuncionario).ComPrioridade(PrioridadeFiltro.Primaria).ComDescricao(Funcionario.DescricaoTelaUpper + ": ").ComControl("fe_func")
				.F4TextBoxSelecaoMultipla<FuncionarioSimplificado, FuncionarioTextBoxSelecaoMultipla>(x => x.Id, null);
			filtroHelper.AdicionaCampo(f => f.InicioAquisicao).ParaFiltragem(TipoFiltro.Intervalo).ComDescricao("Início aquisição:").ComControl("fe_ini").DataTextBox(TipoDataTextBox.Normal);
			// The filter gets its own copy of the full list through ToList, so OnFiltrar can empty
			// the editor's list and still filter later from every period.
			filtroHelper.SetDataSource(lista.Cast<Ferias>().ToList());
			FiltroForm = filtroHelper.MontarForm("Filtro de Férias");
		}

		/// <summary>
		/// Replaces the grid's rows with the filtered periods; the status bar shows the filter mark
		/// only when at least one field holds a criterion.
		/// </summary>
		private void OnFiltrar(object sender, WK.Windows.Filtro.Objetos.OnFiltrarEventArgs<Ferias> args)
		{
			IList lista = (IList)editor.DataSource;
			lista.Clear();
			foreach (Ferias ferias in args.ListaFiltrada)
				lista.Add(ferias);
			if (editor.StatusBar != null)
				editor.StatusBar.ExibirFiltro = args.CamposFiltrados.Any();
			wkGrid.Reload();
		}

		#region Regras da tela

		/// <summary>The employee's acquisition periods (those missing made first) in the choice; the one given, else the first with balance, chosen.</summary>
		private void MostraPeriodos(uint idFuncionario, uint idFerias)
		{
			periodoComboBox.Items.Clear();
			// An id of 0 means no employee, which leaves the combo empty and, through
			// MostraCalculos, clears the calculation grid.
			editor.FuncionarioSelecionado = idFuncionario == 0 ? null : editor.BizFuncionario.Le(idFuncionario);
			if (editor.FuncionarioSelecionado != null)
			{
				FeriasFiltro filtro = new FeriasFiltro { AtualizarPeriodosFerias = true };
				filtro.AdicionaFuncionario(idFuncionario);
				Ferias[] periodos = editor.BizFerias.Busca(filtro);
				periodoComboBox.Items.AddRange(periodos);
				// Choice order is the period whose Id matches idFerias, then the first with a
				// positive balance that is not Concluida, then none; with idFerias 0 and balances
				// 0, 10 and 30, the second is picked if it is not Concluida.
				Ferias escolhido = periodos.FirstOrDefault(p => p.Id == idFerias)
					?? periodos.FirstOrDefault(p => p.SituacaoFerias.NumeroDiasSaldo > 0 && p.SituacaoFerias.TipoSituacaoFerias != TipoSituacaoFerias.Concluida);
				periodoComboBox.SelectedItem = escolhido;
			}
			// Called even after a selection was set, so the editor's FeriasSelecionado and the
			// calculation grid also update when the combo ends up empty.
			MostraCalculos();
		}

		private void MostraCalculos()
		{
			Ferias ferias = FeriasSelecionada;
			editor.FeriasSelecionado = ferias;
			// An empty list when no period is chosen, so the grid never keeps a previous
			// employee's calculations.
			calculoGrid.DataSource = ferias == null ? new ArrayList() : new ArrayList(ferias.GetCalculosFerias());
			calculoGrid.Reload();
		}

		private static decimal Dias(TextBox caixa)
		{
			decimal dias;
			// Parsing uses pt-BR with thousands allowed, so "10,5" gives 10.5 and "1.000" gives
			// 1000; blank, invalid, zero or negative text such as "-3" gives 0.
			return decimal.TryParse(caixa.Text, NumberStyles.Number, CultureInfo.GetCultureInfo("pt-BR"), out dias) && dias > 0 ? dias : 0m;
		}

		/// <summary>
		/// The ends of the rest and of the sold days, the return (the working day after the rest)
		/// and the payment (two working days before the start, art. 145 of the CLT).
		/// </summary>
		private void CalculaDatas()
		{
			if (mostrando)
				return;
			decimal gozo = Dias(diasGozoTextBox), abono = Dias(diasAbonoTextBox);
			DateTime inicio = inicioGozoTextBox.Data;
			DateTime termino = DefinicaoPeriodoFerias.GetDataTermino(inicio, gozo);
			terminoGozoLabel.Text = termino == DateTime.MinValue ? string.Empty : "até " + termino.ToString("dd/MM/yyyy");
			// The abono start is filled only when abono days exist, its box is empty and the rest
			// has an end; a rest ending 20/07 makes it 21/07, and a typed start is kept.
			if (abono > 0 && inicioAbonoTextBox.Data == DateTime.MinValue && termino != DateTime.MinValue)
				inicioAbonoTextBox.Data = termino.AddDays(1);
			DateTime terminoAbono = DefinicaoPeriodoFerias.GetDataTermino(inicioAbonoTextBox.Data, abono);
			terminoAbonoLabel.Text = terminoAbono == DateTime.MinValue ? string.Empty : "até " + terminoAbono.ToString("dd/MM/yyyy");
			// Without an employee there are no working days to look up, so only the ends are
			// shown.
			if (editor.FuncionarioSelecionado == null)
				return;
			if (termino != DateTime.MinValue)
				retornoTextBox.Data = editor.LocalizaDiaTrabalhado(termino, false);
			// The payment counts from the rest's start, or from the abono's when no rest start is
			// given.
			DateTime primeiro = inicio != DateTime.MinValue ? inicio : inicioAbonoTextBox.Data;
			if (primeiro != DateTime.MinValue)
				pagamentoTextBox.Data = editor.LocalizaDiaTrabalhado(editor.LocalizaDiaTrabalhado(primeiro, true), true);
		}

		/// <summary>
		/// Empties only the new-vacation fields; the employee and the period choice stay as
		/// MostraPeriodos left them.
		/// </summary>
		private void LimpaFerias()
		{
			inicioGozoTextBox.Data = DateTime.MinValue;
			inicioAbonoTextBox.Data = DateTime.MinValue;
			retornoTextBox.Data = DateTime.MinValue;
			pagamentoTextBox.Data = DateTime.MinValue;
			diasGozoTextBox.Text = diasAbonoTextBox.Text = terminoGozoLabel.Text = terminoAbonoLabel.Text = string.Empty;
			adiantar13CheckBox.Checked = mp927CheckBox.Checked = simuladoCheckBox.Checked = liberarWebCheckBox.Checked = false;
		}

		#endregion

		#region Eventos

		protected override void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			AtualizaLista(e.Empresa);
			// After the list is reloaded for the new company, the editor goes back to inclusion so
			// the form starts blank.
			editor.OnInclusao();
		}

		protected override void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			Ferias ferias = (Ferias)e.Registros[0].Editado;
			// A new record has no row in the grid, so any selection left from the previous one is
			// dropped.
			if (editor.EmInclusao)
				wkGrid.Selections.Clear();
			acaoLabel.Text = editor.EmInclusao ? "Inclusão" : "Alteração";
			// The flag is reset in finally, so a throw while reading the employee or periods
			// cannot leave CalculaDatas disabled.
			mostrando = true;
			try
			{
				funcionarioTextBox.Selecionados = ferias.IdFuncionario == 0 ? new uint[0] : new[] { ferias.IdFuncionario };
				MostraPeriodos(ferias.IdFuncionario, ferias.Id);
				// Cleared after the period is shown, so each display starts a fresh vacation over
				// the chosen period.
				LimpaFerias();
			}
			finally
			{
				mostrando = false;
			}
		}

		/// <summary>The period chosen, with the new vacation of the fields added, takes the place of the record.</summary>
		protected override void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			Ferias ferias = (Ferias)e.Registros[0].Editado;
			Ferias periodo = FeriasSelecionada;
			// Without a chosen period there is nothing to add the vacation to, so recovering fails
			// with a consistency message.
			if (periodo == null)
				throw new WKConsistenciaException("O período aquisitivo deve ser informado.");
			// The period's identity, acquisition and concession dates overwrite the edited record,
			// so the editor saves the chosen period whatever record it held.
			ferias.Id = periodo.Id;
			ferias.IdFuncionario = periodo.IdFuncionario;
			ferias.InicioAquisicao = periodo.InicioAquisicao;
			ferias.TerminoAquisicao = periodo.TerminoAquisicao;
			ferias.InicioConcessao = periodo.InicioConcessao;
			ferias.TerminoConcessao = periodo.TerminoConcessao;
			// A new SituacaoFerias carries only the type and the balance instead of holding the
			// period's own instance.
			ferias.SituacaoFerias = new SituacaoFerias { TipoSituacaoFerias = periodo.SituacaoFerias.TipoSituacaoFerias, NumeroDiasSaldo = periodo.SituacaoFerias.NumeroDiasSaldo };
			// The record's calculations are replaced by the period's, each added through Clone at
			// its own Indice, before the new one from the fields is appended.
			foreach (CalculoFerias calculo in ferias.GetCalculosFerias())
				ferias.RemoveCalculoFerias(calculo);
			foreach (CalculoFerias calculo in periodo.GetCalculosFerias())
				ferias.AdicionaCalculoFerias((int)calculo.Indice, (CalculoFerias)calculo.Clone());
			// A part with no days stores MinValue as its start; for example, 0 rest days and 10
			// abono days keep only the abono start.
			decimal gozo = Dias(diasGozoTextBox), abono = Dias(diasAbonoTextBox);
			ferias.AdicionaCalculoFerias(new CalculoFerias
			{
				DataInicio = gozo > 0 ? inicioGozoTextBox.Data : DateTime.MinValue,
				DiasGozo = gozo,
				DataTermino = DefinicaoPeriodoFerias.GetDataTermino(inicioGozoTextBox.Data, gozo),
				DataInicioAbonoPecuniario = abono > 0 ? inicioAbonoTextBox.Data : DateTime.MinValue,
				DiasAbonoPecuniario = abono,
				DataTerminoAbonoPecuniario = DefinicaoPeriodoFerias.GetDataTermino(inicioAbonoTextBox.Data, abono),
				DataRetorno = retornoTextBox.Data,
				DataPagamento = pagamentoTextBox.Data,
				Adiantar13Salario = adiantar13CheckBox.Checked,
				CalculoMP927Ferias = mp927CheckBox.Checked,
				Simulado = simuladoCheckBox.Checked,
				LiberarRadarWeb = liberarWebCheckBox.Checked,
				TipoOrigemRegistro = TipoOrigemRegistro.Usuario
			});
		}

		/// <summary>Computes and saves the vacation of each period (after the editor's own handler, which logs it).</summary>
		private void OnGravaFerias(object sender, RegistroEventArgs e)
		{
			// The tag is optional: without it Grava gets no remote handler and no results are
			// collected.
			FeriasRegistroEditor.Tag tag = e.Tag as FeriasRegistroEditor.Tag;
			foreach (Registro registro in e.Registros)
			{
				Ferias ferias = (Ferias)registro.Editado;
				ResultadoCalculo resultado;
				editor.BizFerias.Grava(ref ferias, out resultado, tag == null ? null : tag.RemoteEventHandler);
				if (tag != null)
					tag.Resultados.Add(resultado);
			}
		}

		protected override void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			// The base handler runs first and drops the cached unions.
			base.OnRegistrosGravados(sender, e);
			Ferias gravada = (Ferias)e.Registros[0].Editado;
			AtualizaLista(RadarInstance.EmpresaAtual);
			// The saved period is looked up by Id in the reloaded list so the editor shows fresh
			// data, and if it is absent the saved object itself is edited.
			editor.EditaRegistros(new object[] { ((IList)editor.DataSource).Cast<Ferias>().FirstOrDefault(f => f.Id == gravada.Id) ?? gravada }, true);
		}

		/// <summary>Excluir undoes the last vacation of the period.</summary>
		private void OnExcluiFerias(object sender, RegistroEventArgs e)
		{
			// The record as first loaded is used, and the last calculation of its period is
			// undone; a period with none is refused with a consistency message.
			Ferias ferias = (Ferias)e.Registros[0].Inicial;
			CalculoFerias ultimo = ferias.GetCalculosFerias().LastOrDefault();
			if (ultimo == null)
				throw new WKConsistenciaException("O período aquisitivo não possui férias calculadas.");
			// Exclui receives a clone by ref, not the loaded record itself.
			ferias = (Ferias)ferias.Clone();
			editor.BizFerias.Exclui(ref ferias, ferias.GetCalculosFerias().Last());
		}

		protected override void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
		{
			// The list and the filter are rebuilt so the grid shows the period as BizFerias now
			// returns it.
			AtualizaLista(RadarInstance.EmpresaAtual);
		}

		private void funcionarioTextBox_Leave(object sender, EventArgs e)
		{
			// Skipped while a record is being shown and when the same employee is still selected,
			// so leaving the box unchanged keeps the chosen period and the typed fields.
			if (!editor.EstaMostrandoRegistro && RadarInstance.TemEmpresaAberta && (editor.FuncionarioSelecionado == null || editor.FuncionarioSelecionado.Id != funcionarioTextBox.IdFuncionario))
			{
				// Passing 0 as the period id picks the first period with a balance for the new
				// employee, and the dates are then recalculated with that employee's working days.
				MostraPeriodos(funcionarioTextBox.IdFuncionario, 0);
				CalculaDatas();
			}
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			// At least one of rest or abono days must be positive; otherwise a message is shown
			// and nothing is recovered or saved.
			if (Dias(diasGozoTextBox) == 0 && Dias(diasAbonoTextBox) == 0)
			{
				MessageBox.Show(FindForm(), "Devem ser informados os dias de gozo ou de abono pecuniário.", "Férias", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			editor.Recupera();
			// The tag's handler calls Application.DoEvents, and OnGravaFerias hands it to Grava as
			// the remote event handler.
			FeriasRegistroEditor.Tag tag = new FeriasRegistroEditor.Tag((s, a) => Application.DoEvents());
			// The cursor is restored in finally even when Grava throws.
			Cursor = Cursors.WaitCursor;
			try
			{
				editor.Grava(tag);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		#endregion

		/// <summary>
		/// The order of Controls.Add sets the docking: wkGrid, added last, docks to the top first,
		/// the splitter goes below it, and dataPanel fills the rest. The four day and date fields
		/// recalculate dates on Leave, and Cancelar returns the editor to inclusion.
		/// </summary>
		private void InitializeComponent()
		{
			wkGrid = new WKGrid { Name = "wkGrid", Dock = DockStyle.Top, Height = 180, TabStop = false };
			wkGrid.Columns.AddRange(new[] {
				new WKGridColumn { MappingName = "IdFuncionario", Text = "Empregado", DefaultWidth = 200 },
				new WKGridColumn { MappingName = "InicioAquisicao", Text = "Início aquisição", DefaultWidth = 100 },
				new WKGridColumn { MappingName = "TerminoAquisicao", Text = "Término aquisição", DefaultWidth = 100 },
				new WKGridColumn { MappingName = "TerminoConcessao", Text = "Limite concessão", DefaultWidth = 100 },
				new WKGridColumn { MappingName = "SituacaoFerias", Text = "Situação", DefaultWidth = 90 },
				new WKGridColumn { MappingName = "Saldo", Text = "Saldo", DefaultWidth = 60 } });
			wkGrid.LoadCellStyle += wkGrid_LoadCellStyle;
			horzSplitter = new WKSplitter { Name = "horzSplitter", Dock = DockStyle.Top, TabStop = false };
			dataPanel = new Panel { Name = "dataPanel", Dock = DockStyle.Fill, AutoScroll = true };
			acaoLabel = new Label { Name = "acaoLabel", Location = new Point(12, 8), Size = new Size(248, 16) };
			funcionarioTextBox = new FuncionarioSelecaoTextBox { Name = "funcionarioTextBox", Location = new Point(130, 32), Width = 80 };
			periodoComboBox = new ComboBox { Name = "periodoComboBox", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(130, 58), Width = 200 };
			inicioGozoTextBox = new DataTextBox { Name = "inicioGozoTextBox", Location = new Point(130, 84), Width = 85 };
			diasGozoTextBox = new TextBox { Name = "diasGozoTextBox", Location = new Point(270, 84), Width = 40 };
			terminoGozoLabel = new Label { Name = "terminoGozoLabel", Location = new Point(320, 87), Size = new Size(120, 16) };
			inicioAbonoTextBox = new DataTextBox { Name = "inicioAbonoTextBox", Location = new Point(130, 110), Width = 85 };
			diasAbonoTextBox = new TextBox { Name = "diasAbonoTextBox", Location = new Point(270, 110), Width = 40 };
			terminoAbonoLabel = new Label { Name = "terminoAbonoLabel", Location = new Point(320, 113), Size = new Size(120, 16) };
			retornoTextBox = new DataTextBox { Name = "retornoTextBox", Location = new Point(130, 136), Width = 85 };
			pagamentoTextBox = new DataTextBox { Name = "pagamentoTextBox", Location = new Point(310, 136), Width = 85 };
			adiantar13CheckBox = new CheckBox { Name = "adiantar13CheckBox", Text = "Adiantar 13º salário", Location = new Point(460, 32), AutoSize = true };
			mp927CheckBox = new CheckBox { Name = "mp927CheckBox", Text = "1/3 pago depois (MP 927/2020)", Location = new Point(460, 56), AutoSize = true };
			simuladoCheckBox = new CheckBox { Name = "simuladoCheckBox", Text = "Simulado", Location = new Point(460, 80), AutoSize = true };
			liberarWebCheckBox = new CheckBox { Name = "liberarWebCheckBox", Text = "Liberar no Radar Web", Location = new Point(460, 104), AutoSize = true };
			calculoGrid = new CalculoGrid { Name = "calculoGrid", Location = new Point(12, 166), Size = new Size(620, 110), TabStop = false };
			calculoGrid.Columns.AddRange(new[] {
				new WKGridColumn { MappingName = "DataInicio", Text = "Início gozo", DefaultWidth = 85 },
				new WKGridColumn { MappingName = "DiasGozo", Text = "Dias", DefaultWidth = 45 },
				new WKGridColumn { MappingName = "DataInicioAbonoPecuniario", Text = "Início abono", DefaultWidth = 85 },
				new WKGridColumn { MappingName = "DiasAbonoPecuniario", Text = "Abono", DefaultWidth = 45 },
				new WKGridColumn { MappingName = "DataPagamento", Text = "Pagamento", DefaultWidth = 85 },
				new WKGridColumn { MappingName = "TotalProventos", Text = "Proventos", DefaultWidth = 85 },
				new WKGridColumn { MappingName = "TotalDescontos", Text = "Descontos", DefaultWidth = 85 },
				new WKGridColumn { MappingName = "Liquido", Text = "Líquido", DefaultWidth = 85 } });
			calculoGrid.LoadCellStyle += calculoGrid_LoadCellStyle;
			okButton = new Button { Name = "okButton", Text = "OK", Location = new Point(470, 284), Size = new Size(75, 23) };
			cancelarButton = new Button { Name = "cancelarButton", Text = "Cancelar", Location = new Point(555, 284), Size = new Size(75, 23) };
			funcionarioTextBox.Leave += funcionarioTextBox_Leave;
			periodoComboBox.SelectedIndexChanged += (s, e) => MostraCalculos();
			foreach (Control campo in new Control[] { inicioGozoTextBox, diasGozoTextBox, inicioAbonoTextBox, diasAbonoTextBox })
				campo.Leave += (s, e) => CalculaDatas();
			okButton.Click += okButton_Click;
			cancelarButton.Click += (s, e) => editor.OnInclusao();
			dataPanel.Controls.AddRange(new Control[] { acaoLabel,
				new Label { Text = "Empregado:", AutoSize = true, Location = new Point(12, 35) }, funcionarioTextBox,
				new Label { Text = "Período aquisitivo:", AutoSize = true, Location = new Point(12, 61) }, periodoComboBox,
				new Label { Text = "Início do gozo:", AutoSize = true, Location = new Point(12, 87) }, inicioGozoTextBox,
				new Label { Text = "Dias:", AutoSize = true, Location = new Point(225, 87) }, diasGozoTextBox, terminoGozoLabel,
				new Label { Text = "Início do abono:", AutoSize = true, Location = new Point(12, 113) }, inicioAbonoTextBox,
				new Label { Text = "Dias:", AutoSize = true, Location = new Point(225, 113) }, diasAbonoTextBox, terminoAbonoLabel,
				new Label { Text = "Retorno:", AutoSize = true, Location = new Point(12, 139) }, retornoTextBox,
				new Label { Text = "Pagamento:", AutoSize = true, Location = new Point(225, 139) }, pagamentoTextBox,
				adiantar13CheckBox, mp927CheckBox, simuladoCheckBox, liberarWebCheckBox, calculoGrid, okButton, cancelarButton });
			Controls.Add(dataPanel);
			Controls.Add(horzSplitter);
			Controls.Add(wkGrid);
			Name = "FeriasIndividualUserControl";
			Size = new Size(660, 520);
		}

		/// <summary>The vacations' values with two decimals, their empty dates blank.</summary>
		private void calculoGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			// Values are read by reflection from the property named by the column's MappingName;
			// rows that are not CalculoFerias, or columns without such a property, keep the grid's
			// own text.
			CalculoFerias calculo = e.DataSource as CalculoFerias;
			System.Reflection.PropertyInfo propriedade = calculo == null ? null : typeof(CalculoFerias).GetProperty(e.Column.MappingName);
			object valor = propriedade == null ? null : propriedade.GetValue(calculo, null);
			// Day columns drop trailing zeros, so 30 gives "30" and 10.5 gives "10,5"; other
			// decimals get two places in pt-BR, so 1234.5 gives "1.234,50".
			if (valor is decimal && e.Column.MappingName.StartsWith("Dias"))
				e.Style.Text = ((decimal)valor).ToString("0.#", CultureInfo.GetCultureInfo("pt-BR"));
			else if (valor is decimal)
				e.Style.Text = ((decimal)valor).ToString("N2", CultureInfo.GetCultureInfo("pt-BR"));
			else if (valor is DateTime)
				e.Style.Text = (DateTime)valor == DateTime.MinValue ? string.Empty : ((DateTime)valor).ToString("dd/MM/yyyy");
		}

		private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			Ferias ferias = e.DataSource as Ferias;
			if (ferias == null)
				return;
			// The employee is read through BizFuncionario for each cell drawn in this column, and
			// only while a company is open; an unknown id shows the bare number.
			if (e.Column.MappingName == "IdFuncionario" && RadarInstance.TemEmpresaAberta)
			{
				Funcionario funcionario = editor.BizFuncionario.Le(ferias.IdFuncionario);
				e.Style.Text = funcionario == null ? ferias.IdFuncionario.ToString() : funcionario.Codigo + " - " + funcionario.Nome;
			}
			else if (e.Column.MappingName == "SituacaoFerias")
				e.Style.Text = EnumHelper.GetDescricao(ferias.SituacaoFerias.TipoSituacaoFerias);
			else if (e.Column.MappingName == "Saldo")
				e.Style.Text = ferias.SituacaoFerias.NumeroDiasSaldo.ToString("0.#", CultureInfo.GetCultureInfo("pt-BR"));
		}
	}
}
