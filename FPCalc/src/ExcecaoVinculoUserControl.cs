/*
 * Edits one payment exception as a set of bond (vínculo) ids, chosen through a multiple-selection
 * text box. AdicionaIds loads the ids and GetIds reads them back. ValidaCampos fails, with a
 * message and focus on the box, when none are selected.
 */
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;

namespace FPCalc
{
	/// <summary>Payment exception by bond (vínculo): the bonds chosen.</summary>
	public class ExcecaoVinculoUserControl : ExcecaoBaseUserControl
	{
		private readonly VinculoTextBoxSelecaoMultipla vinculoTextBox = new VinculoTextBoxSelecaoMultipla();

		public ExcecaoVinculoUserControl()
		{
			Label label = new Label() { Text = "Vínculo:", AutoSize = true, Location = new System.Drawing.Point(5, 5) };
			vinculoTextBox.SetBounds(53, 1, 150, 20);
			Controls.AddRange(new Control[] { label, vinculoTextBox });
			Height = 26;
		}

		public override TipoExcecaoPagamento GetTipoExcecao()
		{
			return TipoExcecaoPagamento.Vinculo;
		}

		public override void AdicionaIds(ushort[] ids)
		{
			vinculoTextBox.SetIdsSelecionados(ids);
		}

		public override ushort[] GetIds()
		{
			// The ids are taken from the Id of each selected item.
			return vinculoTextBox.ItensSelecionados.Select(v => v.Id).ToArray();
		}

		public override bool ValidaCampos(ExcecaoValidator validador)
		{
			// An empty selection is the only failing case checked.
			if (GetIds().Length == 0)
			{
				validador.Valid = false;
				validador.Message = "Vínculo deve ser informado.";
				validador.SetControlToFocus(vinculoTextBox);
				return false;
			}
			return true;
		}
	}
}
