using System;

namespace WK
{
	/// <summary>
	/// Um dado não passou numa regra de consistência; a mensagem diz qual.
	/// </summary>
	public class WKConsistenciaException : WKException
	{
		public WKConsistenciaException(string message) : base(message)
		{
		}

		public WKConsistenciaException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
