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
	}
}
