namespace ELDETEC.Radar.Objetos
{
	/// <summary>The item inactive from the date.</summary>
	public class AlteracaoEventoInativo : AlteracaoEvento
	{
		public System.DateTime DataInativoDesde { get; set; }
	}
}
