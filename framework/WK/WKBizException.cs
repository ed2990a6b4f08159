namespace WK
{
	/// <summary>
	/// Uma regra de negócio impediu a operação; a mensagem diz ao usuário o motivo.
	/// </summary>
	public class WKBizException : WKException
	{
		public WKBizException(string message) : base(message)
		{
		}

		public WKBizException(string message, System.Exception innerException) : base(message, innerException)
		{
		}
	}
}
