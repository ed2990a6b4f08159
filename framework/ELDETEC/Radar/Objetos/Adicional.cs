using System;
using System.Collections.Generic;
using System.Linq;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Regra de adicional da empresa: um valor (quantia, percentual ou pontos) que, quando não é
	/// uma quantia, incide sobre as bases de cálculo que o compõem.
	/// </summary>
	[Serializable]
	public class Adicional : WKObject
	{
		private List<BaseCalculoEvento> itensComposicaoValor = new List<BaseCalculoEvento>();

		public ushort Id { get; set; }

		/// <summary>The standard addition this one derives from (0: the company's own).</summary>
		public ushort IdPadrao { get; set; }

		/// <summary>O código que o usuário vê e digita.</summary>
		public ushort Codigo { get; set; }

		public string Descricao { get; set; } = string.Empty;

		public TipoAdicional TipoAdicional { get; set; }

		public decimal Valor { get; set; }

		public TipoValor TipoValor { get; set; }

		public BaseCalculoEvento[] GetItensComposicaoValor()
		{
			return itensComposicaoValor.ToArray();
		}

		public void LimpaItensComposicaoValor()
		{
			itensComposicaoValor.Clear();
		}

		public void AdicionaItensComposicaoValor(IEnumerable<BaseCalculoEvento> itens)
		{
			itensComposicaoValor.AddRange(itens);
		}

		public override object Clone()
		{
			Adicional copia = (Adicional)base.Clone();
			copia.itensComposicaoValor = itensComposicaoValor.Select(i => (BaseCalculoEvento)i.Clone()).ToList();
			return copia;
		}
	}
}
