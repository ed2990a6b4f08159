using System;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Intervalo da escala de salários-base do contribuinte individual: a partir da classe
	/// ClasseInicial, os salários-base de SalarioBaseInicial a SalarioBaseFinal, com Intersticios
	/// meses de permanência e a contribuição pela alíquota.
	/// </summary>
	[Serializable]
	public class Intersticio : WKObject
	{
		public ushort ClasseInicial { get; set; }

		public ushort Intersticios { get; set; }

		public decimal SalarioBaseInicial { get; set; }

		public decimal SalarioBaseFinal { get; set; }

		public decimal Aliquota { get; set; }

		public decimal ContribuicaoInicial { get; set; }

		public decimal ContribuicaoFinal { get; set; }
	}
}
