using System.Collections.Generic;

namespace WK
{
	/// <summary>
	/// As ocorrências de um processo, na ordem em que aconteceram.
	/// </summary>
	public class OcorrenciaCollection : List<OcorrenciaException>
	{
	}
}
