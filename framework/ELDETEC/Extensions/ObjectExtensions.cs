using System;
using System.Linq;

namespace ELDETEC.Extensions
{
	/// <summary>Extensions of any value.</summary>
	public static class ObjectExtensions
	{
		/// <summary>Whether the value is one of valores.</summary>
		public static bool IsIn<T>(this T valor, params T[] valores)
		{
			return valores.Contains(valor);
		}
	}
}
