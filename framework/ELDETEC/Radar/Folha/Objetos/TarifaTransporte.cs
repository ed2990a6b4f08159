using System;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Uma tarifa de uma linha de transporte: o valor da passagem em vigor de InicioVigencia até
	/// TerminoVigencia (DateTime.MinValue: sem término).
	/// </summary>
	[Serializable]
	public class TarifaTransporte : WKObject
	{
		public decimal Valor { get; set; }

		public DateTime InicioVigencia { get; set; }

		public DateTime TerminoVigencia { get; set; }

		/// <summary>Whether the two validity periods share a day.</summary>
		public bool Sobrepoe(TarifaTransporte outra)
		{
			DateTime fim = TerminoVigencia == DateTime.MinValue ? DateTime.MaxValue : TerminoVigencia;
			DateTime fimOutra = outra.TerminoVigencia == DateTime.MinValue ? DateTime.MaxValue : outra.TerminoVigencia;
			return InicioVigencia <= fimOutra && outra.InicioVigencia <= fim;
		}
	}
}
