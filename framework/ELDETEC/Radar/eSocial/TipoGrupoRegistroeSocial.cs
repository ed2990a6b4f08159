namespace ELDETEC.Radar.eSocial
{
	/// <summary>Os grupos de leiautes do eSocial que uma lista de registros mostra.</summary>
	public enum TipoGrupoRegistroeSocial
	{
		Todos = 0,
		Tabelas = 1,
		Periodico = 2,
		NaoPeriodico = 3,
		Trabalhista = 4,
		Folha = 5
	}
}
