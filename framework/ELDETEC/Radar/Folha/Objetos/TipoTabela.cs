namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Como os itens de uma tabela são escolhidos: por faixa de períodos (datas) ou por faixa de valores.
	/// </summary>
	public enum TipoTabela
	{
		Nenhum,
		Periodo,
		Valor
	}
}
