using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>An employee's salary from a date on: the value, its history (IdHistorico) and salary range (IdFaixa).</summary>
	[Serializable]
	public class Salario
	{
		public DateTime Data { get; set; }

		public decimal Valor { get; set; }

		public ushort IdHistorico { get; set; }

		public ushort IdFaixa { get; set; }
	}
}
