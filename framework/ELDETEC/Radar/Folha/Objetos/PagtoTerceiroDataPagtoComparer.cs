using System.Collections.Generic;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>Payments by payment date, then by id.</summary>
	public class PagtoTerceiroDataPagtoComparer : IComparer<PagtoTerceiro>
	{
		public int Compare(PagtoTerceiro x, PagtoTerceiro y)
		{
			int cmp = x.DataPagamento.CompareTo(y.DataPagamento);
			return cmp != 0 ? cmp : x.Id.CompareTo(y.Id);
		}
	}
}
