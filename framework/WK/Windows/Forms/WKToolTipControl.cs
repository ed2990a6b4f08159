using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>Shows a tool tip by the mouse in a form.</summary>
	public static class WKToolTipControl
	{
		/// <summary>Shows the text (none when empty or without a form); true when shown.</summary>
		public static bool ShowToolTip(ToolTip toolTip, Form form, string texto)
		{
			if (form == null || string.IsNullOrEmpty(texto))
				return false;
			System.Drawing.Point ponto = form.PointToClient(Cursor.Position);
			toolTip.Show(texto, form, ponto.X + 12, ponto.Y + 12, toolTip.AutoPopDelay);
			return true;
		}
	}
}
