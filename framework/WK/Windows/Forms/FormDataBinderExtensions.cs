using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// The binding of a control set from the control's side, as designer code writes it
	/// (control.SetBindActions(binder, ...)): the same as the binder's own methods.
	/// </summary>
	public static class FormDataBinderExtensions
	{
		public static void SetBindActions(this Control control, FormDataBinder binder, DataBindActions acoes)
		{
			binder.SetBindActions(control, acoes);
		}

		public static void SetBindFormat(this Control control, FormDataBinder binder, DataBindFormat formato)
		{
			binder.SetBindFormat(control, formato);
		}

		public static void SetBindProperty(this Control control, FormDataBinder binder, string propriedade)
		{
			binder.SetBindProperty(control, propriedade);
		}
	}
}
