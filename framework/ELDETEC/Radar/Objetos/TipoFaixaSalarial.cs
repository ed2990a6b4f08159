namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// How a salary range gets its value: a number of minimum wages, or the value of its history
	/// in force.
	/// </summary>
	public enum TipoFaixaSalarial
	{
		Indefinido = 0,
		SalarioMinimo = 1,
		Historico = 2
	}
}
