using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// An accumulator a pay item adds to or subtracts from.
	/// </summary>
	public enum TipoAcumulador
	{
		[Description("(Nenhum)")] Nenhum,
		[Description("Proventos")] Provento,
		[Description("Descontos")] Desconto,
		[Description("Incide Previdência")] IncidePrevidencia,
		[Description("Incide IRRF")] IncideIRRF,
		[Description("INSS")] INSS,
		[Description("IRRF")] IRRF,
		[Description("FGTS")] FGTS1,
		[Description("PIS")] PIS,
		// The bases and amounts of vacation pay that the pay-item exports of FPConInd name.
		[Description("Base INSS Férias Indenizadas")] BaseINSS_FeriasIndenizadas,
		[Description("Base INSS Férias Devolução")] BaseINSS_FeriasDevolucao,
		[Description("Base INSS Férias Devidas Rescisão")] BaseINSS_FeriasDevidas_Rescisao,
		[Description("INSS Férias Indenizadas")] INSS_FeriasIndenizadas,
		[Description("INSS Férias Devolução")] INSS_FeriasDevolucao,
		[Description("INSS Férias Devidas Rescisão")] INSS_FeriasDevidas_Rescisao,
		[Description("FGTS Férias Indenizadas")] FGTS_FeriasIndenizadas,
		[Description("FGTS Férias Devolução")] FGTS_FeriasDevolucao,
		[Description("FGTS Férias Devidas Rescisão")] FGTS_FeriasDevidas_Rescisao,
		// The FGTS base split over more accumulators, and the 13th salary's INSS and IRRF (Composição de Valores).
		[Description("FGTS 2")] FGTS2,
		[Description("FGTS 3")] FGTS3,
		[Description("INSS 13º Salário")] INSS13,
		[Description("IRRF 13º Salário")] IRRF13,
		// The hours' references and the 13th salary's differences that Recalcula Acumuladores recalculates.
		[Description("Horas extras do cartão")] HoraExtraCartao,
		[Description("Horas extras 100% do cartão")] HoraExtra100Cartao,
		[Description("Número de horas extras 300%")] NumeroHoraExtra300,
		[Description("Número de horas extras 350%")] NumeroHoraExtra350,
		[Description("Número de horas noturnas")] NumeroHoraNoturna,
		[Description("Número de horas noturnas extras")] NumeroHoraNoturnoExtra,
		[Description("Referência histórica de horas extras")] ReferenciaHoraExtraHistorica,
		[Description("IRRF devido do 13º Salário")] DevidoIrrf13Salario,
		[Description("INSS devido do 13º Salário")] DevidoInss13Salario,
		// The withdrawals of a period (a third party's payment, FPPag): the IR brackets.
		[Description("Retirada do período")] RetiradaPeriodo,
		// A payment to a third party as the payroll sees it (FPPag's IRRF): the IR brackets.
		[Description("Pagamento a terceiros")] FPPagFolha,
		// The IRRF of each kind of pay that the DARF collects (Folha's SelecaoIRRFUserControl).
		[Description("Desconto IRRF não incidente")] DESCONTO_IRRF_NAO_INCIDENTE,
		[Description("IRRF Férias")] IRRF_FERIAS,
		[Description("Desconto provisório IRRF Férias")] DESCONTO_PROVISORIO_IRRF_FERIAS,
		[Description("Desconto IRRF Férias não incidente")] DESCONTO_IRRF_FERIAS_NAO_INCIDENTE,
		[Description("Desconto IRRF complementar")] DESCONTO_IRRF_COMPLEMENTAR,
		[Description("IRRF PLR")] IRRF_PLR
	}
}
