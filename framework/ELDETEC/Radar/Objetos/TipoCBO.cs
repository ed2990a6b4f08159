namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Radar_CBO: a tabela completa de ocupações; Instrutor: as ocupações de instrutores.
	/// </summary>
	public enum TipoCBO
	{
		Radar_CBO,
		Instrutor
	}
}
