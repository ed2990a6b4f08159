using System.Globalization;

namespace WK.Windows.Forms.Validators
{
	/// <summary>
	/// Fails when the control's text is not a number of NumericDataType or lies outside MinValue
	/// and MaxValue (texts as the user writes them, "0,01"; null: no limit). Float is read as Decimal.
	/// An empty text is left to a RequiredFieldValidator.
	/// </summary>
	public class NumericValidator : BaseValidator
	{
		public NumericDataType NumericDataType { get; set; }

		public string MinValue { get; set; }

		public string MaxValue { get; set; }

		protected internal override bool Valida(out string mensagem)
		{
			mensagem = null;
			if (!Enabled || ControlToValidate == null || TextoControle().Trim().Length == 0)
				return true;
			decimal valor;
			if (Converte(TextoControle(), out valor)
				&& (string.IsNullOrEmpty(MinValue) || valor >= Limite(MinValue))
				&& (string.IsNullOrEmpty(MaxValue) || valor <= Limite(MaxValue)))
				return true;
			mensagem = ErrorMessage;
			return false;
		}

		private bool Converte(string texto, out decimal valor)
		{
			NumberStyles estilo = NumericDataType == NumericDataType.Integer || NumericDataType == NumericDataType.Ushort || NumericDataType == NumericDataType.Unsigned ? NumberStyles.Integer
				: NumericDataType == NumericDataType.Currency ? NumberStyles.Currency : NumberStyles.Number;
			return decimal.TryParse(texto.Trim(), estilo, WKValorTextBox.Cultura, out valor)
				&& (NumericDataType != NumericDataType.Ushort || (valor >= ushort.MinValue && valor <= ushort.MaxValue))
				&& (NumericDataType != NumericDataType.Unsigned || valor >= 0);
		}

		private decimal Limite(string texto)
		{
			decimal limite;
			if (!decimal.TryParse(texto, NumberStyles.Number, WKValorTextBox.Cultura, out limite))
				throw new System.FormatException(string.Format("Limite inválido no validador: '{0}'.", texto));
			return limite;
		}
	}
}
