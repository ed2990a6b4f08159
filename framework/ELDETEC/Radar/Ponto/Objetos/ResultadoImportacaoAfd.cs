using System.Collections.Generic;
using WK;

namespace ELDETEC.Radar.Ponto.Objetos
{
	/// <summary>The outcome of importing a REP's AFD punches: the counts and the occurrences.</summary>
	public class ResultadoImportacaoAfd
	{
		public ResultadoImportacaoAfd()
		{
			Ocorrencias = new List<OcorrenciaException>();
		}

		public bool OcorreuImportacao { get; set; }

		public int QtdMarcacoesImportadas { get; set; }

		/// <summary>Punches read but not imported (already there, or of a PIS without employee).</summary>
		public int QtdMarcacoesIgnoradas { get; set; }

		public List<OcorrenciaException> Ocorrencias { get; private set; }
	}
}
