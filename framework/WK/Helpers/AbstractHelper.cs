using System;
using System.Collections.Generic;

namespace WK.Helpers
{
	/// <summary>Helpers of the editors' caches.</summary>
	public static class AbstractHelper
	{
		/// <summary>The value of the key kept in cache; read with le (and kept, when found) the first time.</summary>
		public static TValor ReadFromCache<TChave, TValor>(TChave chave, Func<TChave, TValor> le, Dictionary<TChave, TValor> cache) where TValor : class
		{
			TValor valor;
			if (!cache.TryGetValue(chave, out valor))
			{
				valor = le(chave);
				if (valor != null)
					cache[chave] = valor;
			}
			return valor;
		}
	}
}
