namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// O tipo de contribuinte individual de um terceiro; Nenhum: não informado.
	/// </summary>
	public enum TipoContribuinteIndividual
	{
		Nenhum = 0,
		/// <summary>Trabalhador avulso (não portuário), pago pelos pagamentos a avulsos (FPAvulso).</summary>
		ContribuinteIndividualAvulso
	}
}
