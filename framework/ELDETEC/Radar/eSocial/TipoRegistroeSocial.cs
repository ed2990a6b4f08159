namespace ELDETEC.Radar.eSocial
{
	/// <summary>
	/// O leiaute do evento do eSocial que um registro envia (S1030: tabela de cargos).
	/// </summary>
	public enum TipoRegistroeSocial
	{
		S1030
	}
}
