namespace ELDETEC.Radar.eSocial
{
	/// <summary>The records a load works on: the employer's tables, or the workers.</summary>
	public enum TipoAuditor
	{
		CargaInicial,
		Empregados
	}
}
