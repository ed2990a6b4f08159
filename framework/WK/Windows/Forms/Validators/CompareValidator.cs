namespace WK.Windows.Forms.Validators
{
	/// <summary>
	/// Fails while the control's text is empty or equals ValorComparacao (a list still on its
	/// "(Nenhum)" entry).
	/// </summary>
	public class CompareValidator : BaseValidator
	{
		public string ValorComparacao { get; set; }

		protected internal override bool Valida(out string mensagem)
		{
			mensagem = null;
			if (!Enabled || ControlToValidate == null)
				return true;
			string texto = TextoControle().Trim();
			if (texto.Length > 0 && texto != (ValorComparacao ?? string.Empty).Trim())
				return true;
			mensagem = ErrorMessage;
			return false;
		}
	}
}
