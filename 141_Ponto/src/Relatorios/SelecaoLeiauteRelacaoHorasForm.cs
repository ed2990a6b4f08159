using ELDETEC.Radar.Ponto.Biz.Relatorios;

namespace Ponto.Relatorios
{
	/// <summary>
	/// The choice of the hours by situation (RHO): the period, the situations (none: all) and the employees.
	/// Not in the first commit: written from its callers (RelatorioRelacaoHoras, Ponto's export factory).
	/// </summary>
	internal sealed class SelecaoLeiauteRelacaoHorasForm : SelecaoLeiautePeriodoPontoForm<FiltroRelacaoHoras>
	{
		public SelecaoLeiauteRelacaoHorasForm()
			: base(true)
		{
		}

		public override string FuncaoDocumento
		{
			get { return "RHO"; }
		}
	}
}
