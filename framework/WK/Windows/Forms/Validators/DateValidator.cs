using System;

namespace WK.Windows.Forms.Validators
{
	/// <summary>
	/// Fails when the date of ControlToValidate (a DataTextBox) does not compare as TipoComparacao
	/// says with the date of ControlToCompare (else with CompareDate). An empty date is left to a
	/// RequiredFieldValidator.
	/// </summary>
	public class DateValidator : BaseValidator
	{
		public DateTime CompareDate { get; set; }

		public DataTextBox ControlToCompare { get; set; }

		public TipoComparacao TipoComparacao { get; set; }

		protected internal override bool Valida(out string mensagem)
		{
			mensagem = null;
			DataTextBox controle = ControlToValidate as DataTextBox;
			if (!Enabled || controle == null || controle.Data == DateTime.MinValue)
				return true;
			DateTime outra = ControlToCompare != null ? ControlToCompare.Data : CompareDate;
			if (TipoComparacao == TipoComparacao.Inferior ? outra == DateTime.MinValue || controle.Data < outra
				: TipoComparacao == TipoComparacao.MenorOuIgual || TipoComparacao == TipoComparacao.MaiorOuIgual
				|| TipoComparacao == TipoComparacao.ValorControleComparacaoMaiorQue ? outra <= controle.Data : controle.Data > outra)
				return true;
			mensagem = ErrorMessage;
			return false;
		}
	}
}
