using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Which employees' voucher entries a search returns: those with a voucher in force some day of
	/// the period (DateTime.MinValue at either end: no limit there).
	/// </summary>
	public class LancamentoValeTransporteFiltro
	{
		public DateTime InicioVigencia { get; set; }

		public DateTime TerminoVigencia { get; set; }

		public bool Atende(ValeTransporte vale)
		{
			DateTime fimVale = vale.TerminoVigencia == DateTime.MinValue ? DateTime.MaxValue : vale.TerminoVigencia;
			DateTime fim = TerminoVigencia == DateTime.MinValue ? DateTime.MaxValue : TerminoVigencia;
			return vale.InicioVigencia <= fim && fimVale >= InicioVigencia;
		}
	}
}
