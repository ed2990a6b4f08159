/*
 * Lists the employee's dependants in the base grid and, in a panel below, edits the first
 * PensaoJudicial of the selected one. The check box adds or clears that alimony, the payment and
 * bank fields write straight into it, and the base list picks which of its three item lists
 * itensGrid binds. The mostrando flag is raised while code fills those controls, so their change
 * handlers do not write back. Dependants taken out gather in excluidos until Grava hands them to
 * the payroll data, and SetFormValidator adds the check Incompleto makes before saving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using WK.Windows.Forms.Validators;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Windows.FuncionarioUserControl
{
	/// <summary>
	/// Dependentes: the employee's dependants (name, kinship, birth, IR and its limit, family
	/// allowance) and, below them, the judicial alimony of the selected one: how it is paid and the
	/// pay items (with their share) whose values make it up in the month, the vacation and the 13th
	/// salary. One taken out is kept among the excluded, which the save removes.
	/// </summary>
	public class DependentesPensaoJudicialUserControl : FuncionarioListaUserControl<Dependente>
	{
		/// <summary>
		/// Filled by Removido and emptied by each Le; Novo also reads it, so a new dependant does
		/// not take the Id of one taken out.
		/// </summary>
		private readonly System.Collections.Generic.List<Dependente> excluidos = new System.Collections.Generic.List<Dependente>();
		private readonly CheckBox pensaoCheckBox = new CheckBox { Name = "pensaoCheckBox", Text = "Pensão judicial", AutoSize = true };
		private readonly ComboBox formaPagamentoComboBox = new ComboBox { Name = "formaPagamentoComboBox", DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
		private readonly TextBox bancoTextBox = new TextBox { Name = "bancoTextBox", Width = 50 };
		private readonly ComboBox baseComboBox = new ComboBox { Name = "baseComboBox", DropDownStyle = ComboBoxStyle.DropDownList, Width = 110 };
		private readonly DataGridView itensGrid = new DataGridView();
		private DataGridViewComboBoxColumn eventoColumn;
		/// <summary>
		/// True while Le or Selecionou set the controls, so the handlers of the payment list, bank
		/// box and check box ignore those changes.
		/// </summary>
		private bool mostrando;

		/// <summary>The bases of an alimony's value, as the base list names them.</summary>
		private static readonly string[] bases = { "Mensal", "Férias", "13º salário" };

		protected override void CriaColunas()
		{
			Coluna("Nome", "Nome").Width = 220;
			ColunaEnum("Parentesco", "Parentesco", typeof(TipoParentesco));
			Coluna("DataNascimento", "Nascimento", "dd/MM/yyyy");
			grid.Columns.Add(new DataGridViewCheckBoxColumn { Name = "DependenteIR", DataPropertyName = "DependenteIR", HeaderText = "IR" });
			Coluna("DataFimLimiteIR", "Limite IR", "dd/MM/yyyy");
			grid.Columns.Add(new DataGridViewCheckBoxColumn { Name = "DependenteSalarioFamilia", DataPropertyName = "DependenteSalarioFamilia", HeaderText = "Salário-família" });

			itensGrid.Name = "itensGrid";
			ConfiguraGrade(itensGrid);
			eventoColumn = new DataGridViewComboBoxColumn { Name = "IdEvento", DataPropertyName = "IdEvento", HeaderText = "Evento", ValueType = typeof(ushort), DisplayMember = "Descricao", ValueMember = "Id", Width = 220 };
			itensGrid.Columns.Add(eventoColumn);
			Coluna(itensGrid, "Percentual", "%", "N2");
			baseComboBox.Items.AddRange(bases);
			// Set before its handler is attached, so construction does not call MostraItens.
			baseComboBox.SelectedIndex = 0;
			baseComboBox.SelectedIndexChanged += (s, e) => MostraItens();
			pensaoCheckBox.CheckedChanged += OnPensaoChanged;
			// With no item selected SelectedValue is not a ushort, so the alimony's form becomes
			// 0, which Incompleto refuses.
			formaPagamentoComboBox.SelectedIndexChanged += (s, e) =>
			{
				if (!mostrando && Pensao != null)
					Pensao.IdFormaPagamento = formaPagamentoComboBox.SelectedValue is ushort ? (ushort)formaPagamentoComboBox.SelectedValue : (ushort)0;
			};
			bancoTextBox.TextChanged += (s, e) =>
			{
				if (!mostrando && Pensao != null)
					Pensao.CodigoBanco = WK.Conversao.ParaUshort(bancoTextBox.Text);
			};

			FlowLayoutPanel campos = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
			campos.Controls.Add(pensaoCheckBox);
			campos.Controls.Add(new Label { Text = "Forma de pagamento:", AutoSize = true });
			campos.Controls.Add(formaPagamentoComboBox);
			campos.Controls.Add(new Label { Text = "Banco:", AutoSize = true });
			campos.Controls.Add(bancoTextBox);
			campos.Controls.Add(new Label { Text = "Base:", AutoSize = true });
			campos.Controls.Add(baseComboBox);
			// The Fill grid is added to the group before the Top panel, so the panel is docked
			// first, keeps its strip, and the grid fills the rest.
			GroupBox pensao = new GroupBox { Text = "Pensão judicial do dependente", Dock = DockStyle.Bottom, Height = 150 };
			pensao.Controls.Add(itensGrid);
			pensao.Controls.Add(campos);
			Controls.Add(pensao);
		}

		protected override Dependente[] Le(Funcionario funcionario)
		{
			excluidos.Clear();
			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			if (empresa != null)
			{
				eventoColumn.DataSource = new EventoBiz(empresa).Busca().Select(e => new { e.Id, Descricao = e.Codigo + " - " + e.Descricao }).ToList();
				// Binding the list selects its first item and raises SelectedIndexChanged; without
				// the flag, that item's id would be written into the alimony still selected from
				// the previous employee.
				mostrando = true;
				formaPagamentoComboBox.DisplayMember = "Descricao";
				formaPagamentoComboBox.ValueMember = "Id";
				formaPagamentoComboBox.DataSource = new FormaPagamentoBiz(empresa).BuscaF4().Select(f => new { f.Id, Descricao = f.Codigo + " - " + f.Descricao }).ToList();
				mostrando = false;
			}
			FuncionarioFolhaInformacaoAdicional info = Folha(funcionario);
			return info == null ? new Dependente[0] : info.GetDependentes().Select(d => new Dependente(d)).ToArray();
		}

		/// <summary>
		/// The base ends the dependants' grid edit; the item grid is ended here, so a pending event
		/// or share reaches its list before saving.
		/// </summary>
		protected override void Grava(Funcionario funcionario, Dependente[] valores)
		{
			itensGrid.EndEdit();
			FuncionarioFolhaInformacaoAdicional info = FolhaEditada(funcionario);
			info.Dependentes = valores.ToList();
			// FolhaEditada copies the excluded dependants that were read; they are replaced by
			// this tab's list, not added to.
			info.DependentesExcluidos.Clear();
			info.DependentesExcluidos.AddRange(excluidos);
		}

		/// <summary>
		/// The next Id is one above the largest among current and excluded dependants, or 1 when
		/// there are none: with Ids 1 and 2 shown and 3 taken out, the new one gets 4.
		/// </summary>
		protected override Dependente Novo()
		{
			// the id after the employee's (the benefits name a dependant by it)
			return new Dependente { Id = Registros.Concat(excluidos).Select(d => d.Id).DefaultIfEmpty(0u).Max() + 1 };
		}

		protected override void Removido(Dependente registro)
		{
			excluidos.Add(registro);
		}

		/// <summary>The alimony of the selected dependant (null: none).</summary>
		private PensaoJudicial Pensao
		{
			// Only the first alimony of a dependant is shown or edited here.
			get { return Selecionado == null ? null : Selecionado.PensoesJudiciais.FirstOrDefault(); }
		}

		protected override void Selecionou(Dependente dependente)
		{
			mostrando = true;
			PensaoJudicial pensao = Pensao;
			// The check box follows the grid's read-only state, so Selecionou must run again
			// whenever that state changes.
			pensaoCheckBox.Enabled = dependente != null && !grid.ReadOnly;
			pensaoCheckBox.Checked = pensao != null;
			formaPagamentoComboBox.SelectedValue = pensao == null ? (ushort)0 : pensao.IdFormaPagamento;
			// Clears the box when there is no alimony or no form chosen, whatever item
			// SelectedValue left selected.
			if (pensao == null || pensao.IdFormaPagamento == 0)
				formaPagamentoComboBox.SelectedIndex = -1;
			bancoTextBox.Text = pensao == null || pensao.CodigoBanco == 0 ? string.Empty : pensao.CodigoBanco.ToString();
			mostrando = false;
			MostraItens();
		}

		/// <summary>The items of the base chosen of the selected dependant's alimony.</summary>
		private void MostraItens()
		{
			PensaoJudicial pensao = Pensao;
			bool habilita = pensao != null && !grid.ReadOnly;
			formaPagamentoComboBox.Enabled = habilita;
			bancoTextBox.Enabled = habilita;
			itensGrid.ReadOnly = !habilita;
			itensGrid.AllowUserToAddRows = habilita;
			itensGrid.AllowUserToDeleteRows = habilita;
			// BindingList wraps the alimony's own list, so rows added, edited or deleted in
			// itensGrid change that list directly.
			itensGrid.DataSource = pensao == null ? null : new BindingList<ComposicaoValorCalculo>(Itens(pensao, baseComboBox.SelectedIndex));
		}

		private static List<ComposicaoValorCalculo> Itens(PensaoJudicial pensao, int indice)
		{
			// Index 1 is vacation and 2 the 13th salary; any other index, including -1 with
			// nothing selected, is the month.
			return indice == 1 ? pensao.ItensComposicaoValorFerias : indice == 2 ? pensao.ItensComposicaoValor13 : pensao.ItensComposicaoValorMensal;
		}

		/// <summary>Marked, the selected dependant gets an alimony; unmarked, his alimony leaves.</summary>
		private void OnPensaoChanged(object sender, EventArgs e)
		{
			Dependente dependente = Selecionado;
			if (mostrando || dependente == null)
				return;
			// Checking adds an alimony only if there is none; unchecking clears every alimony of
			// the dependant, including any beyond the first, then the panel is shown again to
			// enable or disable its fields.
			if (pensaoCheckBox.Checked && dependente.PensoesJudiciais.Count == 0)
				dependente.PensoesJudiciais.Add(new PensaoJudicial());
			else if (!pensaoCheckBox.Checked)
				dependente.PensoesJudiciais.Clear();
			Selecionou(dependente);
		}

		public override void HabilitaCamposFuncionario(bool demitido, bool possuiPermissao)
		{
			base.HabilitaCamposFuncionario(demitido, possuiPermissao);
			// The base has just set grid.ReadOnly; showing the selection again carries that state
			// to the alimony's controls.
			Selecionou(Selecionado);
		}

		/// <summary>
		/// The form's check before saving: each dependant has his name and birth; an alimony, its
		/// form of payment and items of pay items with a share up to 100%.
		/// </summary>
		public void SetFormValidator(FormValidator formValidator)
		{
			// Removing the grid's earlier validators first keeps repeated calls from stacking
			// checks.
			formValidator.Validators.RemoveControl(grid);
			CustomValidator validator = new CustomValidator { ControlToValidate = grid, CustomMessage = true };
			validator.CustomValidation += (s, e) =>
			{
				grid.EndEdit();
				itensGrid.EndEdit();
				e.ErrorMessage = Incompleto();
				e.IsValid = e.ErrorMessage == null;
			};
			formValidator.Validators.Add(validator);
		}

		/// <summary>What the dependants lack (null: nothing).</summary>
		private string Incompleto()
		{
			// Only the first fault found is reported: names and births of all dependants come
			// first, then each alimony in turn.
			if (Registros.Any(d => string.IsNullOrWhiteSpace(d.Nome) || d.DataNascimento == DateTime.MinValue))
				return "Informe o nome e a data de nascimento de cada dependente.";
			foreach (Dependente dependente in Registros)
				foreach (PensaoJudicial pensao in dependente.PensoesJudiciais)
				{
					List<ComposicaoValorCalculo> itens = pensao.ItensComposicaoValorMensal.Concat(pensao.ItensComposicaoValorFerias).Concat(pensao.ItensComposicaoValor13).ToList();
					if (pensao.IdFormaPagamento == 0)
						return string.Format("Informe a forma de pagamento da pensão judicial de {0}.", dependente.Nome);
					// The three bases are checked together, so an alimony with a single item in
					// any base passes; a share of 0 or 150 fails, while 100 passes.
					if (itens.Count == 0 || itens.Any(i => i.IdEvento == 0 || i.Percentual <= 0 || i.Percentual > 100))
						return string.Format("Informe os eventos da pensão judicial de {0}, cada um com seu percentual (até 100%).", dependente.Nome);
				}
			return null;
		}
	}
}
