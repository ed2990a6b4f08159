namespace Folha
{
	/// <summary>
	/// What the GRRF file of GRRFForm collects: the termination's FGTS, the FGTS of a complementary
	/// sheet paid after it (Retificadora/Complementar), or of a dissídio paid after it.
	/// </summary>
	public enum TipoGRRF
	{
		Normal,
		Retificadora,
		AcordoDissidio
	}
}
