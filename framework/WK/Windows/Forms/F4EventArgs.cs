using System;
using System.Collections;

namespace WK.Windows.Forms
{
	/// <summary>
	/// What an F4Form lists: the records (DataSource), the columns that show them (each column's
	/// MappingName a property of the record) and, when set, what its Incluir button starts to
	/// register a new record (ResponsavelInclusao). With SuportaHierarquia the list shows the
	/// records under a root named NomeRaizArvore.
	/// </summary>
	public class F4EventArgs : EventArgs
	{
		private readonly WKGridColumnCollection columns = new WKGridColumnCollection();

		public IEnumerable DataSource { get; set; }

		public WKGridColumnCollection Columns
		{
			get { return columns; }
		}

		public Action ResponsavelInclusao { get; set; }

		public bool SuportaHierarquia { get; set; }

		public string NomeRaizArvore { get; set; }
	}
}
