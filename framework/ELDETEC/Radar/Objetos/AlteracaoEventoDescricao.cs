namespace ELDETEC.Radar.Objetos
{
	/// <summary>A change of the item's description.</summary>
	public class AlteracaoEventoDescricao : AlteracaoEvento
	{
		public string Descricao { get; set; }
	}
}
