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
		public static ArrayList GetSynchronizedList(this ArrayList lista)
		{
			return ArrayList.Synchronized(lista);
		}

		/// <summary>
		/// Verdadeiro quando as listas têm os mesmos itens (Equals de cada um) na mesma ordem.
		/// </summary>
		public static bool Equals(IList lista, IList outra)
		{
			if (lista == null || outra == null)
				return lista == outra;
			return lista.Count == outra.Count && lista.Cast<object>().SequenceEqual(outra.Cast<object>());
		}

		/// <summary>
		/// Uma lista nova com uma cópia (Clone) de cada item; itens que não se copiam entram como estão.
		/// </summary>
		public static ArrayList CloneList(IEnumerable lista)
		{
			ArrayList copia = new ArrayList();
			foreach (object item in lista)
			{
				System.ICloneable clonavel = item as System.ICloneable;
				copia.Add(clonavel != null ? clonavel.Clone() : item);
			}
			return copia;
		}

		/// <summary>
		/// Como CloneList, numa lista do mesmo tipo: cada item copiado (Clone) quando se copia.
		/// </summary>
		public static List<T> CloneGenericList<T>(this IEnumerable<T> lista)
		{
			return lista == null ? new List<T>() : lista.Select(item => item is System.ICloneable ? (T)((System.ICloneable)item).Clone() : item).ToList();
		}

		/// <summary>
		/// Verdadeiro quando algum item procurado está na coleção.
		/// </summary>
		/// <summary>
		/// Põe os itens na lista a partir do índice: em lugar dos que lá estão com substitui, senão
		/// antes deles (no fim com um índice fora da lista).
		/// </summary>
		public static void InsertItens<T>(int indice, T[] itens, List<T> lista, bool substitui)
		{
			for (int i = 0; i < itens.Length; i++)
			{
				int posicao = indice < 0 ? lista.Count : indice + i;
				if (substitui && posicao < lista.Count)
					lista[posicao] = itens[i];
				else if (posicao <= lista.Count)
					lista.Insert(posicao, itens[i]);
				else
					lista.Add(itens[i]);
			}
		}

		/// <summary>Verdadeiro quando o valor está na coleção.</summary>
		public static bool ContemGeneric<T>(this IEnumerable<T> colecao, T valor)
		{
			return colecao != null && colecao.Contains(valor);
		}

		public static bool ContemGeneric<T>(this IEnumerable<T> procurados, IEnumerable<T> colecao)
		{
			if (procurados == null || colecao == null)
				return false;
			return procurados.Any(p => colecao.Contains(p));
		}

		/// <summary>Os itens pela chave; chaves repetidas ficam com o último item.</summary>
		/// <summary>Whether any of the values procurados is in the collection.</summary>
		public static bool Contem<T>(IEnumerable<T> colecao, IEnumerable<T> procurados)
		{
			return procurados != null && colecao != null && procurados.Any(v => colecao.Contains(v));
		}

				public static Dictionary<TChave, T> MontaDictionary<TChave, T>(this IEnumerable<T> itens, System.Func<T, TChave> chave)
		{
			Dictionary<TChave, T> dicionario = new Dictionary<TChave, T>();
			foreach (T item in itens)
				dicionario[chave(item)] = item;
			return dicionario;
		}
	}
}
