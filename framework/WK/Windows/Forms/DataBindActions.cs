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
		FormValidate = 2,
		/// <summary>Same as DataSource (the name the designer code of some forms uses).</summary>
		Append = DataSource,
		/// <summary>Marks a control that the form itself empties when it rebinds it; the binder treats it like any other.</summary>
		Clear = 4,
		/// <summary>DataSource and FormValidate.</summary>
		All = DataSource | FormValidate,
		/// <summary>Same as All.</summary>
		Todas = All,
		/// <summary>Shown and given back both when including and when changing a record (same as DataSource).</summary>
		InsertAndUpdate = DataSource,
		/// <summary>The designer's default: shown and given back (same as DataSource).</summary>
		Padrao = DataSource,
		/// <summary>Shown by Mostra (same as DataSource).</summary>
		Mostra = DataSource,
		/// <summary>Given back by Recupera (same as DataSource).</summary>
		Recupera = DataSource,
		Show = DataSource,
		/// <summary>Shown and given back (same as DataSource).</summary>
		RetrieveOnLeave = DataSource,
		Default = DataSource,
		Enable = DataSource
	}
}
