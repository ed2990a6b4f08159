namespace ELDETEC.Radar.Objetos
{
	/// <summary>A change of the item's average (média).</summary>
	public class AlteracaoEventoIdMedia : AlteracaoEvento
	{
		public ushort IdMedia { get; set; }
	}
}
