namespace ELDETEC.Radar.Objetos
{
	/// <summary>What an eSocial event does to the record it sends.</summary>
	public enum TipoOperacaoEvento
	{
		Inclusao = 0,
		Alteracao,
		Exclusao
	}
}
