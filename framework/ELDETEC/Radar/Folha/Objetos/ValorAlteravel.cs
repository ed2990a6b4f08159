using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Um valor que o programa sugere e o usuário pode mudar: Alterado diz que o valor (Vlr) é o
	/// digitado e não a sugestão.
	/// </summary>
	[Serializable]
	public class ValorAlteravel
	{
		public ValorAlteravel()
		{
		}

		public ValorAlteravel(ValorAlteravel origem)
		{
			Vlr = origem.Vlr;
			Alterado = origem.Alterado;
		}

		/// <summary>A value with its marks: changed from the suggestion (Alterado), typed by the user (Informado).</summary>
		public ValorAlteravel(decimal vlr, bool alterado, bool informado)
		{
			Vlr = vlr;
			Alterado = alterado;
			Informado = informado;
		}

		public decimal Vlr { get; set; }

		/// <summary>The user typed the value (FPPag); whether it differs from the suggestion is Alterado.</summary>
		public bool Informado { get; set; }

		public bool Alterado { get; set; }

		/// <summary>The value's text (a box bound to the value itself shows it).</summary>
		public override string ToString()
		{
			return Vlr.ToString(System.Globalization.CultureInfo.CurrentCulture);
		}

		/// <summary>A value typed in a box bound to the value itself (not marked).</summary>
		public static ValorAlteravel Parse(string texto)
		{
			return new ValorAlteravel { Vlr = string.IsNullOrWhiteSpace(texto) ? 0m : decimal.Parse(texto, System.Globalization.CultureInfo.CurrentCulture) };
		}
	}
}
