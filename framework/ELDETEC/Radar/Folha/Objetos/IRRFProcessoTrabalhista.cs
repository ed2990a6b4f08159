using System;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// O IRRF de uma data de pagamento de um lançamento de processo trabalhista: as bases do ano do
	/// pagamento (mensal e 13º) e as dos rendimentos de anos anteriores, recebidos acumuladamente
	/// (RRA), com o número de meses a que se referem.
	/// </summary>
	[Serializable]
	public class IRRFProcessoTrabalhista : WKObject
	{
		public DateTime DataPagamento { get; set; }

		public decimal ValorBaseIRRF { get; set; }

		public decimal ValorCalculadoIRRF { get; set; }

		public decimal ValorBaseIRRF13 { get; set; }

		public decimal ValorCalculadoIRRF13 { get; set; }

		public decimal ValorBaseIRRFRRA { get; set; }

		public decimal ValorBaseIRRF13RRA { get; set; }

		public decimal ValorCalculadoIRRFRRA { get; set; }

		public decimal NumeroMeses { get; set; }
	}
}
