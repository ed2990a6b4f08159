using System.Collections.Generic;

namespace WK
{
	/// <summary>
	/// As ocorrências de um processo de um tipo próprio (com os dados que as colunas mostram), na
	/// ordem em que aconteceram.
	/// </summary>
	public class OcorrenciaCollection<T> : List<T> where T : OcorrenciaException
	{
		public OcorrenciaCollection()
		{
		}

		public OcorrenciaCollection(IEnumerable<T> ocorrencias)
			: base(ocorrencias)
		{
		}
	}
}
