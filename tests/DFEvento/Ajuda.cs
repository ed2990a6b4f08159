using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;

namespace Tests.DFEvento
{
	/// <summary>
	/// Steps the DFEvento tests share: choosing an item's row, the texts of the list.
	/// </summary>
	internal static class Ajuda
	{
		/// <summary>Clicks the row of the item with that code.</summary>
		public static void Seleciona(Form janela, ushort codigo)
		{
			Apoio.Seleciona(janela, "wkGrid", r => ((Evento)r).Codigo == codigo);
		}

		/// <summary>The texts of the list's rows, cell by cell.</summary>
		public static List<string[]> Linhas(Form janela)
		{
			return Apoio.Grade(janela, "wkGrid").Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => (string)c.Value).ToArray()).ToList();
		}
	}
}
