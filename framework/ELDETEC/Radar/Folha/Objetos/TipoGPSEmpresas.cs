namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>Which companies' GPS a due date is asked for.</summary>
	public enum TipoGPSEmpresas
	{
		Todas,
		Empresa,
		Tomadores
	}
}
