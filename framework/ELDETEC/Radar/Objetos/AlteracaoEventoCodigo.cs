namespace ELDETEC.Radar.Objetos
{
	/// <summary>A change of the item's code.</summary>
	public class AlteracaoEventoCodigo : AlteracaoEvento
	{
		public ushort Codigo { get; set; }
	}
}
