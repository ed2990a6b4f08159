using ELDETEC.Radar.Ponto.Biz.Relatorios;

namespace Ponto.Relatorios
{
	/// <summary>
	/// The choice of the hours by situation (RHO): the period, the situations (none: all) and the employees.
	/// Used by RelatorioRelacaoHoras and by Ponto's export factory.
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
