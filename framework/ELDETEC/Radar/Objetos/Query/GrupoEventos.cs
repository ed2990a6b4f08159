using System;
using System.Collections.Generic;

namespace ELDETEC.Radar.Objetos.Query
{
	/// <summary>A group of pay items whose values are summed from a pay sheet (those included).</summary>
	[Serializable]
	public class GrupoEventos
	{
		private readonly List<ItemGrupoEventos> itensIncluidos = new List<ItemGrupoEventos>();

		public void AdicionaItemIncluidos(ItemGrupoEventos item)
		{
			itensIncluidos.Add(item);
		}

		public ItemGrupoEventos[] GetItensIncluidos()
		{
			return itensIncluidos.ToArray();
		}
	}
}
