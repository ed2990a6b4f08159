/*
 * Compares objects by one public instance property. The property is found once, on the type given,
 * so a wrong name fails in the constructor rather than in the middle of a sort.
 */
using System;
using System.Collections;
using System.Reflection;

namespace WK.Comparers
{
	/// <summary>Orders objects of a type by the value of one of their properties (null first).</summary>
	public class ReflectionComparer : IComparer
	{
		private readonly PropertyInfo propriedade;
		private readonly TipoOrdenacao ordenacao;

		public ReflectionComparer(Type tipo, string nomePropriedade, TipoOrdenacao ordenacao)
		{
			propriedade = tipo.GetProperty(nomePropriedade, BindingFlags.Public | BindingFlags.Instance);
			if (propriedade == null)
				throw new ArgumentException(string.Format("{0} não tem a propriedade {1}.", tipo.Name, nomePropriedade), "nomePropriedade");
			this.ordenacao = ordenacao;
		}

		public int Compare(object x, object y)
		{
			object a = x == null ? null : propriedade.GetValue(x, null);
			object b = y == null ? null : propriedade.GetValue(y, null);
			// Null objects and null values sort first, and Descendente moves them last. Other
			// values go through Comparer.Default, which needs them to implement IComparable.
			int resultado = a == null ? (b == null ? 0 : -1) : b == null ? 1 : Comparer.Default.Compare(a, b);
			return ordenacao == TipoOrdenacao.Descendente ? -resultado : resultado;
		}
	}
}
