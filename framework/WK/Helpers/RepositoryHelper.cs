using System.Collections.Generic;

namespace WK.Helpers
{
	/// <summary>Helpers of the records read through a repository (a Biz).</summary>
	public static class RepositoryHelper
	{
		/// <summary>The record of the key kept in cache; read from the repository (and kept, when found) the first time.</summary>
		public static TValor ReadFromCache<TChave, TValor>(TChave chave, IRepository<TChave, TValor> repositorio, Dictionary<TChave, TValor> cache) where TValor : class
		{
			return AbstractHelper.ReadFromCache(chave, repositorio.Le, cache);
		}
	}
}
