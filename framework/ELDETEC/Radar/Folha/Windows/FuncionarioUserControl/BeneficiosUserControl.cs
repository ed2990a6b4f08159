using System;
using System.Linq;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Windows.FuncionarioUserControl
{
	/// <summary>
	/// Benefícios: the plans of FPBeneficio's benefits that the employee holds
	/// (beneficiosFuncionario.xml): the benefit, its plan, the holder's card and the vigência, from
	/// a month ("MM/yyyy") to a last day (none: open); the save keeps them
	/// (BeneficioFuncionarioBiz.Grava), the dependants enrolled staying as they were.
	/// </summary>
	public class BeneficiosUserControl : FuncionarioListaUserControl<BeneficioFuncionario>
	{
		private DataGridViewComboBoxColumn beneficioColumn;
		private DataGridViewComboBoxColumn planoColumn;
		private Beneficio[] cadastro = new Beneficio[0];

		protected override void CriaColunas()
		{
			beneficioColumn = new DataGridViewComboBoxColumn { Name = "IdBeneficio", DataPropertyName = "IdBeneficio", HeaderText = "Benefício", ValueType = typeof(ushort), DisplayMember = "Descricao", ValueMember = "Id", Width = 200 };
			grid.Columns.Add(beneficioColumn);
			planoColumn = new DataGridViewComboBoxColumn { Name = "IdPlano", DataPropertyName = "IdPlano", HeaderText = "Plano", ValueType = typeof(ushort), DisplayMember = "Descricao", ValueMember = "Id", Width = 150 };
			grid.Columns.Add(planoColumn);
			Coluna("Numero", "Carteirinha");
			// the typed month goes through the cell's value type (MesAno's converter)
			Coluna("Inicio", "Início").CellTemplate.ValueType = typeof(MesAno);
			Coluna("Termino", "Término", "dd/MM/yyyy");
			// the month of the start as "MM/yyyy"; an open end shows empty, and an emptied cell is open
			grid.CellFormatting += (s, e) =>
			{
				if (e.Value is MesAno)
				{
					e.Value = ((MesAno)e.Value).ToString(true);
					e.FormattingApplied = true;
				}
				else if (e.Value is DateTime && (DateTime)e.Value == DateTime.MaxValue)
				{
					e.Value = string.Empty;
					e.FormattingApplied = true;
				}
			};
			grid.CellValueChanged += (s, e) =>
			{
				if (e.RowIndex >= 0 && e.RowIndex < Registros.Count && e.ColumnIndex == beneficioColumn.Index)
				{
					BeneficioFuncionario beneficio = Registros[e.RowIndex];
					beneficio.IdPlano = Planos(beneficio.IdBeneficio).Select(p => p.Id).FirstOrDefault();
					MostraPlanos(e.RowIndex);
					grid.InvalidateRow(e.RowIndex);
				}
				// an emptied end (the cell reads it as no date) is open
				else if (e.RowIndex >= 0 && e.RowIndex < Registros.Count && grid.Columns[e.ColumnIndex].Name == "Termino" && Registros[e.RowIndex].Termino == DateTime.MinValue)
					Registros[e.RowIndex].Termino = DateTime.MaxValue;
			};
		}

		/// <summary>The rows shown (Mono's grid tells of no row it binds): each plan's list holds its benefit's plans.</summary>
		protected override void Selecionou(BeneficioFuncionario registro)
		{
			foreach (DataGridViewRow linha in grid.Rows)
				MostraPlanos(linha.Index);
		}

		/// <summary>The plans of the benefit (none: a benefit without plans, or none chosen).</summary>
		private BeneficioPlano[] Planos(ushort idBeneficio)
		{
			Beneficio beneficio = cadastro.FirstOrDefault(b => b.Id == idBeneficio);
			return beneficio == null ? new BeneficioPlano[0] : BeneficioBiz.Planos(beneficio);
		}

		/// <summary>The plan's list of the row holds the plans of its benefit.</summary>
		private void MostraPlanos(int linha)
		{
			if (linha < 0 || linha >= Registros.Count || linha >= grid.Rows.Count)
				return;
			DataGridViewComboBoxCell celula = (DataGridViewComboBoxCell)grid.Rows[linha].Cells[planoColumn.Index];
			celula.DisplayMember = "Descricao";
			celula.ValueMember = "Id";
			celula.DataSource = Planos(Registros[linha].IdBeneficio).Select(p => new { p.Id, Descricao = p.Codigo + " - " + p.Descricao }).ToList();
		}

		protected override BeneficioFuncionario[] Le(Funcionario funcionario)
		{
			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			if (empresa != null)
			{
				cadastro = new BeneficioBiz(empresa).Busca();
				beneficioColumn.DataSource = cadastro.Select(b => new { b.Id, Descricao = b.Codigo + " - " + b.Descricao }).ToList();
				planoColumn.DataSource = cadastro.SelectMany(b => BeneficioBiz.Planos(b)).Select(p => new { p.Id, Descricao = p.Codigo + " - " + p.Descricao }).ToList();
			}
			FuncionarioFolhaInformacaoAdicional info = Folha(funcionario);
			return info == null ? new BeneficioFuncionario[0] : info.GetBeneficios().Select(Copia).ToArray();
		}

		/// <summary>The copy that the grid changes, its dependants in a list of their own.</summary>
		private static BeneficioFuncionario Copia(BeneficioFuncionario beneficio)
		{
			BeneficioFuncionario copia = (BeneficioFuncionario)beneficio.Clone();
			copia.Dependentes = beneficio.Dependentes.Select(d => (BeneficioDependente)d.Clone()).ToList();
			return copia;
		}

		protected override void Grava(Funcionario funcionario, BeneficioFuncionario[] valores)
		{
			FolhaEditada(funcionario).BeneficiosEditados = valores.ToList();
		}

		protected override BeneficioFuncionario Novo()
		{
			return new BeneficioFuncionario { Inicio = new MesAno(DateTimeHelper.Today) };
		}
	}
}
