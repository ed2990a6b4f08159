using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Objetos;

namespace FPReinteg
{
	/// <summary>
	/// The lines of a payment entered per casual worker: the worker (a third party registered as a
	/// casual worker, by its code) and his INSS bases, INSS deduction and FGTS base. Each line
	/// carries the payment's issue date.
	/// </summary>
	public class AvulsosUserControl : UserControl
	{
		private DataGridView valoresDataGridView;
		private DataGridViewTextBoxColumn codigoColumn;
		private DataGridViewTextBoxColumn nomeColumn;
		private DataGridViewTextBoxColumn emissaoColumn;
		private DataGridViewTextBoxColumn baseINSSColumn;
		private DataGridViewTextBoxColumn baseINSS13Column;
		private DataGridViewTextBoxColumn descontoINSSColumn;
		private DataGridViewTextBoxColumn baseFGTSColumn;

		private DateTime dataEmissao;

		public AvulsosUserControl()
		{
			InitializeComponent();
		}

		/// <summary>The casual workers of the open company (natural persons).</summary>
		private Terceiro[] Avulsos()
		{
			TerceiroFiltro filtro = new TerceiroFiltro
			{
				TipoTerceiro = TipoTerceiro.PessoaFisica,
				TipoContribuinteIndividual = TipoContribuinteIndividual.ContribuinteIndividualAvulso
			};
			return new TerceiroBiz(RadarInstance.EmpresaAtual).Busca(filtro);
		}

		/// <summary>Shows the payment's lines.</summary>
		public void SetPagto(PagtoAvulso pagto)
		{
			dataEmissao = pagto.DataEmissao;
			valoresDataGridView.Rows.Clear();
			Terceiro[] avulsos = pagto.GetValores().Any() ? Avulsos() : new Terceiro[0];
			foreach (ValorAvulso valor in pagto.GetValores())
			{
				Terceiro terceiro = avulsos.FirstOrDefault(t => t.Id == valor.IdTerceiro);
				valoresDataGridView.Rows.Add(
					terceiro == null ? string.Empty : terceiro.Codigo.ToString(),
					terceiro == null ? string.Empty : terceiro.Nome,
					StringHelper.FormatDateTimeToString(valor.DataEmissao, true, true),
					StringHelper.FormatDecimalToString(valor.Remuneracao),
					StringHelper.FormatDecimalToString(valor.Remuneracao13),
					StringHelper.FormatDecimalToString(valor.DescontoINSS),
					StringHelper.FormatDecimalToString(valor.BaseFGTS));
			}
		}

		/// <summary>Writes the lines into the payment; their sums become its totals.</summary>
		public void RecuperaRegistro(PagtoAvulso pagto)
		{
			Terceiro[] avulsos = Avulsos();
			List<ValorAvulso> valores = new List<ValorAvulso>();
			foreach (DataGridViewRow linha in Linhas())
			{
				Terceiro terceiro = avulsos.FirstOrDefault(t => t.Codigo.ToString() == Texto(linha, codigoColumn));
				valores.Add(new ValorAvulso
				{
					IdTerceiro = terceiro == null ? 0 : terceiro.Id,
					DataEmissao = dataEmissao,
					Remuneracao = Valor(linha, baseINSSColumn),
					Remuneracao13 = Valor(linha, baseINSS13Column),
					DescontoINSS = Valor(linha, descontoINSSColumn),
					BaseFGTS = Valor(linha, baseFGTSColumn)
				});
			}
			pagto.SetValores(valores);
		}

		/// <summary>
		/// With the values entered per worker (control enabled): at least one line, each naming a
		/// registered casual worker once, with its INSS base.
		/// </summary>
		public bool IsValid()
		{
			if (!Enabled)
				return true;

			List<DataGridViewRow> linhas = Linhas().ToList();
			if (linhas.Count == 0)
				return Erro("Informe os trabalhadores avulsos do pagamento.", null);

			Terceiro[] avulsos = Avulsos();
			foreach (DataGridViewRow linha in linhas)
			{
				string codigo = Texto(linha, codigoColumn);
				if (!avulsos.Any(t => t.Codigo.ToString() == codigo))
					return Erro(string.Format("Trabalhador avulso '{0}' não cadastrado.", codigo), linha.Cells[codigoColumn.Index]);
			}
			return true;
		}

		/// <summary>Whether any line was entered.</summary>
		public bool TemValores()
		{
			return Linhas().Any();
		}

		/// <summary>The lines follow the payment's issue date.</summary>
		public void AtualizaDataEmissao(DateTime data)
		{
			dataEmissao = data;
			foreach (DataGridViewRow linha in Linhas())
				linha.Cells[emissaoColumn.Index].Value = StringHelper.FormatDateTimeToString(data, true, true);
		}

		/// <summary>The rows that hold something (the grid's new row left out).</summary>
		private IEnumerable<DataGridViewRow> Linhas()
		{
			return valoresDataGridView.Rows.Cast<DataGridViewRow>()
				.Where(l => !l.IsNewRow && l.Cells.Cast<DataGridViewCell>().Any(c => c.OwningColumn != nomeColumn && c.OwningColumn != emissaoColumn && !string.IsNullOrWhiteSpace(Convert.ToString(c.Value))));
		}

		private static string Texto(DataGridViewRow linha, DataGridViewColumn coluna)
		{
			return Convert.ToString(linha.Cells[coluna.Index].Value).Trim();
		}

