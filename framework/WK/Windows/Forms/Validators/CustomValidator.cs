using System;

namespace WK.Windows.Forms.Validators
{
	public delegate void CustomValidationEventHandler(object sender, CustomValidationEventArgs e);

	/// <summary>
	/// Starts valid; the handler sets IsValid = false and may give its own ErrorMessage.
	/// </summary>
	public class CustomValidationEventArgs : EventArgs
	{
		private bool isValid = true;

		public bool IsValid
		{
			get { return isValid; }
			set { isValid = value; }
		}

		public string ErrorMessage { get; set; }
	}

	/// <summary>
	/// Validates through the CustomValidation handlers, which receive the control to validate as sender.
	/// </summary>
	public class CustomValidator : BaseValidator
	{
		public event CustomValidationEventHandler CustomValidation;

		protected internal override bool Valida(out string mensagem)
		{
			mensagem = null;
			CustomValidationEventHandler handler = CustomValidation;
			if (!Enabled || handler == null)
			{
				return true;
			}

			CustomValidationEventArgs e = new CustomValidationEventArgs();
			handler((object)ControlToValidate ?? this, e);
			if (e.IsValid)
			{
				return true;
			}

			// A validator without a message of its own keeps the handler's, for the form to show.
			if (string.IsNullOrEmpty(ErrorMessage) && !string.IsNullOrEmpty(e.ErrorMessage))
			{
				ErrorMessage = e.ErrorMessage;
			}

			if (CustomMessage)
			{
				mensagem = e.ErrorMessage;
			}
			else
			{
				mensagem = string.IsNullOrEmpty(e.ErrorMessage) ? ErrorMessage : e.ErrorMessage;
			}
			return false;
		}
	}
}
