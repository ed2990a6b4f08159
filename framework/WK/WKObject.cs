using System;

namespace WK
{
	/// <summary>
	/// Base dos objetos de negócio. Clone devolve uma cópia que pode ser editada sem alterar o
	/// original.
	/// </summary>
	[Serializable]
	public abstract class WKObject : ICloneable
	{
		public virtual object Clone()
		{
			return CloneObject();
		}

		/// <summary>A cópia que Clone devolve; as classes que copiam por construtor o sobrescrevem.</summary>
		protected virtual object CloneObject()
		{
			return MemberwiseClone();
		}
	}
}
