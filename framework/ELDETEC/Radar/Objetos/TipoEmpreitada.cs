namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Tipo da empreitada de um centro de custo de empreitada única.
	/// </summary>
	public enum TipoEmpreitada
	{
		Nenhuma = 0,
		Total,
		Parcial
	}
}
