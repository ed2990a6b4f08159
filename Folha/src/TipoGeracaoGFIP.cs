namespace Folha
{
	/// <summary>
	/// What the GFIP/SEFIP file of EmissaoGFIPForm declares: the competência's payroll, that payroll again
	/// correcting a file already sent (modalidade 9), or the differences of a collective agreement or
	/// dissídio (código de recolhimento 650).
	/// </summary>
	public enum TipoGeracaoGFIP
	{
		Normal,
		Retificadora,
		AcordoDissidio
	}
}
