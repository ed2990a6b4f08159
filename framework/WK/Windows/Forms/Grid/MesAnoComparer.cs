using System.Collections;

namespace WK.Windows.Forms.Grid
{
	/// <summary>Compares a grid column's texts "MM/yyyy" as months (an empty or other text first).</summary>
	public class MesAnoComparer : IComparer
	{
		public int Compare(object x, object y)
		{
			return Conversao.ParaMesAno(System.Convert.ToString(x)).CompareTo(Conversao.ParaMesAno(System.Convert.ToString(y)));
		}
	}
}
