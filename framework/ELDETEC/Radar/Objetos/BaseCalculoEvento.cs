using System;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Uma parcela da base de cálculo: o que entra (com a rubrica, quando a base é uma rubrica) e
	/// se soma ou subtrai.
	/// </summary>
	[Serializable]
	public class BaseCalculoEvento : WKObject
	{
		public TipoBaseEvento TipoBaseEvento { get; set; }

		public TipoOperacao TipoOperacao { get; set; }

		/// <summary>A rubrica que compõe a base, quando TipoBaseEvento é Rubrica.</summary>
		public ushort IdEvento { get; set; }

		/// <summary>Which value of the pay item (IdEvento) the base takes.</summary>
		public TipoValorEvento TipoValorEvento { get; set; }

		/// <summary>The base is a pay item (IdEvento).</summary>
		public bool EhEventoBase
		{
			get { return TipoBaseEvento == TipoBaseEvento.EVENTO; }
		}

		public BaseCalculoEvento()
		{
		}

		public BaseCalculoEvento(BaseCalculoEvento outra)
		{
			TipoBaseEvento = outra.TipoBaseEvento;
			TipoOperacao = outra.TipoOperacao;
			IdEvento = outra.IdEvento;
			TipoValorEvento = outra.TipoValorEvento;
		}

		/// <summary>Two parts of a base are equal when they take the same value of the same thing the same way.</summary>
		public override bool Equals(object obj)
		{
			BaseCalculoEvento outra = obj as BaseCalculoEvento;
			return outra != null && outra.TipoBaseEvento == TipoBaseEvento && outra.IdEvento == IdEvento
				&& outra.TipoOperacao == TipoOperacao && outra.TipoValorEvento == TipoValorEvento;
		}

		public override int GetHashCode()
		{
			return ((int)TipoBaseEvento * 397) ^ IdEvento;
		}
	}
}
