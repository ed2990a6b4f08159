namespace ELDETEC.Radar.Objetos
{
	/// <summary>The item active again from the date.</summary>
	public class AlteracaoEventoReativo : AlteracaoEvento
	{
		public System.DateTime DataReativoDesde { get; set; }
	}
}
