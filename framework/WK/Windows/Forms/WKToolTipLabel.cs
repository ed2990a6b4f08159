using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// A label for descriptions that may not fit: a text too long is cut with "..." and the whole
	/// text shows as its tool tip.
	/// </summary>
	public class WKToolTipLabel : Label
	{
		private readonly ToolTip toolTip;

		/// <summary>The text is kept on one line (cut with an ellipsis when longer than the label).</summary>
		public bool LinhaSimples
		{
			get { return AutoEllipsis; }
			set { AutoEllipsis = value; }
		}

		public WKToolTipLabel()
			: this(null)
		{
		}

		public WKToolTipLabel(IContainer container)
		{
			if (container != null)
			{
				container.Add(this);
			}
			toolTip = new ToolTip();
			AutoEllipsis = true;
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			toolTip.SetToolTip(this, Text);
			// A label drawn lower than its font (13 pixels in the designers, Mono's font is taller) shows no text.
			if (!AutoSize && Height < PreferredHeight)
				Height = PreferredHeight;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				toolTip.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
