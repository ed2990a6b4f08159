/*
 * Edits one payment exception as a set of TipoCategoriaeSocial values. Every enum value is listed
 * in a check list, and AdicionaIds and GetIds convert between checked items and their numeric ids.
 * ValidaCampos fails, with a message and focus on the list, when nothing is checked.
 */
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;

namespace FPCalc
{
	/// <summary>Payment exception by eSocial category: the categories checked.</summary>
	public class ExcecaoCategoriaeSocialUserControl : ExcecaoBaseUserControl
	{
		private readonly CheckedListBox categoriasListBox = new CheckedListBox();

		public ExcecaoCategoriaeSocialUserControl()
		{
			Label label = new Label() { Text = "Categoria:", AutoSize = true, Location = new System.Drawing.Point(5, 5) };
			categoriasListBox.SetBounds(70, 1, 280, 60);
			categoriasListBox.CheckOnClick = true;
			foreach (TipoCategoriaeSocial tipo in System.Enum.GetValues(typeof(TipoCategoriaeSocial)))
				categoriasListBox.Items.Add(tipo);
			// Only the display text is formatted, as the numeric value, a dash and the
			// description. The item stays the enum value, which is what the casts in AdicionaIds
			// and GetIds rely on.
			categoriasListBox.Format += (s, e) => e.Value = string.Format("{0} - {1}", (int)(TipoCategoriaeSocial)e.ListItem, WK.EnumHelper.GetDescricao((TipoCategoriaeSocial)e.ListItem));
			Controls.AddRange(new Control[] { label, categoriasListBox });
			Height = 62;
		}

		public override TipoExcecaoPagamento GetTipoExcecao()
		{
			return TipoExcecaoPagamento.CategoriaeSocial;
		}

		public override void AdicionaIds(ushort[] ids)
		{
			// Every item is set, so items missing from ids are unchecked. Ids that match no enum
			// value are ignored.
			for (int i = 0; i < categoriasListBox.Items.Count; i++)
				categoriasListBox.SetItemChecked(i, ids.Contains((ushort)(TipoCategoriaeSocial)categoriasListBox.Items[i]));
		}

		public override ushort[] GetIds()
		{
			return categoriasListBox.CheckedItems.Cast<TipoCategoriaeSocial>().Select(t => (ushort)t).ToArray();
		}

		public override bool ValidaCampos(ExcecaoValidator validador)
		{
			if (GetIds().Length == 0)
			{
				validador.Valid = false;
				validador.Message = "Categoria deve ser informada.";
				validador.SetControlToFocus(categoriasListBox);
				return false;
			}
			return true;
		}
	}
}
