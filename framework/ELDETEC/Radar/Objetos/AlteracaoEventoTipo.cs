namespace ELDETEC.Radar.Objetos
{
	/// <summary>A change of the item's kind.</summary>
	public class AlteracaoEventoTipo : AlteracaoEvento
	{
		public TipoEvento TipoEvento { get; set; }
	}
}
