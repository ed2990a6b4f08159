using ELDETEC.Radar.Ponto.Biz.Relatorios;

namespace Ponto.Relatorios
{
	/// <summary>
	/// The choice of the overtime by rule and interval (HEX): the period and the employees.
	/// Used by RelatorioHorasExtras and by Ponto's export factory.
	/// </summary>
	internal sealed class SelecaoLeiauteHorasExtras : SelecaoLeiautePeriodoPontoForm<DocumentoHorasExtras.FiltroDocumentoHorasExtras>
	{
		public SelecaoLeiauteHorasExtras()
			: base(false)
		{
		}

		public override string FuncaoDocumento
		{
			get { return "HEX"; }
		}
	}
}
