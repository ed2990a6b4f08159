using System.Collections.Generic;

namespace ELDETEC.Extensions
{
	/// <summary>Extensions of lists.</summary>
	public static class CollectionExtensions
	{
		/// <summary>Adds the item unless it is null.</summary>
		public static void AddIfNotNull<T>(this ICollection<T> lista, T item) where T : class
		{
			if (item != null)
				lista.Add(item);
		}
	}
}
