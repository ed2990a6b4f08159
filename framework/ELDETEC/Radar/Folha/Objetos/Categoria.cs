using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>A worker's category of the eSocial table (categorias.xml): Fretista marks the autonomous carriers.</summary>
	[Serializable]
	public class Categoria
	{
		public ushort Codigo { get; set; }

		public string Descricao { get; set; } = string.Empty;

		public bool Fretista { get; set; }
	}
}
