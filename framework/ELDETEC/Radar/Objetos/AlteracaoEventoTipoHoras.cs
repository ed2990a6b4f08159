namespace ELDETEC.Radar.Objetos
{
	/// <summary>A change of the kind of hours the item counts.</summary>
	public class AlteracaoEventoTipoHoras : AlteracaoEvento
	{
		public TipoHoras TipoHoras { get; set; }
	}
}
