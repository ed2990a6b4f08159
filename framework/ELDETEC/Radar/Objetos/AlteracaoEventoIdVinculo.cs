namespace ELDETEC.Radar.Objetos
{
	/// <summary>Vínculos added to or taken from the item.</summary>
	public class AlteracaoEventoIdVinculo : AlteracaoEvento
	{
		public ushort[] IdsVinculo { get; set; } = new ushort[0];
	}
}
