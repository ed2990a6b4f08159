using System;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Uma linha de um rateio (RateioCC): a parte (Percentual) da rubrica que vai para o centro de
	/// custo. As linhas de uma rubrica somam no máximo 100%.
	/// </summary>
	[Serializable]
	public class ItemRateioCC : WKObject
	{
		public ushort IdEvento { get; set; }

		public ushort IdCentroCusto { get; set; }

		public decimal Percentual { get; set; }
	}
}
