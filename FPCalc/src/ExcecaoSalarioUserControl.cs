/*
 * Edits one payment exception as a single TipoSalario kind, picked from a drop-down list that
 * cannot be typed into. The exception's id array holds at most one value. ValidaCampos fails, with
 * a message and focus on the combo box, when no kind is selected.
 */
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace FPCalc
{
	/// <summary>Payment exception by kind of salary: one kind (ExcecoesUserControl describes one).</summary>
	public class ExcecaoSalarioUserControl : ExcecaoBaseUserControl
	{
		private readonly BaseEnumComboBox salarioComboBox = new BaseEnumComboBox();

		public ExcecaoSalarioUserControl()
		{
			Label label = new Label() { Text = "Salário:", AutoSize = true, Location = new System.Drawing.Point(5, 5) };
			salarioComboBox.EnumType = typeof(TipoSalario);
			salarioComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			salarioComboBox.SetBounds(53, 1, 150, 21);
			Controls.AddRange(new Control[] { label, salarioComboBox });
			Height = 26;
		}

		public override TipoExcecaoPagamento GetTipoExcecao()
		{
			return TipoExcecaoPagamento.Salario;
		}

		public override void AdicionaIds(ushort[] ids)
		{
			// Only the first id is used and any others are ignored. An empty array leaves the
			// current selection unchanged.
			if (ids.Length > 0)
				salarioComboBox.SelectedItem = (TipoSalario)ids[0];
		}

		public override ushort[] GetIds()
		{
			// With nothing selected, SelectedItem is not a TipoSalario, so an empty array is
			// returned and validation fails.
			return salarioComboBox.SelectedItem is TipoSalario ? new ushort[] { (ushort)(TipoSalario)salarioComboBox.SelectedItem } : new ushort[0];
		}

		public override bool ValidaCampos(ExcecaoValidator validador)
		{
			if (GetIds().Length == 0)
			{
				validador.Valid = false;
				validador.Message = "Salário deve ser informado.";
				validador.SetControlToFocus(salarioComboBox);
				return false;
			}
			return true;
		}
	}
}
