namespace ELDETEC.Radar.eSocial.Registros
{
	/// <summary>
	/// Andamento de um evento do eSocial, em ordem: a partir de AguardandoRetornoAssincrono ele já
	/// foi enviado (os assinados e ainda não enviados têm números negativos, antes dele). Processado e
	/// Rejeitado: o eSocial respondeu, com recibo ou com as ocorrências; Finalizado: nada mais a fazer.
	/// </summary>
	public enum StatusRegistroeSocial
	{
		Pendente = 0,
		Gerado = 1,
		AguardandoRetornoAssincrono = 2,
		Processado = 3,
		Assinado = -2,
		AssinadoAguardandoLote = -1,
		AguardandoEnvioConsultaIdentificadoresLoteSalvo = 4,
		AguardandoConsultaLote = 5,
		Rejeitado = 6,
		Finalizado = 7
	}
}
