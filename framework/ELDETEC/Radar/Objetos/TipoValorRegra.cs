namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Unidade em que uma regra de cálculo lê a referência ou devolve o valor.
	/// </summary>
	public enum TipoValorRegra
	{
		Nenhum = 0,
		Valor = 1,
		Percentual = 2,
		Hora = 3,
		Dia = 4,
		Tudo = 5,
		MediaCalculo = 6,
		TipoAtividadeEmpresa = 7,
		SemInformacao = Nenhum,
		Dinheiro = Valor,
		Horas = Hora,
		Dias = Dia,
		Eventual = TipoAtividadeEmpresa
	}
}
