namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Andamento de um evento baixado do SOC: Pendente até virar evento do eSocial, Processado
	/// quando o evento do eSocial foi gerado, Consumido quando o recibo (ou o retorno) voltou ao SOC.
	/// </summary>
	public enum StatusEventoSOC
	{
		Pendente = 0,
		Processado = 1,
		Consumido = 2
	}
}
