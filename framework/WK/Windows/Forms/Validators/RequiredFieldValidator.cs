namespace WK.Windows.Forms.Validators
{
	/// <summary>
	/// Fails when the control's text is empty or only blanks.
	/// </summary>
	public class RequiredFieldValidator : BaseValidator
	{
		protected internal override bool Valida(out string mensagem)
		{
			mensagem = null;
			if (!Enabled || ControlToValidate == null)
			{
				return true;
			}
			if (TextoControle().Trim().Length > 0)
			{
				return true;
			}
			mensagem = ErrorMessage;
			return false;
		}
	}
}
