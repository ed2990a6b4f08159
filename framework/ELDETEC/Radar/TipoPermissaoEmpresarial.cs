namespace ELDETEC.Radar
{
	public enum TipoPermissaoEmpresarial
	{
		Escrita
	}
}
