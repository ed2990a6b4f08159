using System;
using WK.Objetos;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// As descrições de atividades do cargo ao longo do tempo, gravadas à parte do cargo.
	/// </summary>
	[Serializable]
	public class HistoricoAtividadesCargo : HistoricoValores<HistoricoValor>
	{
		public int IdCargo { get; set; }
	}
}
