namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>De quem é a nota fiscal de um recebimento: de um centro de custo ou de um terceiro.</summary>
	public enum TipoRecebimento
	{
		CentroCusto = 0,
		Terceiro
	}
}
