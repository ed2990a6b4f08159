using System;

namespace WK
{
	/// <summary>
	/// Erro do framework com mensagem para o usuário.
	/// </summary>
	public class WKException : ApplicationException
	{
		public WKException(string message) : base(message)
		{
		}

		public WKException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
