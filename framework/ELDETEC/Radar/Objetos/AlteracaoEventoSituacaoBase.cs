namespace ELDETEC.Radar.Objetos
{
	/// <summary>A base situation added to or taken from the item.</summary>
	public class AlteracaoEventoSituacaoBase : AlteracaoEvento
	{
		public SituacaoBaseEvento SituacaoBase { get; set; }
	}
}
