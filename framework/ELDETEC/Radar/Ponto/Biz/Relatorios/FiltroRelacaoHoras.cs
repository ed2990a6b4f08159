namespace ELDETEC.Radar.Ponto.Biz.Relatorios
{
	/// <summary>The filter of the hours by situation (Apurações - Relação de Horas): the period, employees and situations.</summary>
	public class FiltroRelacaoHoras : FiltroPeriodoPonto
	{
	}
}
