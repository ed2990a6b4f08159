using System;
using System.Collections.Generic;

namespace ELDETEC.Radar.Ponto.Objetos
{
	/// <summary>The REPs (time clocks) whose punches the company's automatic collection gathers.</summary>
	[Serializable]
	public class ColetaAutomatica
	{
		public ColetaAutomatica()
		{
			IdsRep = new List<ushort>();
		}

		public ColetaAutomatica(ColetaAutomatica src)
		{
			IdsRep = new List<ushort>(src.IdsRep);
		}

		public List<ushort> IdsRep { get; set; }
	}
}
