using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>An additional paid every month.</summary>
	[Serializable]
	public class ClausulaAdicionalPadrao : ClausulaAdicional
	{
	}
}
