using System.Collections.Generic;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Ordena os consumos de uma compensação de INSS pela competência, crescente.
	/// </summary>
	public class CmpINSSConsumoComparer : IComparer<CmpINSS.Consumo>
	{
		public int Compare(CmpINSS.Consumo x, CmpINSS.Consumo y)
		{
			return x.Competencia.CompareTo(y.Competencia);
		}
	}
}
