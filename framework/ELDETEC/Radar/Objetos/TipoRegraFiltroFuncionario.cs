namespace ELDETEC.Radar.Objetos
{
	/// <summary>Whether a filter rule keeps the employees that match (Igual) or those that do not (Diferente).</summary>
	public enum TipoRegraFiltroFuncionario
	{
		Igual,
		Diferente
	}
}
