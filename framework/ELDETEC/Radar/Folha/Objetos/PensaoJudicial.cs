using System;
using System.Collections.Generic;
using WK.Objetos;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// An alimony a dependant receives: the pay items whose values make it up in the month, in the
	/// vacation and in the 13th salary, the payee's address and how it is paid.
	/// </summary>
	[Serializable]
	public class PensaoJudicial
	{
		public PensaoJudicial()
		{
		}

		public PensaoJudicial(PensaoJudicial pensao)
		{
			ItensComposicaoValorMensal = pensao.ItensComposicaoValorMensal.ConvertAll(Copia);
			ItensComposicaoValorFerias = pensao.ItensComposicaoValorFerias.ConvertAll(Copia);
			ItensComposicaoValor13 = pensao.ItensComposicaoValor13.ConvertAll(Copia);
			Endereco = pensao.Endereco;
			IdFormaPagamento = pensao.IdFormaPagamento;
			CodigoBanco = pensao.CodigoBanco;
		}

		private static ComposicaoValorCalculo Copia(ComposicaoValorCalculo item)
		{
			return new ComposicaoValorCalculo { IdEvento = item.IdEvento, Percentual = item.Percentual };
		}

		public List<ComposicaoValorCalculo> ItensComposicaoValorMensal { get; set; } = new List<ComposicaoValorCalculo>();

		public List<ComposicaoValorCalculo> ItensComposicaoValorFerias { get; set; } = new List<ComposicaoValorCalculo>();

		public List<ComposicaoValorCalculo> ItensComposicaoValor13 { get; set; } = new List<ComposicaoValorCalculo>();

		public Endereco Endereco { get; set; } = new Endereco();

		public ushort IdFormaPagamento { get; set; }

		public ushort CodigoBanco { get; set; }

		public ComposicaoValorCalculo[] GetItensComposicaoValorMensal()
		{
			return ItensComposicaoValorMensal.ToArray();
		}

		public ComposicaoValorCalculo[] GetItensComposicaoValorFerias()
		{
			return ItensComposicaoValorFerias.ToArray();
		}

		public ComposicaoValorCalculo[] GetItensComposicaoValor13()
		{
			return ItensComposicaoValor13.ToArray();
		}
	}
}
