namespace ELDETEC.Radar.Objetos
{
	/// <summary>A change of the item's value for calculation.</summary>
	public class AlteracaoEventoValor : AlteracaoEvento
	{
		public decimal Valor { get; set; }
	}
}
