namespace ELDETEC.Radar.Integracao.Financeiro
{
	/// <summary>Como um campo de um leiaute CNAB escreve o seu valor.</summary>
	public enum TipoFormatoCampoCNAB
	{
		/// <summary>À esquerda, em maiúsculas e sem acentos, completado com brancos.</summary>
		Alfanumerico,
		/// <summary>Só os dígitos, à direita, completado com zeros.</summary>
		Numerico,
		/// <summary>Um valor com duas casas decimais, sem vírgula, à direita, completado com zeros.</summary>
		Valor,
		/// <summary>DDMMAAAA (zeros sem data).</summary>
		Data,
		/// <summary>HHMMSS.</summary>
		Hora
	}
}
