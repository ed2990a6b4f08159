using System;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The GPS of a third party who pays his own contribution: its payment code, competência, due date, salário-de-contribuição, rate and value.</summary>
	[Serializable]
	public class GPSFacultativo
	{
		public uint CodigoTerceiro { get; set; }

		public string Nome { get; set; } = string.Empty;

		/// <summary>The contributor's identifier on the guide (his CPF).</summary>
		public string Identificador { get; set; } = string.Empty;

		public ushort CodigoPagamento { get; set; }

		public Competencia Competencia { get; set; } = Competencia.MinValue;

		public DateTime Vencimento { get; set; }

		public DateTime DataEmissao { get; set; }

		public DateTime DataPagamento { get; set; }

		/// <summary>The salário-de-contribuição of a month.</summary>
		public decimal SalarioContribuicao { get; set; }

		public decimal Aliquota { get; set; }

		/// <summary>The contribution of the months the guide pays (three when quarterly).</summary>
		public decimal Valor { get; set; }
	}
}
