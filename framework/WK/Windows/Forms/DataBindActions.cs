using System;

namespace WK.Windows.Forms
{
	/// <summary>
	/// What FormDataBinder does with a control.
	/// </summary>
	[Flags]
	public enum DataBindActions
	{
		/// <summary>The control shows (Mostra) and gives back (Recupera) its BindProperty.</summary>
		DataSource = 1,
		/// <summary>Text that does not convert to the property's type stops Recupera with a message.</summary>
		FormValidate = 2
	}
}
