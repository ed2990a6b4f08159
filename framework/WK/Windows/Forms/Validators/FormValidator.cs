using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using ELDETEC.Radar;

namespace WK.Windows.Forms.Validators
{
	/// <summary>
	/// The validators of a form, run in the order they were added.
	/// </summary>
	public class ValidatorCollection : Collection<BaseValidator>
	{
		/// <summary>Removes the validators of the control.</summary>
		public void RemoveControl(System.Windows.Forms.Control control)
		{
			for (int i = Count - 1; i >= 0; i--)
				if (this[i].ControlToValidate == control)
					RemoveAt(i);
		}

		public void AddRange(BaseValidator[] validators)
		{
			foreach (BaseValidator validator in validators)
			{
				Add(validator);
			}
		}
	}

	/// <summary>
	/// Checks a form before saving: IsValid runs every validator in order; the first that fails
	/// shows its message, focuses its control and makes IsValid false.
	/// </summary>
	public class FormValidator : Component
	{
		private readonly ValidatorCollection validators = new ValidatorCollection();

		public ValidatorCollection Validators
		{
			get { return validators; }
		}

		/// <summary>The module whose name titles the messages (Nenhum: the form's title).</summary>
		public Modulo Modulo { get; set; }

		public bool IsValid
		{
			get
			{
				foreach (BaseValidator validator in validators)
				{
					string mensagem;
					if (!validator.Valida(out mensagem))
					{
						MostraErro(validator.ControlToValidate, mensagem);
						return false;
					}
				}
				return true;
			}
		}

		private void MostraErro(Control control, string mensagem)
		{
			Form form = control == null ? null : control.FindForm();
			if (!string.IsNullOrEmpty(mensagem))
			{
				string titulo = Modulo != Modulo.Nenhum ? Modulo.ToString().Replace('_', ' ')
					: (form != null ? form.Text : Application.ProductName);
				MessageBox.Show(form, mensagem, titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			if (control != null && control.CanFocus)
			{
				control.Focus();
				TextBoxBase textBox = control as TextBoxBase;
				if (textBox != null)
				{
					textBox.SelectAll();
				}
			}
		}
	}
}
