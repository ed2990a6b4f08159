namespace ELDETEC.Radar.Objetos
{
	/// <summary>Situations added to or taken from the item.</summary>
	public class AlteracaoEventoSituacao : AlteracaoEvento
	{
		public TipoSituacao[] TiposSituacao { get; set; } = new TipoSituacao[0];
	}
}
