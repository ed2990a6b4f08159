namespace ELDETEC.Radar.Objetos
{
	/// <summary>Situations of proportionality added to or taken from the item.</summary>
	public class AlteracaoEventoProporcionalizacao : AlteracaoEvento
	{
		public TipoSituacao[] TiposSituacao { get; set; } = new TipoSituacao[0];
	}
}
