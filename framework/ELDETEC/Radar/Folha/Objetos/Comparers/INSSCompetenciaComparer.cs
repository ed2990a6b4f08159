using System.Collections;
using System.Windows.Forms;

namespace ELDETEC.Radar.Folha.Objetos.Comparers
{
	/// <summary>
	/// Orders INSS tables by competência, then by start date; a tree node is ordered by the table
	/// in its Tag.
	/// </summary>
	public class INSSCompetenciaComparer : IComparer
	{
		public int Compare(object x, object y)
		{
			INSS a = Tabela(x), b = Tabela(y);
			int ordem = a.Competencia.CompareTo(b.Competencia);
			return ordem != 0 ? ordem : a.Vigencia.CompareTo(b.Vigencia);
		}

		private static INSS Tabela(object item)
		{
			TreeNode node = item as TreeNode;
			return (INSS)(node != null ? node.Tag : item);
		}
	}
}
