using System.Collections.Generic;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>Payments by issue date, then by id.</summary>
	public class PagtoTerceiroDataEmissaoComparer : IComparer<PagtoTerceiro>
	{
		public int Compare(PagtoTerceiro x, PagtoTerceiro y)
		{
			int cmp = x.DataEmissao.CompareTo(y.DataEmissao);
			return cmp != 0 ? cmp : x.Id.CompareTo(y.Id);
		}
	}
}
