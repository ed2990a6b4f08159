namespace ELDETEC.Radar.Objetos
{
	/// <summary>A change of the flag that leaves the item out of the provision.</summary>
	public class AlteracaoEventoDesconsiderarProvisao : AlteracaoEvento
	{
		public bool DesconsiderarProvisao { get; set; }
	}
}
