/*
 * Edits one payment exception as a set of department ids, chosen through a multiple-selection text
 * box. AdicionaIds loads the ids and GetIds reads them back as ushort. ValidaCampos fails, with a
 * message and focus on the box, when none are selected.
 */
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;

namespace FPCalc
{
	/// <summary>Payment exception by department: the departments chosen.</summary>
	public class ExcecaoDepartamentoUserControl : ExcecaoBaseUserControl
	{
		private readonly DepartamentoTextBoxSelecaoMultipla departamentoTextBox = new DepartamentoTextBoxSelecaoMultipla();

		public ExcecaoDepartamentoUserControl()
		{
			Label label = new Label() { Text = "Departamento:", AutoSize = true, Location = new System.Drawing.Point(5, 5) };
			departamentoTextBox.SetBounds(88, 1, 150, 20);
			Controls.AddRange(new Control[] { label, departamentoTextBox });
			Height = 26;
		}

		public override TipoExcecaoPagamento GetTipoExcecao()
		{
			return TipoExcecaoPagamento.Departamento;
		}

		public override void AdicionaIds(ushort[] ids)
		{
			// The selection is handed to the text box as given, with no filtering here.
			departamentoTextBox.SetIdsSelecionados(ids);
		}

		public override ushort[] GetIds()
		{
			return departamentoTextBox.GetIdsSelecionados<ushort>().ToArray();
		}

		public override bool ValidaCampos(ExcecaoValidator validador)
		{
			// An empty selection is the only failing case checked.
			if (GetIds().Length == 0)
			{
				validador.Valid = false;
				validador.Message = "Departamento deve ser informado.";
				validador.SetControlToFocus(departamentoTextBox);
				return false;
			}
			return true;
		}
	}
}
