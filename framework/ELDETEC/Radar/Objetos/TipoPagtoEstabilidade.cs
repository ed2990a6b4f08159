namespace ELDETEC.Radar.Objetos
{
	/// <summary>What a motive of termination asks of an employee in stability.</summary>
	public enum TipoPagtoEstabilidade
	{
		Nenhum = 0,
		/// <summary>The employer dismisses: the employee should not be dismissed.</summary>
		Empregador,
		/// <summary>The remaining days of stability must be paid.</summary>
		TemquePagarDiasRestantes,
		Obrigatorio,
		/// <summary>Paying the remaining stability is the employer's choice.</summary>
		Opcional
	}
}
