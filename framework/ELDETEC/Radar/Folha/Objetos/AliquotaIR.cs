using System;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Faixa do imposto de renda: até ValorLimite (e acima do limite da faixa anterior) o imposto
	/// é Percentual da base menos ValorDeducao.
	/// </summary>
	[Serializable]
	public class AliquotaIR : WKObject
	{
		public decimal ValorLimite { get; set; }

		public decimal Percentual { get; set; }

		public decimal ValorDeducao { get; set; }
	}
}
