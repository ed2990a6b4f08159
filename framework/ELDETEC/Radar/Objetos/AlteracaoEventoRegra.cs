namespace ELDETEC.Radar.Objetos
{
	/// <summary>A change of the item's calculation rule (its name).</summary>
	public class AlteracaoEventoRegra : AlteracaoEvento
	{
		public string Regra { get; set; }
	}
}
