using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>What a termination of one employee and a collective one share: the record's id.</summary>
	[Serializable]
	public abstract class RescisaoBase
	{
		public uint Id { get; set; }
	}
}
