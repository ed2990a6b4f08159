using System;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Faixa do salário-família: a cota por filho (ValorPagamento) para os salários até
	/// ValorTetoSalario (e acima do teto da faixa anterior).
	/// </summary>
	[Serializable]
	public class SalarioFamilia : WKObject
	{
		public decimal ValorTetoSalario { get; set; }

		public decimal ValorPagamento { get; set; }
	}
}
