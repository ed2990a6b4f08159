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
