namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// O tipo de contribuinte individual de um terceiro; Nenhum: não informado.
	/// </summary>
	public enum TipoContribuinteIndividual
	{
		Nenhum = 0,
		/// <summary>Trabalhador avulso (não portuário), pago pelos pagamentos a avulsos (FPAvulso).</summary>
		ContribuinteIndividualAvulso,
		/// <summary>Pago pelos pagamentos a terceiros (FPPag): só este tem a alíquota do INSS; o eventual não soma o INSS de um pagamento anterior do mês; o ministro religioso não recolhe INSS.</summary>
		ContribuinteIndividual,
		Eventual,
		MinistroReligiosoMembroInstituicao,
		/// <summary>Recebe uma pensão: não recolhe INSS.</summary>
		Pensionista
	}
}
