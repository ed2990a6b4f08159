using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>How a salary advance is computed: a value or percentage of a base, up to a ceiling.</summary>
	[Serializable]
	public class AdiantamentoSalarial
	{
		public decimal Valor { get; set; }

		public TipoValor TipoValor { get; set; } = TipoValor.Percentual;

		public decimal ValorTeto { get; set; }

		public TipoValorBase BaseCalculo { get; set; }

		/// <summary>Days worked in the month below which no advance is paid.</summary>
		public ushort QtdDiasTrabalhados { get; set; }

		public bool NaoCalculaMesAdmissao { get; set; }

		public bool ConsiderarAdicionais { get; set; }
	}
}
