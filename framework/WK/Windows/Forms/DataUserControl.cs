using System.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace WK.Windows.Forms
{
	/// <summary>
	/// A part of a data form that shows and reads the records of the form's editor: the editor's
	/// MostraRegistros and RecuperaRegistros are handed to OnMostraRegistros and OnRecuperaRegistros,
	/// and SetFormValidator adds the part's validators to the form's.
	/// </summary>
	public class DataUserControl : UserControl
	{
		/// <summary>A part without fields of its own shows nothing.</summary>
		public virtual void OnMostraRegistros(RegistroEventArgs e)
		{
		}

		/// <summary>A part without fields of its own reads nothing.</summary>
		public virtual void OnRecuperaRegistros(RegistroEventArgs e)
		{
		}

		/// <summary>A part without fields of its own adds no validators.</summary>
		public virtual void SetFormValidator(FormValidator formValidator)
		{
		}
	}
}
