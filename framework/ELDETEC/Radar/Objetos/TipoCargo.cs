namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Um grupo só agrupa cargos na árvore; funcionários recebem cargos.
	/// </summary>
	public enum TipoCargo
	{
		/// <summary>The cargos that an employee can hold (the groups only arrange them); before Cargo, so 0 still prints "Cargo".</summary>
		Titular = 0,
		Cargo = 0,
		Grupo = 1
	}
}