		private static decimal Valor(DataGridViewRow linha, DataGridViewColumn coluna)
		{
			return Conversao.ParaDecimal(Texto(linha, coluna));
		}

		private bool Erro(string mensagem, DataGridViewCell celula)
		{
			MessageBox.Show(FindForm(), mensagem, WinApp.Current != null ? WinApp.Current.Titulo : Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			if (celula != null)
				valoresDataGridView.CurrentCell = celula;
			valoresDataGridView.Focus();
			return false;
		}

		/// <summary>A line shows the name of the worker of its code (nothing when it names no casual worker) and its values as amounts.</summary>
		private void valoresDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			// Also when a cell is left, and on any cell: Mono raises the change of a new row's first
			// cell before it holds the value typed.
			if (e.RowIndex < 0 || e.RowIndex >= valoresDataGridView.Rows.Count)
				return;
			DataGridViewRow linha = valoresDataGridView.Rows[e.RowIndex];
			if (e.ColumnIndex == nomeColumn.Index || e.ColumnIndex == emissaoColumn.Index)
				return;
			if (e.ColumnIndex != codigoColumn.Index)
				Muda(linha.Cells[e.ColumnIndex], StringHelper.FormatDecimalToString(Valor(linha, valoresDataGridView.Columns[e.ColumnIndex])));
			string codigo = Texto(linha, codigoColumn);
			Terceiro terceiro = codigo.Length == 0 ? null : Avulsos().FirstOrDefault(t => t.Codigo.ToString() == codigo);
			Muda(linha.Cells[nomeColumn.Index], terceiro == null ? string.Empty : terceiro.Nome);
			Muda(linha.Cells[emissaoColumn.Index], StringHelper.FormatDateTimeToString(dataEmissao, true, true));
		}

		/// <summary>Sets a cell only when its text changes, so that setting it raises no further change.</summary>
		private static void Muda(DataGridViewCell celula, string texto)
		{
			if (Convert.ToString(celula.Value) != texto)
				celula.Value = texto;
		}

		private void InitializeComponent()
		{
			this.valoresDataGridView = new DataGridView();
			this.codigoColumn = new DataGridViewTextBoxColumn();
			this.nomeColumn = new DataGridViewTextBoxColumn();
			this.emissaoColumn = new DataGridViewTextBoxColumn();
			this.baseINSSColumn = new DataGridViewTextBoxColumn();
			this.baseINSS13Column = new DataGridViewTextBoxColumn();
			this.descontoINSSColumn = new DataGridViewTextBoxColumn();
			this.baseFGTSColumn = new DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.valoresDataGridView)).BeginInit();
			this.SuspendLayout();
			// 
			// valoresDataGridView
			// 
			this.valoresDataGridView.AllowUserToResizeRows = false;
			this.valoresDataGridView.Columns.AddRange(new DataGridViewColumn[] {
				this.codigoColumn,
				this.nomeColumn,
				this.emissaoColumn,
				this.baseINSSColumn,
				this.baseINSS13Column,
				this.descontoINSSColumn,
				this.baseFGTSColumn});
			this.valoresDataGridView.Dock = DockStyle.Fill;
			this.valoresDataGridView.Name = "valoresDataGridView";
			this.valoresDataGridView.RowHeadersWidth = 24;
			this.valoresDataGridView.TabIndex = 0;
			this.valoresDataGridView.CellValueChanged += new DataGridViewCellEventHandler(this.valoresDataGridView_CellValueChanged);
			this.valoresDataGridView.CellValidated += new DataGridViewCellEventHandler(this.valoresDataGridView_CellValueChanged);
			// 
			// codigoColumn
			// 
			this.codigoColumn.HeaderText = "Avulso";
			this.codigoColumn.Name = "codigoColumn";
			this.codigoColumn.Width = 60;
			// 
			// nomeColumn
			// 
			this.nomeColumn.HeaderText = "Nome";
			this.nomeColumn.Name = "nomeColumn";
			this.nomeColumn.ReadOnly = true;
			this.nomeColumn.Width = 200;
			// 
			// emissaoColumn
			// 
			this.emissaoColumn.HeaderText = "Emissão";
			this.emissaoColumn.Name = "emissaoColumn";
			this.emissaoColumn.ReadOnly = true;
			this.emissaoColumn.Width = 80;
			// 
			// baseINSSColumn
			// 
			this.baseINSSColumn.HeaderText = "Base INSS";
			this.baseINSSColumn.Name = "baseINSSColumn";
			this.baseINSSColumn.Width = 90;
			// 
			// baseINSS13Column
			// 
			this.baseINSS13Column.HeaderText = "Base INSS 13º";
			this.baseINSS13Column.Name = "baseINSS13Column";
			this.baseINSS13Column.Width = 90;
			// 
			// descontoINSSColumn
			// 
			this.descontoINSSColumn.HeaderText = "Desconto INSS";
			this.descontoINSSColumn.Name = "descontoINSSColumn";
			this.descontoINSSColumn.Width = 90;
			// 
			// baseFGTSColumn
			// 
			this.baseFGTSColumn.HeaderText = "Base FGTS";
			this.baseFGTSColumn.Name = "baseFGTSColumn";
			this.baseFGTSColumn.Width = 90;
			// 
			// AvulsosUserControl
			// 
			this.Controls.Add(this.valoresDataGridView);
			this.Name = "AvulsosUserControl";
			this.Size = new System.Drawing.Size(615, 258);
			((System.ComponentModel.ISupportInitialize)(this.valoresDataGridView)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
