using System;
using System.Linq;
using WK.Windows.Forms.Validators;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Windows.FuncionarioUserControl
{
	/// <summary>
	/// Dependentes: the employee's dependants (name, kinship, birth, IR); one taken out is kept
	/// among the excluded, which the save removes.
	/// </summary>
	public class DependentesPensaoJudicialUserControl : FuncionarioListaUserControl<Dependente>
	{
		private readonly System.Collections.Generic.List<Dependente> excluidos = new System.Collections.Generic.List<Dependente>();

		protected override void CriaColunas()
		{
			Coluna("Nome", "Nome").Width = 220;
			ColunaEnum("Parentesco", "Parentesco", typeof(TipoParentesco));
			Coluna("DataNascimento", "Nascimento", "dd/MM/yyyy");
			grid.Columns.Add(new System.Windows.Forms.DataGridViewCheckBoxColumn { Name = "DependenteIR", DataPropertyName = "DependenteIR", HeaderText = "IR" });
		}

		protected override Dependente[] Le(Funcionario funcionario)
		{
			excluidos.Clear();
			FuncionarioFolhaInformacaoAdicional info = Folha(funcionario);
			return info == null ? new Dependente[0] : info.GetDependentes();
		}

		protected override void Grava(Funcionario funcionario, Dependente[] valores)
		{
			FuncionarioFolhaInformacaoAdicional info = FolhaEditada(funcionario);
			info.Dependentes = valores.ToList();
			info.DependentesExcluidos.Clear();
			info.DependentesExcluidos.AddRange(excluidos);
		}

		protected override void Removido(Dependente registro)
		{
			excluidos.Add(registro);
		}

		/// <summary>The form's check before saving: each dependant has his name and birth.</summary>
		public void SetFormValidator(FormValidator formValidator)
		{
			formValidator.Validators.RemoveControl(grid);
			CustomValidator validator = new CustomValidator { ControlToValidate = grid, CustomMessage = true };
			validator.CustomValidation += (s, e) =>
			{
				grid.EndEdit();
				Dependente incompleto = Registros.FirstOrDefault(d => string.IsNullOrWhiteSpace(d.Nome) || d.DataNascimento == DateTime.MinValue);
				if (incompleto != null)
				{
					e.IsValid = false;
					e.ErrorMessage = "Informe o nome e a data de nascimento de cada dependente.";
				}
			};
			formValidator.Validators.Add(validator);
		}
	}
}
