using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// A window that edits data: it can bring any of its fields to the user.
	/// </summary>
	public class DataForm : BaseForm
	{
		/// <summary>
		/// Focuses the control, first showing the tab pages that hold it.
		/// </summary>
		public void SetFocusIn(Control control)
		{
			for (Control filho = control; filho != null && filho != this; filho = filho.Parent)
			{
				TabPage pagina = filho as TabPage;
				TabControl abas = pagina == null ? null : pagina.Parent as TabControl;
				if (abas != null)
					abas.SelectedTab = pagina;
			}
			control.Focus();
		}

		/// <summary>Focuses the first field of the form in tab order.</summary>
		public virtual void SetFocusInPrimeiroControle()
		{
			SelectNextControl(null, true, true, true, false);
		}
	}
}
