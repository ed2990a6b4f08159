using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Windows.FuncionarioUserControl
{
	/// <summary>
	/// Atestados: the employee's medical certificates (ASO), their date, kind and validity, and
	/// below them the exams done for the selected one (the exams of FPAtestados' register). A
	/// certificate's validity not given (or as suggested) follows the register's certificate of its
	/// kind (AtestadoBiz.SugereValidade); an exam's, the exam's own months or the certificate's.
	/// </summary>
	public class AtestadosUserControl : FuncionarioListaUserControl<AtestadoFuncionario>
	{
		private readonly DataGridView examesGrid = new DataGridView();
		private DataGridViewComboBoxColumn exameColumn;
		private readonly Dictionary<AtestadoFuncionario, DateTime> sugeridas = new Dictionary<AtestadoFuncionario, DateTime>();
		private Funcionario funcionario;

		protected override void CriaColunas()
		{
			Coluna("Data", "Data", "dd/MM/yyyy");
			ColunaEnum("TipoAtestado", "Tipo", typeof(TipoAtestadoExame)).Width = 180;
			Coluna("Validade", "Validade", "dd/MM/yyyy");
			grid.CellValueChanged += OnAtestadoAlterado;

			examesGrid.Name = "examesGrid";
			ConfiguraGrade(examesGrid);
			exameColumn = new DataGridViewComboBoxColumn { Name = "Id", DataPropertyName = "Id", HeaderText = "Exame", ValueType = typeof(ushort), DisplayMember = "Descricao", ValueMember = "Id", Width = 260 };
			examesGrid.Columns.Add(exameColumn);
			Coluna(examesGrid, "Validade", "Validade", "dd/MM/yyyy");
			examesGrid.CellValueChanged += OnExameAlterado;
			GroupBox exames = new GroupBox { Text = "Exames do atestado", Dock = DockStyle.Bottom, Height = 130 };
			exames.Controls.Add(examesGrid);
			Controls.Add(exames);
		}

		protected override AtestadoFuncionario[] Le(Funcionario funcionario)
		{
			this.funcionario = funcionario;
			sugeridas.Clear();
			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			if (empresa != null)
				exameColumn.DataSource = new ExameBiz(empresa).Busca().Select(e => new { e.Id, Descricao = e.ToString() }).ToList();
			FuncionarioFolhaInformacaoAdicional info = Folha(funcionario);
			return info == null ? new AtestadoFuncionario[0] : info.GetAtestados().Select(a => new AtestadoFuncionario(a)).ToArray();
		}

		protected override void Grava(Funcionario funcionario, AtestadoFuncionario[] valores)
		{
			examesGrid.EndEdit();
			FolhaEditada(funcionario).Atestados = valores.ToList();
		}

		protected override AtestadoFuncionario Novo()
		{
			AtestadoFuncionario atestado = new AtestadoFuncionario { Data = WK.DateTimeHelper.Today, TipoAtestado = TipoAtestadoExame.Periodico };
			SugereValidade(atestado);
			return atestado;
		}

		/// <summary>The exams of the selected certificate, in its own list.</summary>
		protected override void Selecionou(AtestadoFuncionario atestado)
		{
			if (atestado == null)
			{
				examesGrid.DataSource = null;
				return;
			}
			BindingList<ExameFuncionario> exames = new BindingList<ExameFuncionario>(atestado.Exames);
			exames.AddingNew += (s, e) => e.NewObject = new ExameFuncionario { Validade = atestado.Validade };
			examesGrid.DataSource = exames;
		}

		private void OnAtestadoAlterado(object sender, DataGridViewCellEventArgs e)
		{
			string coluna = e.ColumnIndex < 0 ? null : grid.Columns[e.ColumnIndex].DataPropertyName;
			if (e.RowIndex < 0 || e.RowIndex >= Registros.Count || (coluna != "Data" && coluna != "TipoAtestado"))
				return;
			SugereValidade(Registros[e.RowIndex]);
			grid.InvalidateRow(e.RowIndex);
		}

		/// <summary>
		/// A validity not given, or the one suggested before, becomes the register's for the
		/// certificate's kind and date; its exams without a validity get it too.
		/// </summary>
		public void SugereValidade(AtestadoFuncionario atestado)
		{
			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			if (empresa == null || funcionario == null)
				return;
			DateTime anterior;
			if (atestado.Validade == DateTime.MinValue || sugeridas.TryGetValue(atestado, out anterior) && anterior == atestado.Validade)
			{
				DateTime validade = new AtestadoBiz(empresa).SugereValidade(funcionario, atestado.TipoAtestado, atestado.Data);
				if (validade != DateTime.MinValue)
				{
					atestado.Validade = validade;
					sugeridas[atestado] = validade;
				}
			}
			foreach (ExameFuncionario exame in atestado.Exames.Where(x => x.Validade == DateTime.MinValue))
				exame.Validade = new ExameBiz(empresa).SugereValidade(exame.Id, atestado.Data, atestado.Validade);
		}

		private void OnExameAlterado(object sender, DataGridViewCellEventArgs e)
		{
			AtestadoFuncionario atestado = Selecionado;
			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			if (atestado == null || empresa == null || e.RowIndex < 0 || e.RowIndex >= atestado.Exames.Count || e.ColumnIndex != exameColumn.Index)
				return;
			ExameFuncionario exame = atestado.Exames[e.RowIndex];
			exame.Validade = new ExameBiz(empresa).SugereValidade(exame.Id, atestado.Data, atestado.Validade);
			examesGrid.InvalidateRow(e.RowIndex);
		}

		/// <summary>
		/// The dismissal certificate (started with -TATD, as the termination asks for it): a new
		/// one of today, of the dismissal kind, its validity the register's.
		/// </summary>
		public void AlteraTipoAtestadoParaDemissional()
		{
			AtestadoFuncionario atestado = Inclui();
			atestado.TipoAtestado = TipoAtestadoExame.Demissional;
			sugeridas.Remove(atestado);
			atestado.Validade = DateTime.MinValue;
			SugereValidade(atestado);
			Registros.ResetBindings();
		}

		public override void HabilitaCamposFuncionario(bool demitido, bool possuiPermissao)
		{
			base.HabilitaCamposFuncionario(demitido, possuiPermissao);
			bool habilita = !demitido && possuiPermissao;
			examesGrid.ReadOnly = !habilita;
			examesGrid.AllowUserToAddRows = habilita;
			examesGrid.AllowUserToDeleteRows = habilita;
		}
	}
}
