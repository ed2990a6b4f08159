namespace ELDETEC.Radar.eSocial
{
	/// <summary>The program whose eSocial settings a user keeps.</summary>
	public enum TipoUsuarioeSocial
	{
		Painel = 1
	}
}
