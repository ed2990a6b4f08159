namespace WK.Windows.Forms.Validators
{
	/// <summary>
	/// Fails when the control's text is empty or only blanks, or is a code that no record has.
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
			// A code box counts as filled only when its code names a record of its list.
			F4TextBox codigo = ControlToValidate as F4TextBox;
			if (TextoControle().Trim().Length > 0 && (codigo == null || !codigo.CodigoDesconhecido))
			{
				return true;
			}
			mensagem = ErrorMessage;
			return false;
		}
	}
}
