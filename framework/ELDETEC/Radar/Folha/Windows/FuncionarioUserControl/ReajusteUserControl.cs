using System;
using System.Linq;
using WK.Windows.Forms.Validators;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Windows.FuncionarioUserControl
{
	/// <summary>
	/// Salários: the employee's salary history (funcionarios.xml, &lt;folha&gt;&lt;salario&gt;), each salary
	/// from a date; saving gives each new or changed one its individual adjustment (FPReaSal).
	/// </summary>
	public class ReajusteUserControl : FuncionarioListaUserControl<Salario>
	{
		protected override void CriaColunas()
		{
			Coluna("Data", "Data", "dd/MM/yyyy");
			Coluna("Valor", "Salário", "N2");
			ColunaEnum("TipoSalario", "Tipo", typeof(TipoSalario));
			Coluna("IdHistorico", "Histórico");
		}

		/// <summary>The employee's link (vínculo) and category, as the salary kinds depend on them.</summary>
		public Tuple<ushort, ushort> Parametro { get; private set; }

		public void SetParam(Tuple<ushort, ushort> parametro)
		{
			Parametro = parametro;
		}

		protected override Salario[] Le(Funcionario funcionario)
		{
			FuncionarioFolhaInformacaoAdicional info = Folha(funcionario);
			return info == null ? new Salario[0] : info.Salarios.OrderBy(s => s.Data).Select(s => new Salario(s)).ToArray();
		}

		protected override void Grava(Funcionario funcionario, Salario[] valores)
		{
			FolhaEditada(funcionario).Salarios = valores.OrderBy(s => s.Data).ToList();
		}

		protected override Salario Novo()
		{
			return new Salario { Data = WK.DateTimeHelper.Today };
		}

		/// <summary>
		/// The form's check before saving: each salary has its date, a value (but for the
		/// commission-only and range kinds), and no two fall on one date.
		/// </summary>
		public void SetFormValidator(FormValidator formValidator)
		{
			formValidator.Validators.RemoveControl(grid);
			CustomValidator validator = new CustomValidator { ControlToValidate = grid, CustomMessage = true };
			validator.CustomValidation += (s, e) =>
			{
				grid.EndEdit();
				foreach (Salario salario in Registros)
				{
					if (salario.Data == DateTime.MinValue)
						e.ErrorMessage = "Informe a data do salário.";
					else if (salario.Valor <= 0 && salario.TipoSalario != TipoSalario.ComissionadoPuro && salario.TipoSalario != TipoSalario.FaixaSalarial)
						e.ErrorMessage = string.Format("Informe o valor do salário de {0:dd/MM/yyyy}.", salario.Data);
					else if (Registros.Count(o => o.Data.Date == salario.Data.Date) > 1)
						e.ErrorMessage = string.Format("Há mais de um salário em {0:dd/MM/yyyy}.", salario.Data);
					if (e.ErrorMessage != null)
						break;
				}
				e.IsValid = e.ErrorMessage == null;
			};
			formValidator.Validators.Add(validator);
		}
	}
}
