namespace ELDETEC.Radar.Objetos
{
	/// <summary>The unit of a situation's minimum time for job stability.</summary>
	public enum TipoPeriodoEstabilidade
	{
		Mensal
	}
}
