namespace ELDETEC.Radar
{
	public enum TipoPermissaoPonto
	{
		Avancado
	}
}
