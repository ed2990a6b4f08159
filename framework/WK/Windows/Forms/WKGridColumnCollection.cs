/*
 * Holds a WKGrid's columns in display order; the constructors and AddRange append them in array
 * order.
 */
using System.Collections.ObjectModel;

namespace WK.Windows.Forms
{
	/// <summary>
	/// The columns of a WKGrid, in display order.
	/// </summary>
	public class WKGridColumnCollection : Collection<WKGridColumn>
	{
		public WKGridColumnCollection()
		{
		}

		public WKGridColumnCollection(params WKGridColumn[] colunas)
		{
			AddRange(colunas);
		}

		public void AddRange(WKGridColumn[] colunas)
		{
			foreach (WKGridColumn coluna in colunas)
			{
				Add(coluna);
			}
		}

		/// <summary>
		/// Counts from 0, unlike WKGridControl.GetColumnIndex, which counts from 1; gives -1 for a
		/// column not in the collection.
		/// </summary>
		public int GetColumnIndex(WKGridColumn coluna)
		{
			return IndexOf(coluna);
		}
	}
}
