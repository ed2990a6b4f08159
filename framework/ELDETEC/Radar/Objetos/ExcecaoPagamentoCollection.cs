using System;
using System.Collections.Generic;
using System.Linq;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// The payment exceptions of a calculation. One id may be in one exception of a kind only.
	/// </summary>
	[Serializable]
	public class ExcecaoPagamentoCollection : List<ExcecaoPagamento>
	{
		public ExcecaoPagamentoCollection()
		{
		}

		/// <summary>A copy of the list and of each of its exceptions.</summary>
		public ExcecaoPagamentoCollection(IEnumerable<ExcecaoPagamento> excecoes)
			: base(excecoes.Select(x => x.Copia()))
		{
		}

		public ExcecaoPagamento GetExcecao(int indice)
		{
			return this[indice];
		}

		public ExcecaoPagamento[] GetExcecoes()
		{
			return ToArray();
		}

		public void AdicionaExcecao(ExcecaoPagamento excecao)
		{
			VerificaRepetidos(excecao, -1);
			Add(excecao);
		}

		public void AtualizaExcecao(int indice, ExcecaoPagamento excecao)
		{
			VerificaRepetidos(excecao, indice);
			this[indice] = excecao;
		}

		public void RemoveExcecao(int indice)
		{
			RemoveAt(indice);
		}

		private void VerificaRepetidos(ExcecaoPagamento excecao, int indiceIgnorado)
		{
			for (int i = 0; i < Count; i++)
			{
				if (i != indiceIgnorado && this[i].TipoExcecao == excecao.TipoExcecao && this[i].GetIds().Intersect(excecao.GetIds()).Any())
					throw new WKConsistenciaException(String.Format("Já existe exceção de {0} para os itens informados.", EnumHelper.GetDescricao(excecao.TipoExcecao)));
			}
		}
	}
}
