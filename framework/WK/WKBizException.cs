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

		/// <summary>The message, with a detail for the user (the cause's own message).</summary>
		public WKBizException(string message, string detalhe, System.Exception innerException) : base(message, innerException)
		{
			Detalhe = detalhe;
		}

		/// <summary>The detail of the message (empty when none).</summary>
		public string Detalhe { get; private set; } = string.Empty;
	}
}
