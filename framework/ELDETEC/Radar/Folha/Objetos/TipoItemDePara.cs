namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Kind of record that DeParaForm maps from the origin company to the destination company.
	/// Rubrica and ConselhoProfissional are the names DeParaForm gives Evento and Conselho.
	/// </summary>
	public enum TipoItemDePara
	{
		Cargo = 0,
		Departamento = 1,
		Escala = 2,
		Sindicato = 3,
		Municipio = 4,
		Evento = 5,
		FormaPagamento = 6,
		Portador = 7,
		Historico = 8,
		Conselho = 9,
		FaixaSalarial = 10,
		Rubrica = Evento,
		ConselhoProfissional = Conselho
	}
}
