using System;

namespace WK.Importacao
{
	/// <summary>
	/// Erro de um registro ou do arquivo na importação.
	/// </summary>
	public class ImportacaoException : Exception
	{
		public ImportacaoException(string mensagem)
			: base(mensagem)
		{
		}
	}
}
