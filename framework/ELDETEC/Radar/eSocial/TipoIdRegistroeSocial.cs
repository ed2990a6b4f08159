namespace ELDETEC.Radar.eSocial
{
	/// <summary>O cadastro de que é o registro da empresa que um evento do eSocial identifica.</summary>
	public enum TipoIdRegistroeSocial
	{
		Nenhum = 0,
		Funcionario = 1,
		ProcessoTrabalhista = 2
	}
}
