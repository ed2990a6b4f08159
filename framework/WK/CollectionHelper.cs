using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace WK
{
	public static class CollectionHelper
	{
		/// <summary>
		/// A thread-safe view of the list: changes through it change the list.
		/// </summary>
		public static ArrayList GetSynchronizedList(ArrayList lista)
		{
			return ArrayList.Synchronized(lista);
		}

		/// <summary>
		/// Verdadeiro quando algum item procurado está na coleção.
		/// </summary>
		public static bool ContemGeneric<T>(this IEnumerable<T> procurados, IEnumerable<T> colecao)
		{
			if (procurados == null || colecao == null)
				return false;
			return procurados.Any(p => colecao.Contains(p));
		}

		/// <summary>Os itens pela chave; chaves repetidas ficam com o último item.</summary>
		public static Dictionary<TChave, T> MontaDictionary<TChave, T>(IEnumerable<T> itens, System.Func<T, TChave> chave)
		{
			Dictionary<TChave, T> dicionario = new Dictionary<TChave, T>();
			foreach (T item in itens)
				dicionario[chave(item)] = item;
			return dicionario;
		}
	}
}
