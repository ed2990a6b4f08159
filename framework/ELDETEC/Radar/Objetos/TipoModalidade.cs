namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Modalidade do recolhimento do FGTS (GFIP) de um centro de custo.
	/// </summary>
	public enum TipoModalidade
	{
		Nenhum = 0,
		Sim,
		Nao
	}
}
