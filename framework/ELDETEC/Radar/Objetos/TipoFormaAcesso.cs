namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Como o código de um registro é informado: Acesso_Manual (digitado na inclusão),
	/// Acesso_Automatico (o próximo livre, sem troca) e Acesso_Semiautomatico (sugerido na inclusão e
	/// trocável na alteração).
	/// </summary>
	public enum TipoFormaAcesso
	{
		Acesso_Manual = 0,
		Acesso_Automatico = 1,
		Acesso_Semiautomatico = 2,
		/// <summary>Os nomes que o cadastro de centros de custo usa para os mesmos acessos.</summary>
		ProximoCodigo = Acesso_Automatico,
		Livre = Acesso_Semiautomatico,
		/// <summary>O código segue a classificação: não é digitado.</summary>
		ProximaClassificacao = 3,
		/// <summary>Os nomes do cadastro de departamentos: o código automático, o oficial (gerado como o
		/// automático) e o próprio (sugerido na inclusão e trocável na alteração).</summary>
		Automatico = Acesso_Automatico,
		Oficial = 4,
		Proprio = Acesso_Semiautomatico
	}
}
