namespace ELDETEC.Radar.Objetos
{
	/// <summary>A calculation base added to or taken from the item.</summary>
	public class AlteracaoEventoBase : AlteracaoEvento
	{
		public BaseCalculoEvento BaseCalculo { get; set; }
	}
}
