using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Windows.FuncionarioUserControl
{
	/// <summary>
	/// A tab of the employee complements (FPFunc): the employee's records of one kind in a grid,
	/// with Incluir and Excluir; OnMostraRegistros shows the employee's, OnRecuperaRegistros puts
	/// the grid's back in him. Read-only for a dismissed employee or without the total permission.
	/// </summary>
	public abstract class FuncionarioListaUserControl<T> : UserControl, ICamposFuncionarioEnable where T : class, new()
	{
		private readonly BindingList<T> registros = new BindingList<T>();
		protected readonly DataGridView grid = new DataGridView();
		protected readonly Button incluirButton = new Button();
		protected readonly Button excluirButton = new Button();

		protected FuncionarioListaUserControl()
		{
			grid.Name = "grid";
			ConfiguraGrade(grid);
			grid.AllowUserToAddRows = false;
			grid.AllowUserToDeleteRows = false;
			grid.CurrentCellChanged += (s, e) => Selecionou(Selecionado);
			incluirButton.Name = "incluirButton";
			incluirButton.Text = "&Incluir";
			incluirButton.Click += (s, e) => Inclui();
			excluirButton.Name = "excluirButton";
			excluirButton.Text = "E&xcluir";
			excluirButton.Click += (s, e) => Exclui();
			FlowLayoutPanel botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 30, FlowDirection = FlowDirection.RightToLeft };
			botoes.Controls.Add(excluirButton);
			botoes.Controls.Add(incluirButton);
			Controls.Add(grid);
			Controls.Add(botoes);
			CriaColunas();
			grid.DataSource = registros;
		}

		/// <summary>
		/// A grid of the tab (the records' or the selected record's details): bound columns only,
		/// whole rows selected, lists of CelulaLista; a date not given (an additional with no end)
		/// shows empty, and an emptied cell is no date.
		/// </summary>
		protected static void ConfiguraGrade(DataGridView grade)
		{
			grade.AutoGenerateColumns = false;
			grade.RowHeadersVisible = false;
			grade.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			grade.Dock = DockStyle.Fill;
			grade.DataError += (s, e) => e.ThrowException = false;
			grade.ColumnAdded += (s, e) =>
			{
				DataGridViewComboBoxColumn lista = e.Column as DataGridViewComboBoxColumn;
				if (lista != null && !(lista.CellTemplate is CelulaLista))
					lista.CellTemplate = new CelulaLista { DataSource = lista.DataSource, DisplayMember = lista.DisplayMember, ValueMember = lista.ValueMember };
			};
			grade.CellFormatting += (s, e) =>
			{
				if (e.Value is DateTime && (DateTime)e.Value == DateTime.MinValue)
				{
					e.Value = string.Empty;
					e.FormattingApplied = true;
				}
			};
			grade.CellParsing += (s, e) =>
			{
				if (e.DesiredType == typeof(DateTime) && string.IsNullOrWhiteSpace(e.Value as string))
				{
					e.Value = DateTime.MinValue;
					e.ParsingApplied = true;
				}
			};
		}

		/// <summary>The record of the grid's current row (null: none).</summary>
		public T Selecionado
		{
			get { return grid.CurrentRow != null && grid.CurrentRow.Index < registros.Count ? registros[grid.CurrentRow.Index] : null; }
		}

		/// <summary>The grid's current record changed (null: none); a tab shows its details.</summary>
		protected virtual void Selecionou(T registro)
		{
		}

		/// <summary>The day the tab's history is shown from (MinValue: all).</summary>
		public DateTime DataHistorico { get; set; }

		public TipoDependente TipoDependentes { get; set; }

		/// <summary>The records the grid holds.</summary>
		public BindingList<T> Registros
		{
			get { return registros; }
		}

		/// <summary>The grid's columns, each bound to a property of T.</summary>
		protected abstract void CriaColunas();

		/// <summary>The employee's records of the tab, copies that the grid may change.</summary>
		protected abstract T[] Le(Funcionario funcionario);

		/// <summary>Puts the grid's records in the employee.</summary>
		protected abstract void Grava(Funcionario funcionario, T[] valores);

		protected DataGridViewTextBoxColumn Coluna(string propriedade, string titulo, string formato = null)
		{
			return Coluna(grid, propriedade, titulo, formato);
		}

		protected static DataGridViewTextBoxColumn Coluna(DataGridView grade, string propriedade, string titulo, string formato = null)
		{
			DataGridViewTextBoxColumn coluna = new DataGridViewTextBoxColumn { Name = propriedade, DataPropertyName = propriedade, HeaderText = titulo };
			if (formato != null)
				coluna.DefaultCellStyle.Format = formato;
			grade.Columns.Add(coluna);
			return coluna;
		}

		protected DataGridViewComboBoxColumn ColunaEnum(string propriedade, string titulo, Type tipo)
		{
			DataGridViewComboBoxColumn coluna = new DataGridViewComboBoxColumn { Name = propriedade, DataPropertyName = propriedade, HeaderText = titulo, ValueType = tipo, DataSource = WK.EnumHelper.GetDetalhes(tipo), ValueMember = "Value", DisplayMember = "Descricao" };
			grid.Columns.Add(coluna);
			return coluna;
		}

		public void OnMostraRegistros(Funcionario funcionario)
		{
			registros.Clear();
			foreach (T registro in Le(funcionario))
				registros.Add(registro);
			Selecionou(Selecionado);
		}

		public void OnRecuperaRegistros(Funcionario funcionario)
		{
			grid.EndEdit();
			T[] valores = new T[registros.Count];
			registros.CopyTo(valores, 0);
			Grava(funcionario, valores);
		}

		/// <summary>A new record, as Incluir adds it.</summary>
		protected virtual T Novo()
		{
			return new T();
		}

		public T Inclui()
		{
			T registro = Novo();
			registros.Add(registro);
			if (grid.Rows.Count > 0)
				grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells[0];
			Selecionou(Selecionado);
			return registro;
		}

		protected virtual void Removido(T registro)
		{
		}

		/// <summary>Takes the selected record out.</summary>
		public void Exclui()
		{
			if (grid.CurrentRow == null || grid.CurrentRow.Index >= registros.Count)
				return;
			T registro = registros[grid.CurrentRow.Index];
			registros.Remove(registro);
			Removido(registro);
			Selecionou(Selecionado);
		}

		public virtual void HabilitaCamposFuncionario(bool demitido, bool possuiPermissao)
		{
			bool habilita = !demitido && possuiPermissao;
			grid.ReadOnly = !habilita;
			incluirButton.Enabled = habilita;
			excluirButton.Enabled = habilita;
		}

		/// <summary>The employee's payroll data as read (null: none).</summary>
		protected static FuncionarioFolhaInformacaoAdicional Folha(Funcionario funcionario)
		{
			return funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;
		}

		/// <summary>
		/// A copy of the employee's payroll data set in him in place of the one read (that the
		/// register's cache shares), for the tab to put its records in.
		/// </summary>
		protected static FuncionarioFolhaInformacaoAdicional FolhaEditada(Funcionario funcionario)
		{
			FuncionarioFolhaInformacaoAdicional lida = Folha(funcionario);
			FuncionarioFolhaInformacaoAdicional info = new FuncionarioFolhaInformacaoAdicional { Funcionario = funcionario };
			if (lida != null)
			{
				info.TipoContrato = lida.TipoContrato;
				info.DataTerminoContrato = lida.DataTerminoContrato;
				info.DataTerminoProrrogacaoContrato = lida.DataTerminoProrrogacaoContrato;
				info.ClausulaAssecuratoria = lida.ClausulaAssecuratoria;
				info.Salarios = lida.Salarios.ConvertAll(s => new Salario(s));
				info.Atestados = new System.Collections.Generic.List<AtestadoFuncionario>(lida.Atestados);
				info.Dependentes = new System.Collections.Generic.List<Dependente>(lida.Dependentes);
				info.DependentesExcluidos.AddRange(lida.DependentesExcluidos);
				info.Estabilidades = new System.Collections.Generic.List<EstabilidadeFuncionario>(lida.Estabilidades);
				info.BeneficiosEditados = lida.BeneficiosEditados;
			}
			funcionario.DesvinculaInformacoesAdicionais();
			funcionario.SetInformacaoAdicional(info);
			return info;
		}

		/// <summary>
		/// A list's cell: its value is the ValueMember of the item chosen, shown by its DisplayMember
		/// (Mono's cell takes the text shown for the value, which the record's property refuses, and
		/// the cell then stays in edit); a text of no item leaves the value as it was.
		/// </summary>
		private class CelulaLista : DataGridViewComboBoxCell
		{
			public override Type ValueType
			{
				get { return OwningColumn != null && OwningColumn.ValueType != null ? OwningColumn.ValueType : base.ValueType; }
			}

			/// <summary>The item's value and text (ValueMember, DisplayMember) of each item of the list.</summary>
			private IEnumerable<KeyValuePair<object, string>> Itens()
			{
				System.Collections.IList itens = DataSource as System.Collections.IList;
				if (itens == null || string.IsNullOrEmpty(ValueMember) || string.IsNullOrEmpty(DisplayMember))
					yield break;
				foreach (object item in itens)
				{
					PropertyDescriptorCollection propriedades = TypeDescriptor.GetProperties(item);
					yield return new KeyValuePair<object, string>(propriedades[ValueMember].GetValue(item), Convert.ToString(propriedades[DisplayMember].GetValue(item)));
				}
			}

			protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
			{
				foreach (KeyValuePair<object, string> item in Itens())
					if (Equals(item.Key, value))
						return item.Value;
				return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
			}

			public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
			{
				foreach (KeyValuePair<object, string> item in Itens())
					if (item.Value == Convert.ToString(formattedValue))
						return item.Key;
				return Value;
			}

			/// <summary>The list opens on the item of the cell's value (Mono's opens on the first).</summary>
			public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
			{
				base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
				ComboBox lista = (ComboBox)DataGridView.EditingControl;
				lista.SelectedIndex = lista.FindStringExact(Convert.ToString(initialFormattedValue));
			}
		}
	}
}
