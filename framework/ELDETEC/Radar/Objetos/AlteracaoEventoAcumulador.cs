namespace ELDETEC.Radar.Objetos
{
	/// <summary>An accumulator added to or taken from the item.</summary>
	public class AlteracaoEventoAcumulador : AlteracaoEvento
	{
		public Acumulador Acumulador { get; set; }
	}
}
