using System;
using WK.Objetos;

namespace ELDETEC.Radar.Ponto.Objetos
{
	/// <summary>The history of a branch's overtime settings, in date order.</summary>
	[Serializable]
	public class HistoricosHorasExtras : HistoricoValores<HistoricoHorasExtras>
	{
	}
}
