namespace WK
{
	/// <summary>The numbers of personal and company registrations as they are written.</summary>
	public static class InscricaoHelper
	{
		/// <summary>The CPF with its dots and dash: 12345678909 gives "123.456.789-09".</summary>
		public static string FormataCPF(ulong cpf)
		{
			string digitos = cpf.ToString().PadLeft(11, '0');
			return string.Format("{0}.{1}.{2}-{3}", digitos.Substring(0, 3), digitos.Substring(3, 3), digitos.Substring(6, 3), digitos.Substring(9, 2));
		}

		/// <summary>Whether the CPF (with or without its dots) has 11 digits, not all alike, and its two check digits.</summary>
		public static bool EhCPFValido(string cpf)
		{
			string d = StringHelper.OnlyNumbers(cpf);
			if (d.Length != 11 || new string(d[0], 11) == d)
				return false;
			for (int n = 9; n <= 10; n++)
			{
				int soma = 0;
				for (int i = 0; i < n; i++)
					soma += (d[i] - '0') * (n + 1 - i);
				int resto = soma % 11;
				if ((resto < 2 ? 0 : 11 - resto) != d[n] - '0')
					return false;
			}
			return true;
		}

		/// <summary>Whether the CNPJ has no digit other than zero (not given).</summary>
		public static bool EhCNPJZerado(string cnpj)
		{
			return StringHelper.OnlyNumbers(cnpj).Trim('0').Length == 0;
		}

		/// <summary>Whether the CNPJ (with or without its punctuation) has 14 digits and its two check digits.</summary>
		public static bool EhCNPJValido(string cnpj)
		{
			string d = StringHelper.OnlyNumbers(cnpj);
			if (d.Length != 14 || new string(d[0], 14) == d)
				return false;
			int[] pesos = { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
			for (int n = 12; n <= 13; n++)
			{
				int soma = 0;
				for (int i = 0; i < n; i++)
					soma += (d[i] - '0') * pesos[i + 13 - n];
				int resto = soma % 11;
				if ((resto < 2 ? 0 : 11 - resto) != d[n] - '0')
					return false;
			}
			return true;
		}
	}
}
