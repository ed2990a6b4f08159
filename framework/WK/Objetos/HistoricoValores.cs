using System;
using System.Collections.Generic;
using System.Linq;

namespace WK.Objetos
{
	/// <summary>
	/// Os itens de um histórico, em ordem de data. Atual é o item em vigor hoje (o mais antigo,
	/// se todos forem futuros).
	/// </summary>
	[Serializable]
	public class HistoricoValores<T> : WKObject where T : HistoricoItem
	{
		private List<T> itens = new List<T>();

		public List<T> Itens
		{
			get { return itens; }
		}

		public bool TemValor
		{
			get { return itens.Count > 0; }
		}

		public T Atual
		{
			get
			{
				if (itens.Count == 0)
					return null;
				List<T> ordenados = itens.OrderBy(x => x.DataRegistro).ToList();
				T atual = ordenados.LastOrDefault(x => x.DataRegistro <= DateTime.Now);
				return atual ?? ordenados[0];
			}
		}

		/// <summary>
		/// Acrescenta o item; um item já existente na mesma data é substituído.
		/// </summary>
		public void AdicionaHistorico(T item)
		{
			if (item == null)
				return;
			itens.RemoveAll(x => x.DataRegistro == item.DataRegistro);
			itens.Add(item);
			itens.Sort((a, b) => a.DataRegistro.CompareTo(b.DataRegistro));
		}

		/// <summary>
		/// Troca os itens por cópias dos dados, para que as duas listas não se alterem uma à outra.
		/// </summary>
		public void SetHistoricos(IEnumerable<T> historicos)
		{
			List<T> novos = historicos == null ? new List<T>() : historicos.Select(x => (T)x.Clone()).ToList();
			itens.Clear();
			foreach (T item in novos)
				AdicionaHistorico(item);
		}

		public override object Clone()
		{
			HistoricoValores<T> copia = (HistoricoValores<T>)base.Clone();
			copia.itens = itens.Select(x => (T)x.Clone()).ToList();
			return copia;
		}
	}
}
