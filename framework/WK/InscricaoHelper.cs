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
	}
}
