using System;
using WK;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Item de uma tabela por valores: o valor vale na faixa de ValorInicial a ValorFinal; um
	/// limite 0 deixa a faixa aberta daquele lado.
	/// </summary>
	[Serializable]
	public class TabelaItemValores : WKObject, IComparable
	{
		public decimal ValorInicial { get; set; }

		public decimal ValorFinal { get; set; }

		public decimal Valor { get; set; }

		public TipoValor TipoValor { get; set; }

		/// <summary>
		/// Se a faixa cruza a de inicial a final (0 abre a ponta), contando as próprias pontas.
		/// </summary>
		internal bool Cruza(decimal inicial, decimal final)
		{
			return ValorInicial <= Final(final) && inicial <= Final(ValorFinal);
		}

		private static decimal Final(decimal valor)
		{
			return valor == 0 ? decimal.MaxValue : valor;
		}

		/// <summary>Ordena pelo início da faixa.</summary>
		public int CompareTo(object obj)
		{
			return ValorInicial.CompareTo(((TabelaItemValores)obj).ValorInicial);
		}
	}
}
