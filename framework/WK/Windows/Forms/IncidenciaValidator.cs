using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// The result of checking the fields of an incidence editor: valid with no message unless a
	/// rule failed, and the control to put the focus on.
	/// </summary>
	public sealed class IncidenciaValidator
	{
		private Control controlFocus;

		public bool Valid { get; set; } = true;

		public string Message { get; set; } = string.Empty;

		public void SetControlToFocus(Control control)
		{
			controlFocus = control;
		}

		/// <summary>A failed check that named no control leaves the focus where it is.</summary>
		public void SetFocus()
		{
			if (controlFocus != null)
				controlFocus.Focus();
		}
	}
}
