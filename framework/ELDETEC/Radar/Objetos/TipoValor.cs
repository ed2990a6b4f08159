namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Como um valor é lido: uma quantia, um percentual ou uma quantidade de pontos.
	/// </summary>
	public enum TipoValor
	{
		Decimal = 0,
		Percentual = 1,
		Ponto = 2,
		/// <summary>Same as Decimal: a fixed amount.</summary>
		Fixo = Decimal,
		/// <summary>No kind chosen yet.</summary>
		Nenhum = -1
	}
}
