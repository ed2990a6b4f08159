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

		/// <summary>The data form that hosts the part (its message boxes), or null outside one.</summary>
		public DataForm DataForm
		{
			get { return FindForm() as DataForm; }
		}

		/// <summary>
		/// Empties the part's own fields; returns whether they may be emptied. A part without
		/// fields of its own has none to empty.
		/// </summary>
		protected virtual bool OnLimpaCampos()
		{
			return true;
		}

		/// <summary>Whether the part's own fields hold valid values; a part without checks of its own accepts them.</summary>
		protected virtual bool OnControleValido()
		{
			return true;
		}

		/// <summary>Whether the part's own fields hold valid values (OnControleValido), for the window that hosts it.</summary>
		public bool ValidaControle()
		{
			return OnControleValido();
		}

		/// <summary>Limpar of the hosting form: the part empties its own fields (OnLimpaCampos).</summary>
		public bool LimpaCampos()
		{
			return OnLimpaCampos();
		}

		/// <summary>
		/// Lets the user change (habilitar) or only see the items of the part's item editors; a
		/// part without item editors has none to switch.
		/// </summary>
		public virtual void HabilitarItensEditors(bool habilitar)
		{
		}

		/// <summary>A part without fields of its own adds no validators.</summary>
		public virtual void SetFormValidator(FormValidator formValidator)
		{
		}

		/// <summary>
		/// Binds the part's own fields to the properties of the records of the form's binder
		/// (sourceType names the binder); a part without fields of its own binds none.
		/// </summary>
		public virtual void SetDataBinder(FormDataBinder formDataBinder, string sourceType)
		{
		}
	}
}
