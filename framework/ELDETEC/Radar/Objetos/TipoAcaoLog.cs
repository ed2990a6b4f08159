namespace ELDETEC.Radar.Objetos
{
	/// <summary>O que um texto de log descreve: um registro incluído, excluído ou alterado (o de antes e o de depois).</summary>
	public enum TipoAcaoLog
	{
		Adicionado,
		AlteradoDe,
		AlteradoPara,
		Excluido
	}
}
