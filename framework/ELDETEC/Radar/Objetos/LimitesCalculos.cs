using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// O período aberto para cálculos, que as listas de históricos recebem.
	/// </summary>
	public class LimitesCalculos
	{
	}
}
