namespace ELDETEC.Radar.eSocial.Registros
{
	/// <summary>
	/// Andamento de um evento do eSocial, em ordem: a partir de AguardandoRetornoAssincrono ele já
	/// foi enviado.
	/// </summary>
	public enum StatusRegistroeSocial
	{
		Pendente = 0,
		Gerado = 1,
		AguardandoRetornoAssincrono = 2,
		Processado = 3
	}
}
