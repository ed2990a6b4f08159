namespace WK
{
	/// <summary>
	/// Uma ocorrência de um processo, guardada para ser mostrada ao usuário ao seu fim.
	/// </summary>
	public class OcorrenciaException : WKException
	{
		public OcorrenciaException(string message) : base(message)
		{
		}

		/// <summary>Ocorrência com o detalhe (o registro ou o motivo) à parte da mensagem.</summary>
		public OcorrenciaException(string message, string detalheMessage) : base(message)
		{
			DetalheMessage = detalheMessage;
		}

		/// <summary>Ocorrência com o detalhe e a exceção que a causou.</summary>
		public OcorrenciaException(string message, string detalheMessage, System.Exception innerException) : base(message, innerException)
		{
			DetalheMessage = detalheMessage;
		}

		public string DetalheMessage { get; private set; }
	}
}
