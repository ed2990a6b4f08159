using System;

namespace WK.Windows.Forms
{
	/// <summary>
	/// The answers of a MultiOptionMessageBox, which are also its sets of buttons: YesNo shows Sim
	/// and Não, YesCancelAll adds Sim para todos and Cancelar (for a batch of records).
	/// </summary>
	[Flags]
	public enum MultiOptionDialogResult
	{
		None = 0,
		Yes = 1,
		No = 2,
		YesToAll = 4,
		Cancel = 8,
		YesNo = Yes | No,
		YesCancelAll = Yes | YesToAll | No | Cancel
	}
}
