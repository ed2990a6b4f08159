namespace ELDETEC.Radar.Objetos
{
	/// <summary>A change of the item's Inutilizado flag.</summary>
	public class AlteracaoEventoInutilizado : AlteracaoEvento
	{
		public bool Inutilizado { get; set; }
	}
}
