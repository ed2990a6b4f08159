using System.Collections;

namespace ELDETEC.Radar.Objetos.Comparers
{
	/// <summary>Orders calculations by key (competência, then number).</summary>
	public class CalculoCodigoComparer : IComparer
	{
		public int Compare(object x, object y)
		{
			return ((Calculo)x).Codigo.CompareTo(((Calculo)y).Codigo);
		}
	}
}
