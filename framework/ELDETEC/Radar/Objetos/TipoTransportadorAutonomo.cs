namespace ELDETEC.Radar.Objetos
{
	/// <summary>What an autonomous carrier (fretista) carries: goods or passengers.</summary>
	public enum TipoTransportadorAutonomo
	{
		Cargas = 0,
		Passageiros
	}
}
