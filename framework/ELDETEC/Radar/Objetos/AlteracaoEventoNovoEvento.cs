namespace ELDETEC.Radar.Objetos
{
	/// <summary>A new item of the table.</summary>
	public class AlteracaoEventoNovoEvento : AlteracaoEvento
	{
		public Evento Evento { get; set; }
	}
}
