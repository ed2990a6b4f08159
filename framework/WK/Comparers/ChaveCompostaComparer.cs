/*
 * Compares objects by the ChaveComposta held in a public instance property of the name given.
 * Chave looks the property up on each object's runtime type at every comparison, so objects of
 * different types can share one sort if each has that property.
 */
using System;
using System.Collections;
using System.Reflection;

namespace WK.Comparers
{
	/// <summary>Orders objects by a key (ChaveComposta: month, then id) they hold in a property of the name given.</summary>
	public class ChaveCompostaComparer : IComparer
	{
		private readonly string nomePropriedade;
		private readonly TipoOrdenacao ordenacao;

		public ChaveCompostaComparer(string nomePropriedade, TipoOrdenacao ordenacao)
		{
			this.nomePropriedade = nomePropriedade;
			this.ordenacao = ordenacao;
		}

		public int Compare(object x, object y)
		{
			ChaveComposta a = Chave(x);
			ChaveComposta b = Chave(y);
			// A null object, or a property value that is not a ChaveComposta, sorts before every
			// key, and two such values are equal. Descendente negates the result, which moves them
			// to the end.
			int resultado = a == null ? (b == null ? 0 : -1) : b == null ? 1 : a.CompareTo(b);
			return ordenacao == TipoOrdenacao.Descendente ? -resultado : resultado;
		}

		private ChaveComposta Chave(object objeto)
		{
			if (objeto == null)
				return null;
			PropertyInfo propriedade = objeto.GetType().GetProperty(nomePropriedade, BindingFlags.Public | BindingFlags.Instance);
			if (propriedade == null)
				throw new ArgumentException(string.Format("{0} não tem a propriedade {1}.", objeto.GetType().Name, nomePropriedade));
			return propriedade.GetValue(objeto, null) as ChaveComposta;
		}
	}
}
