/*
 * Keeps a set of disabled tab indexes: EnableTab updates the set and the page's Enabled flag,
 * OnSelecting cancels selection of any index in the set, and OnDrawItem draws those tabs' text in
 * grey.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// A tab control whose tabs can be switched off (EnableTab): a disabled tab is drawn grey and
	/// cannot be selected.
	/// </summary>
	public class WKTabControl : TabControl
	{
		/// <summary>
		/// This holds indexes, not pages, so inserting or removing pages shifts which page counts
		/// as disabled.
		/// </summary>
		private readonly HashSet<int> desabilitadas = new HashSet<int>();

		public void EnableTab(int indice, bool habilitar)
		{
			if (habilitar)
				desabilitadas.Remove(indice);
			else
				desabilitadas.Add(indice);
			// An index past the last page is still recorded, so a page added later at that index
			// cannot be selected.
			if (indice < TabPages.Count)
				TabPages[indice].Enabled = habilitar;
			Invalidate();
		}

		/// <summary>Selects the first tab.</summary>
		public void SelectFirstTabPage()
		{
			if (TabPages.Count > 0)
				SelectedIndex = 0;
		}

		public void EnableTab(TabPage pagina, bool habilitar)
		{
			// A page not in the control gives -1, which OnSelecting never matches.
			EnableTab(TabPages.IndexOf(pagina), habilitar);
		}

		protected override void OnSelecting(TabControlCancelEventArgs e)
		{
			if (e.TabPageIndex >= 0 && desabilitadas.Contains(e.TabPageIndex))
				e.Cancel = true;
			base.OnSelecting(e);
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			if (e.Index >= 0 && e.Index < TabPages.Count)
			{
				Color cor = desabilitadas.Contains(e.Index) ? SystemColors.GrayText : SystemColors.ControlText;
				TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, e.Bounds, cor,
					TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
			}
			base.OnDrawItem(e);
		}
	}
}
