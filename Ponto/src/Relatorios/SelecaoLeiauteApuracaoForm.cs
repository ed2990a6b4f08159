using ELDETEC.Radar.Ponto.Biz.Relatorios;

namespace Ponto.Relatorios
{
	/// <summary>
	/// The choice of the apurated movements (APU): the period, the situations (none: all) and the employees.
	/// Used by RelatorioApuracao and by Ponto's export factory.
	/// </summary>
	internal sealed class SelecaoLeiauteApuracaoForm : SelecaoLeiautePeriodoPontoForm<FiltroApuracoes>
	{
		public SelecaoLeiauteApuracaoForm()
			: base(true)
		{
		}

		public override string FuncaoDocumento
		{
			get { return "APU"; }
		}
	}
}
