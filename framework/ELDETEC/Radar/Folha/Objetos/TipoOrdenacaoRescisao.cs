namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The order of the terminations' list: by dismissal date, or by month of the termination.</summary>
	public enum TipoOrdenacaoRescisao
	{
		PorData,
		PorMesAnoRescisao
	}
}
