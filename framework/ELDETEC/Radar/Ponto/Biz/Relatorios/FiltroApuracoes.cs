namespace ELDETEC.Radar.Ponto.Biz.Relatorios
{
	/// <summary>The filter of the report of the apurated movements (Apurações - Movimentos): the period, employees and situations.</summary>
	public class FiltroApuracoes : FiltroPeriodoPonto
	{
	}
}
