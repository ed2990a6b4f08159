/*
 * MostraFolha and LimpaCampos set the sheet and its cost centre parts, and Mostra fills the
 * header, both grids and the totals from them. It tags each row with its EventoCalculado, so edits
 * write straight into those items. The mostrando flag is raised while the control writes cells or
 * the employee id itself, so the change handlers ignore those writes. An edit of a value in
 * eventosGrid rescales that item's cost centre parts, retotals the sheets and keeps them through
 * GuardaAlteracao, while an edit in centrosCustoGrid changes and retotals only that part. Pay item
 * descriptions and kinds come from a cache filled on first use.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>
	/// An employee's pay sheet in a calculation: its pay items (reference and value) with the
	/// totals, and its split by cost centre. A value changed marks the item as changed by hand and
	/// keeps the employee's sheets in FolhasAlteradas / FolhasCentroCustoAlteradas (the changes of
	/// the calculation not yet saved); OK and Cancelar are the host's to handle.
	/// </summary>
	public class EdicaoFolhaControl : UserControl
	{
		private readonly FuncionarioTextBox funcionarioTextBox;
		private readonly Label funcionarioNomeLabel;
		private readonly Label competenciaLabel;
		private readonly DataGridView eventosGrid;
		private readonly DataGridView centrosCustoGrid;
		private readonly Label totaisLabel;
		private readonly Button okButton;
		private readonly Button cancelarButton;
		private FolhaFuncionario folha;
		/// <summary>
		/// Empty rather than null at the start and after LimpaCampos, so Mostra and the handlers
		/// can loop over it without a check.
		/// </summary>
		private FolhaFuncionario[] folhasCentroCusto = new FolhaFuncionario[0];
		private bool podeAlterar = true;
		/// <summary>
		/// Mostra sets this inside try/finally, so an exception while filling the grids still
		/// clears it.
		/// </summary>
		private bool mostrando;
		/// <summary>
		/// The open company's pay items by Id, filled by the first GetEvento and dropped by
		/// LimpaCampos.
		/// </summary>
		private Dictionary<ushort, Evento> eventos;

		public EdicaoFolhaControl()
		{
			Panel cabecalho = new Panel { Dock = DockStyle.Top, Height = 30 };
			cabecalho.Controls.Add(new Label { Text = "Empregado:", AutoSize = true, Location = new Point(3, 7) });
			funcionarioTextBox = new FuncionarioTextBox { Name = "funcionarioTextBox", Location = new Point(75, 4), Width = 70, ReadOnly = true, ExibirDemitidos = true };
			funcionarioNomeLabel = new Label { Name = "funcionarioNomeLabel", AutoSize = true, Location = new Point(150, 7) };
			funcionarioTextBox.DescricaoLabel = funcionarioNomeLabel;
			competenciaLabel = new Label { Name = "competenciaLabel", AutoSize = true, Location = new Point(400, 7) };
			cabecalho.Controls.AddRange(new Control[] { funcionarioTextBox, funcionarioNomeLabel, competenciaLabel });

			eventosGrid = CriaGrid("eventosGrid");
			eventosGrid.Dock = DockStyle.Fill;
			eventosGrid.Columns.Add(Coluna("Codigo", "Código", 60, true));
			eventosGrid.Columns.Add(Coluna("Descricao", "Descrição", 220, true));
			eventosGrid.Columns.Add(Coluna("Tipo", "Tipo", 80, true));
			eventosGrid.Columns.Add(Coluna("Referencia", "Referência", 90, false));
			eventosGrid.Columns.Add(Coluna("Valor", "Valor", 100, false));

			centrosCustoGrid = CriaGrid("centrosCustoGrid");
			centrosCustoGrid.Dock = DockStyle.Bottom;
			centrosCustoGrid.Height = 120;
			centrosCustoGrid.Columns.Add(Coluna("CentroCusto", "Centro de Custo", 220, true));
			centrosCustoGrid.Columns.Add(Coluna("Evento", "Rubrica", 220, true));
			centrosCustoGrid.Columns.Add(Coluna("Valor", "Valor", 100, false));

			totaisLabel = new Label { Name = "totaisLabel", Dock = DockStyle.Bottom, Height = 20, TextAlign = ContentAlignment.MiddleLeft };

			Panel botoes = new Panel { Dock = DockStyle.Bottom, Height = 32 };
			okButton = new Button { Name = "okButton", Text = "OK", Size = new Size(75, 23), Anchor = AnchorStyles.Top | AnchorStyles.Right };
			cancelarButton = new Button { Name = "cancelarButton", Text = "Cancelar", Size = new Size(75, 23), Anchor = AnchorStyles.Top | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
			botoes.Controls.AddRange(new Control[] { okButton, cancelarButton });
			// The buttons are placed from the panel's right edge on every layout, so they stay
			// right-aligned when the control is resized.
			botoes.Layout += delegate
			{
				cancelarButton.Location = new Point(botoes.Width - 80, 4);
				okButton.Location = new Point(botoes.Width - 160, 4);
			};

			// Docked controls are laid out from the last added to the first. The header takes the
			// top; from the bottom up come the buttons, the totals, the cost centre grid and its
			// caption; eventosGrid, added first, fills what is left.
			Controls.Add(eventosGrid);
			Controls.Add(new Label { Text = "Rateio por centro de custo", Dock = DockStyle.Bottom, Height = 18 });
			Controls.Add(centrosCustoGrid);
			Controls.Add(totaisLabel);
			Controls.Add(botoes);
			Controls.Add(cabecalho);

			funcionarioTextBox.RegistroChanged += OnFuncionarioEscolhido;
			eventosGrid.CellValueChanged += OnEventoAlterado;
			centrosCustoGrid.CellValueChanged += OnCentroCustoAlterado;
		}

		public FuncionarioTextBox FuncionarioTextBox
		{
			get { return funcionarioTextBox; }
		}

		/// <summary>The user chose an employee in FuncionarioTextBox (typed or from its list), to see his sheet.</summary>
		public event EventHandler FuncionarioEscolhido;

		private void OnFuncionarioEscolhido(object sender, EventArgs e)
		{
			if (!mostrando && FuncionarioEscolhido != null)
				FuncionarioEscolhido(this, e);
		}

		/// <summary>The competência of the sheet shown (MinValue: none).</summary>
		public Competencia Competencia
		{
			get { return folha != null ? folha.Competencia : Competencia.MinValue; }
		}

		public Button OKButton
		{
			get { return okButton; }
		}

		public Button CancelarButton
		{
			get { return cancelarButton; }
		}

		/// <summary>The employees' sheets of the calculation changed and not saved yet (null: none).</summary>
		public FolhaFuncionarioCollection FolhasAlteradas { get; set; }

		/// <summary>The sheets by cost centre of the employees in FolhasAlteradas.</summary>
		public FolhaFuncionarioCollection FolhasCentroCustoAlteradas { get; set; }

		/// <summary>Whether the values can be changed (else the sheet is only shown and OK is off).</summary>
		public bool PodeAlterar
		{
			get { return podeAlterar; }
			set
			{
				podeAlterar = value;
				// A grid's ReadOnly covers all its cells. Each column's own setting, kept in its
				// Tag by Coluna, is what gets put back below.
				eventosGrid.ReadOnly = centrosCustoGrid.ReadOnly = !value;
				if (value)
				{
					// The columns of names stay read-only.
					foreach (DataGridView grid in new[] { eventosGrid, centrosCustoGrid })
						foreach (DataGridViewColumn coluna in grid.Columns)
							coluna.ReadOnly = coluna.Tag is bool && (bool)coluna.Tag;
				}
				okButton.Enabled = value;
			}
		}

		/// <summary>
		/// Shows the employee's sheet; one with changes not saved in the same calculation shows
		/// as changed.
		/// </summary>
		public void MostraFolha(FolhaFuncionario folhaFuncionario, FolhaFuncionario[] centrosCusto)
		{
			// A kept sheet must match both the employee and the calculation, so changes kept for
			// another calculation are not shown.
			FolhaFuncionario alterada = FolhasAlteradas == null ? null : FolhasAlteradas.FirstOrDefault(f => f.IdFuncionario == folhaFuncionario.IdFuncionario && f.IdCalculo == folhaFuncionario.IdCalculo);
			if (alterada != null)
			{
				// The kept object itself is shown, so further edits go on in it.
				folha = alterada;
				folhasCentroCusto = FolhasCentroCustoAlteradas.GetFolhasFuncionario(alterada.IdFuncionario);
			}
			else
			{
				// Otherwise new sheets are built from those passed; a null centrosCusto counts as
				// no split.
				folha = new FolhaFuncionario(folhaFuncionario);
				folhasCentroCusto = (centrosCusto ?? new FolhaFuncionario[0]).Select(f => new FolhaFuncionario(f)).ToArray();
			}
			Mostra();
		}

		/// <summary>The sheet shown, with the changes made.</summary>
		public FolhaFuncionario Folha
		{
			get { return folha; }
		}

		/// <summary>The sheets by cost centre shown, with the changes made.</summary>
		public FolhaFuncionario[] FolhasCentroCusto
		{
			get { return folhasCentroCusto; }
		}

		public void LimpaCampos()
		{
			// The pay items are read again for the next sheet (another company may be open by then).
			eventos = null;
			folha = null;
			folhasCentroCusto = new FolhaFuncionario[0];
			Mostra();
		}

		private void Mostra()
		{
			mostrando = true;
			try
			{
				eventosGrid.Rows.Clear();
				centrosCustoGrid.Rows.Clear();
				// No sheet, or one without an employee, leaves the header, grids and totals blank.
				if (folha == null || folha.IdFuncionario == 0)
				{
					funcionarioTextBox.IdFuncionario = 0;
					funcionarioNomeLabel.Text = string.Empty;
					competenciaLabel.Text = string.Empty;
					totaisLabel.Text = string.Empty;
					return;
				}
				// Any RegistroChanged this raises is dropped by OnFuncionarioEscolhido while
				// mostrando is set.
				funcionarioTextBox.IdFuncionario = folha.IdFuncionario;
				FuncionarioSimplificado funcionario = new FuncionarioBiz(RadarInstance.EmpresaAtual).LeSimplificado(folha.IdFuncionario);
				funcionarioNomeLabel.Text = funcionario != null ? funcionario.Nome : string.Empty;
				competenciaLabel.Text = folha.Competencia == Competencia.MinValue ? string.Empty : string.Format("{0} de {1}", EnumHelper.GetDescricao(folha.TipoFolha), folha.Competencia);
				foreach (EventoCalculado item in folha.GetEventosCalculados())
				{
					Evento evento = GetEvento(item.IdEvento);
					// An item whose pay item is not found shows its IdEvento as the code, with a
					// blank description and kind.
					int linha = eventosGrid.Rows.Add(evento != null ? evento.Codigo.ToString() : item.IdEvento.ToString(), evento != null ? evento.Descricao : string.Empty,
						evento != null ? EnumHelper.GetDescricao(evento.Tipo) : string.Empty, Formata(item.Referencia), Formata(item.ValorCalculado));
					// The row's Tag holds the EventoCalculado itself, which the change handlers
					// write to.
					eventosGrid.Rows[linha].Tag = item;
					// Blue marks items already changed by hand; the handlers paint edited rows the
					// same way.
					if (item.Alterado)
						eventosGrid.Rows[linha].DefaultCellStyle.ForeColor = Color.Blue;
				}
				CentroCustoBiz centroCustoBiz = new CentroCustoBiz(RadarInstance.EmpresaAtual);
				// One row per item of each cost centre part; a centre that is not found shows its
				// id.
				foreach (FolhaFuncionario parte in folhasCentroCusto)
				{
					CentroCusto centro = centroCustoBiz.Le(parte.IdCentroCusto);
					foreach (EventoCalculado item in parte.GetEventosCalculados())
					{
						Evento evento = GetEvento(item.IdEvento);
						int linha = centrosCustoGrid.Rows.Add(centro != null ? centro.Codigo + " - " + centro.Nome : parte.IdCentroCusto.ToString(),
							evento != null ? evento.Codigo + " - " + evento.Descricao : item.IdEvento.ToString(), Formata(item.ValorCalculado));
						centrosCustoGrid.Rows[linha].Tag = item;
						if (item.Alterado)
							centrosCustoGrid.Rows[linha].DefaultCellStyle.ForeColor = Color.Blue;
					}
				}
				MostraTotais();
			}
			finally
			{
				mostrando = false;
			}
		}

		private void MostraTotais()
		{
			totaisLabel.Text = string.Format("Proventos: {0}    Descontos: {1}    Líquido: {2}", Formata(folha.TotalProventos), Formata(folha.TotalDescontos), Formata(folha.Liquido));
		}

		private Evento GetEvento(ushort id)
		{
			if (eventos == null)
				eventos = new EventoBiz(RadarInstance.EmpresaAtual).Busca().GroupBy(e => e.Id).ToDictionary(g => g.Key, g => g.First());
			Evento evento;
			return eventos.TryGetValue(id, out evento) ? evento : null;
		}

		private void OnEventoAlterado(object sender, DataGridViewCellEventArgs e)
		{
			if (mostrando || e.RowIndex < 0 || folha == null)
				return;
			EventoCalculado item = (EventoCalculado)eventosGrid.Rows[e.RowIndex].Tag;
			decimal valor = Le(eventosGrid.Rows[e.RowIndex].Cells[e.ColumnIndex]);
			// Referencia and Valor are the only editable columns here, so any other column is
			// Valor.
			if (eventosGrid.Columns[e.ColumnIndex].Name == "Referencia")
				item.Referencia = valor;
			else
			{
				// The item's split by cost centre follows it in proportion (the rounding on the last part).
				EventoCalculado[] partes = folhasCentroCusto.SelectMany(f => f.GetEventosCalculados()).Where(i => i.IdEvento == item.IdEvento).ToArray();
				// Example: an item of 100 split 60 and 40, changed to 150, gives a first part of
				// round(60*150/100, 2) = 90 and a last part of 150 - 90 = 60. The ratio uses the
				// old value, which is why item.ValorCalculado is set only after the loop. With an
				// old value of 0 the loop does not run and the parts stay as they were.
				for (int i = 0; i < partes.Length && item.ValorCalculado != 0; i++)
					partes[i].ValorCalculado = i < partes.Length - 1 ? Math.Round(partes[i].ValorCalculado * valor / item.ValorCalculado, 2) : valor - partes.Take(i).Sum(p => p.ValorCalculado);
				item.ValorCalculado = valor;
			}
			// A Referencia change also marks the item, retotals the sheets and keeps them as
			// changed.
			item.Alterado = true;
			// Every part is retotalled along with the employee's sheet, since the split above may
			// have changed any part.
			foreach (FolhaFuncionario f in folhasCentroCusto.Concat(new[] { folha }))
				Totaliza(f);
			GuardaAlteracao();
			eventosGrid.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Blue;
			// The cost centre grid shows the rescaled values; mostrando keeps these writes from
			// reaching OnCentroCustoAlterado.
			mostrando = true;
			foreach (DataGridViewRow linha in centrosCustoGrid.Rows)
				linha.Cells["Valor"].Value = Formata(((EventoCalculado)linha.Tag).ValorCalculado);
			mostrando = false;
			MostraTotais();
		}

		/// <summary>The totals of a sheet (and its totalizers of proventos and descontos) follow its items, by the item's kind.</summary>
		private void Totaliza(FolhaFuncionario f)
		{
			// Items whose pay item is not found count in neither total. Example: proventos of 1000
			// and 200 and a desconto of 150 give TotalProventos 1200 and TotalDescontos 150.
			f.TotalProventos = f.GetEventosCalculados().Where(i => GetEvento(i.IdEvento) != null && GetEvento(i.IdEvento).Tipo == TipoEvento.Provento).Sum(i => i.ValorCalculado);
			f.TotalDescontos = f.GetEventosCalculados().Where(i => GetEvento(i.IdEvento) != null && GetEvento(i.IdEvento).Tipo == TipoEvento.Desconto).Sum(i => i.ValorCalculado);
			// Only totalizers of the Provento or Desconto kind are overwritten; the rest keep
			// their values.
			foreach (Totalizador total in f.GetTotalizadores().Where(t => t.TipoAcumulador == TipoAcumulador.Provento || t.TipoAcumulador == TipoAcumulador.Desconto))
				total.ValorCalculado = total.TipoAcumulador == TipoAcumulador.Provento ? f.TotalProventos : f.TotalDescontos;
		}

		private void OnCentroCustoAlterado(object sender, DataGridViewCellEventArgs e)
		{
			if (mostrando || e.RowIndex < 0 || folha == null)
				return;
			EventoCalculado item = (EventoCalculado)centrosCustoGrid.Rows[e.RowIndex].Tag;
			// Only this part's item changes; the employee's item in eventosGrid and the sheet's
			// totals are left as they were.
			item.ValorCalculado = Le(centrosCustoGrid.Rows[e.RowIndex].Cells[e.ColumnIndex]);
			item.Alterado = true;
			// The part is found as the sheet that holds the edited item, and only that part is
			// retotalled.
			Totaliza(folhasCentroCusto.First(f => f.GetEventosCalculados().Contains(item)));
			GuardaAlteracao();
			centrosCustoGrid.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Blue;
		}

		/// <summary>Keeps the employee's sheets among the changes of the calculation.</summary>
		private void GuardaAlteracao()
		{
			// A first change, or a change in another calculation, starts new collections and drops
			// those kept for the previous calculation.
			if (FolhasAlteradas == null || FolhasAlteradas.IdCalculo != folha.IdCalculo)
			{
				FolhasAlteradas = new FolhaFuncionarioCollection { IdCalculo = folha.IdCalculo, IdsFiliaisGravacao = new List<ushort>() };
				FolhasCentroCustoAlteradas = new FolhaFuncionarioCollection { IdCalculo = folha.IdCalculo };
			}
			// The employee's entries are removed before the current sheet and parts are added, so
			// repeated edits keep one set per employee.
			FolhasAlteradas.RemoveFolhaFuncionario(folha.IdFuncionario);
			FolhasAlteradas.Add(folha);
			FolhasCentroCustoAlteradas.RemoveFolhaFuncionario(folha.IdFuncionario);
			FolhasCentroCustoAlteradas.AddRange(folhasCentroCusto);
			FuncionarioSimplificado funcionario = new FuncionarioBiz(RadarInstance.EmpresaAtual).LeSimplificado(folha.IdFuncionario);
			if (FolhasAlteradas.IdsFiliaisGravacao == null)
				FolhasAlteradas.IdsFiliaisGravacao = new List<ushort>();
			// Each branch of a changed employee is listed once in IdsFiliaisGravacao.
			if (funcionario != null && !FolhasAlteradas.IdsFiliaisGravacao.Contains(funcionario.IdFilial))
				FolhasAlteradas.IdsFiliaisGravacao.Add(funcionario.IdFilial);
		}

		private static decimal Le(DataGridViewCell celula)
		{
			decimal valor;
			string texto = Convert.ToString(celula.Value);
			// The text is read in the current culture, then in the invariant one. If neither
			// parses, TryParse leaves 0, so unreadable input becomes 0.
			if (!decimal.TryParse(texto, NumberStyles.Number, CultureInfo.CurrentCulture, out valor))
				decimal.TryParse(texto, NumberStyles.Number, CultureInfo.InvariantCulture, out valor);
			return valor;
		}

		private static string Formata(decimal valor)
		{
			// N2 gives two decimals with the current culture's separators; for example, 1234.5
			// shows as 1,234.50 under an English culture.
			return valor.ToString("N2");
		}

		private static DataGridView CriaGrid(string nome)
		{
			return new DataGridView
			{
				Name = nome,
				AllowUserToAddRows = false,
				AllowUserToDeleteRows = false,
				RowHeadersVisible = false,
				SelectionMode = DataGridViewSelectionMode.CellSelect,
				EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2
			};
		}

		private static DataGridViewTextBoxColumn Coluna(string nome, string titulo, int largura, bool somenteLeitura)
		{
			// The Tag repeats somenteLeitura for PodeAlterar. Sorting is off, so the rows keep the
			// sheet's order.
			return new DataGridViewTextBoxColumn { Name = nome, HeaderText = titulo, Width = largura, ReadOnly = somenteLeitura, Tag = somenteLeitura, SortMode = DataGridViewColumnSortMode.NotSortable };
		}
	}
}
