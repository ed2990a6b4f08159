using System.Collections.Generic;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Orders the histories of a salary range by competência.
	/// </summary>
	public class HistoricoFaixaSalarialComparer : IComparer<FaixaSalarial.HistoricoFaixa>
	{
		public int Compare(FaixaSalarial.HistoricoFaixa x, FaixaSalarial.HistoricoFaixa y)
		{
			return x.Competencia.CompareTo(y.Competencia);
		}
	}
}
