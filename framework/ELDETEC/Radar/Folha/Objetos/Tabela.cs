using System;
using System.Collections;
using System.Linq;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Tabela de valores da folha: conforme o TipoTabela, seus itens são faixas de períodos
	/// (TabelaItemPeriodo) ou faixas de valores (TabelaItemValores), cada uma com o seu valor.
	/// </summary>
	[Serializable]
	public class Tabela : WKObject
	{
		private ArrayList itens = new ArrayList();

		public ushort Id { get; set; }

		public string Nome { get; set; } = string.Empty;

		public DateTime Validade { get; set; }

		public TipoTabela TipoTabela { get; set; }

		/// <summary>Os itens, na ordem da tabela.</summary>
		public object[] BuscaItensTabela()
		{
			return itens.ToArray();
		}

		/// <summary>O item na posição, ou null fora da tabela.</summary>
		public object BuscaItensTabela(int indice)
		{
			return indice >= 0 && indice < itens.Count ? itens[indice] : null;
		}

		public void AdicionaItemTabela(object item)
		{
			itens.Add(item);
		}

		/// <summary>Põe o item na posição (no fim, quando ela passa do último).</summary>
		public void AdicionaItemTabela(int indice, object item)
		{
			itens.Insert(Math.Min(indice, itens.Count), item);
		}

		public void RemoveItem(object item)
		{
			itens.Remove(item);
		}

		public void RemoveItens()
		{
			itens.Clear();
		}

		/// <summary>Quantos itens são do tipo: períodos para Periodo, faixas de valores para Valor.</summary>
		public int QuantidadeItens(TipoTabela tipo)
		{
			int quantidade = 0;
			foreach (object item in itens)
			{
				if ((tipo == TipoTabela.Periodo && item is TabelaItemPeriodo) || (tipo == TipoTabela.Valor && item is TabelaItemValores))
					quantidade++;
			}
			return quantidade;
		}

		/// <summary>Se algum período da tabela cruza o de inicio a fim.</summary>
		public bool Contains(DateTime inicio, DateTime fim)
		{
			return itens.OfType<TabelaItemPeriodo>().Any(p => p.Cruza(inicio, fim));
		}

		/// <summary>Se alguma faixa de valores da tabela cruza a de inicial a final.</summary>
		public bool Contains(decimal inicial, decimal final)
		{
			return itens.OfType<TabelaItemValores>().Any(f => f.Cruza(inicial, final));
		}

		/// <summary>Ordena os itens pelo início de cada faixa.</summary>
		public void Sort()
		{
			itens.Sort();
		}

		/// <summary>A cópia tem seus próprios itens, para que editá-la não altere a original.</summary>
		public override object Clone()
		{
			Tabela copia = (Tabela)base.Clone();
			copia.itens = new ArrayList();
			foreach (WKObject item in itens)
				copia.itens.Add(item.Clone());
			return copia;
		}
	}
}
