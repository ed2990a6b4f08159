using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Tipos de folha de pagamento a que um lançamento se destina.
	/// </summary>
	public enum TipoFolha
	{
		[Description("(Nenhum)")]
		Nenhum = 0,
		[Description("Mensal")]
		Mensal = 1,
		[Description("Adiantamento Salarial")]
		CompAdiantamentoSalario = 2,
		[Description("Férias")]
		Ferias = 3,
		[Description("Complementar")]
		Complementar = 4,
		[Description("13º Salário Integral")]
		Decimo3 = 5,
		[Description("Rescisão")]
		Rescisao = 6,
		/// <summary>Os lançamentos de férias das competências.</summary>
		CompFerias = Ferias,
		[Description("Adiantamento de 13º Salário")]
		Adiantamento13Salario = 7,
		[Description("Dissídio")]
		Dissidio = 8,
		/// <summary>Nenhum tipo escolhido.</summary>
		NaoDefinido = Nenhum,
		/// <summary>Num filtro: as folhas mensais, em que se pagam salários e pró-labore.</summary>
		[Description("Salário e Pró-labore")]
		ProlaboreSalario = 9,
		[Description("Folha Coletiva")]
		FolhaColetiva = 10,
		[Description("Folha Coletiva de Terceiros")]
		FolhaColetivaTerceiros = 11,
		[Description("13º Salário de Rescisão")]
		RecisaoDecimoTerceiro = 12,
		/// <summary>The second instalment of the 13th salary (the first is Adiantamento13Salario).</summary>
		[Description("13º Salário 2ª Parcela")]
		Decimo2aParcela = 13,
		// The kinds that the accounting's postings list (FPContab) and that no other value stands for.
		[Description("Adiantamento")]
		Adiantamento = 30,
		[Description("Complementar Mensal")]
		ComplementarMensal = 31,
		[Description("Ajuda de Custo")]
		Ajuda = 32,
		[Description("Avulsa")]
		Avulsa = 33,
		[Description("Abono")]
		Abono = 34,
		[Description("Relatório Anual")]
		RelatorioAnual = 35,
		[Description("Aviso Prévio")]
		Aviso = 36,
		[Description("Pró-labore")]
		Pro_Labore = 37,
		[Description("13º Salário")]
		Decimo_Terceiro_Salario = 38,
		[Description("Revisão")]
		Revisao = 39,
		// The monthly sheets that the pay-item exports of FPConInd tell apart (the second and third carry the 13th salary).
		[Description("Mensal 1")]
		Mensal1 = 40,
		[Description("Mensal 2")]
		Mensal2 = 41,
		[Description("Mensal 3")]
		Mensal3 = 42,
		// The kinds of payroll whose IRRF the DARF and the IRRF list tell apart (Folha's SelecaoIRRFUserControl);
		// no calculation of the suite is made of them but the 13th salary's complement (FPCompVal's composition of values).
		[Description("Devolução")]
		DEVOLUCAO = 50,
		[Description("Retroativo")]
		RETROATIVO = 51,
		[Description("Soma de Folhas")]
		SOMAL_FOLHA = 52,
		[Description("Adiantamento de PLR")]
		PLR_ADIANTAMENTO = 53,
		[Description("Pagamento de PLR")]
		PLR_PAGAMENTO = 54,
		[Description("PLR")]
		PLR = 55,
		[Description("Rescisão Complementar")]
		RESCISAO_COMPLEMENTAR = 56,
		[Description("13º Salário Complementar")]
		DECIMO_TERCEIRO_COMPLEMENTAR = 57,
		// The choices of the DARF's payroll filter (Folha's SelecaoPeriodoDARFControl): every kind the
		// DARF collects, or the kinds picked one by one; no calculation is made of them.
		[Description("Nomenclatura Padrão")]
		NomenclaturaPadrao = 60,
		[Description("Selecionar")]
		Selecionar = 61,
		// The choices of a stored group's averages (Relatórios > Agrupamentos): every kind of pay sheet, or every kind
		// but the alimony sheets (no calculation of the suite is of that kind); CalculoFiltro reads both as every kind.
		[Description("Todas")]
		Todas = 62,
		[Description("Todas menos Pensão Alimentícia")]
		MenosPensaoAlimenticia = 63
	}
}
