using System;
using WK.Objetos;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Os riscos ocupacionais (ids da tabela do eSocial) do cargo ao longo do tempo.
	/// </summary>
	[Serializable]
	public class HistoricoRiscoOcupacional : HistoricoValores<HistoricoValoresInt>
	{
	}
}
