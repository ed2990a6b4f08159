using System;

namespace ELDETEC.Radar.Objetos.Query
{
	/// <summary>A pay item of a group: which of its values it takes and whether it adds or subtracts.</summary>
	[Serializable]
	public class ItemGrupoEventos
	{
		public ushort IdEvento { get; set; }

		public TipoOperacao TipoOperacao { get; set; }

		public TipoValorEvento TipoValorEvento { get; set; }
	}
}
