using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ELDETEC.Radar.Windows.Relatorio
{
	/// <summary>A record in the checked list of a report's filter: its id and the text shown.</summary>
	public class ItemSelecaoRelatorio<TId>
	{
		public ItemSelecaoRelatorio(TId id, string texto)
		{
			Id = id;
			Texto = texto;
		}

		public TId Id { get; private set; }

		public string Texto { get; private set; }

		public override string ToString()
		{
			return Texto;
		}

		/// <summary>The ids of the items checked in the list.</summary>
		public static List<TId> Marcados(CheckedListBox lista)
		{
			return lista.CheckedItems.Cast<ItemSelecaoRelatorio<TId>>().Select(i => i.Id).ToList();
		}

		/// <summary>Checks the items of the ids (the others unchecked).</summary>
		public static void Marca(CheckedListBox lista, ICollection<TId> ids)
		{
			for (int i = 0; i < lista.Items.Count; i++)
				lista.SetItemChecked(i, ids != null && ids.Contains(((ItemSelecaoRelatorio<TId>)lista.Items[i]).Id));
		}
	}
}
