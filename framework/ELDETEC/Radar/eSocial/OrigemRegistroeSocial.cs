namespace ELDETEC.Radar.eSocial
{
	/// <summary>Where a record of the eSocial came from: the registers' own pending events, or the eSocial panel.</summary>
	public enum OrigemRegistroeSocial
	{
		Sistema = 0,
		CriadoPainel = 1
	}
}
