namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Um grupo só agrupa cargos na árvore; funcionários recebem cargos.
	/// </summary>
	public enum TipoCargo
	{
		Cargo = 0,
		Grupo = 1
	}
}
