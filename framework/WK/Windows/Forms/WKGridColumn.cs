using System.ComponentModel;

namespace WK.Windows.Forms
{
	/// <summary>
	/// A column of a WKGrid: its heading (Text), the record property it shows (MappingName; null
	/// leaves the text to the grid's LoadCellStyle handler) and its starting width and visibility.
	/// The user may hide or show it through "Configurar Lista" and resize it.
	/// </summary>
	public class WKGridColumn : Component
	{
		private int defaultWidth = 100;
		private bool defaultVisible = true;

		public WKGridColumn()
		{
		}

		/// <summary>A column with the heading and width given, whose texts the grid's LoadCellStyle sets.</summary>
		public WKGridColumn(string text, int defaultWidth)
		{
			Text = text;
			DefaultWidth = defaultWidth;
		}

		public WKGridColumn(string text, int defaultWidth, string mappingName)
			: this(text, defaultWidth)
		{
			MappingName = mappingName;
		}

		public WKGridColumn(string text, int defaultWidth, Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment alinhamento, string mappingName)
			: this(text, defaultWidth, mappingName)
		{
			HorizontalAlignment = alinhamento;
		}

		public string Text { get; set; }

		/// <summary>The column keeps its place (the user does not move it).</summary>
		public bool FixedPosition { get; set; }

		public string MappingName { get; set; }

		/// <summary>How the column's texts are ordered when the list is sorted by it (null: as texts).</summary>
		public System.Collections.IComparer Comparer { get; set; }

		/// <summary>Where the column's texts sit across their cells.</summary>
		public Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment HorizontalAlignment { get; set; }

		public int DefaultWidth
		{
			get { return defaultWidth; }
			set
			{
				defaultWidth = value;
				Width = value;
			}
		}

		/// <summary>The narrowest the user may make the column (0: the grid's own minimum).</summary>
		public int MinimumWidth { get; set; }

		/// <summary>The widest the user may make the column (0: no limit; a look only).</summary>
		public int MaximumWidth { get; set; }

		public bool DefaultVisible
		{
			get { return defaultVisible; }
			set
			{
				defaultVisible = value;
				Visible = value;
			}
		}

		/// <summary>The column is kept hidden by the program (SetColHidden hides it).</summary>
		public bool AlwaysInvisible { get; set; }

		// Current state, changed by the user.
		internal int Width = 100;

		internal bool Visible = true;
	}
}
