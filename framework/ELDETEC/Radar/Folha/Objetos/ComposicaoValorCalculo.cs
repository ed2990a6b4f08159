using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>A pay item (IdEvento) that makes up the base of an alimony's value, with its share.</summary>
	[Serializable]
	public class ComposicaoValorCalculo
	{
		public ushort IdEvento { get; set; }

		public decimal Percentual { get; set; }
	}
}
