/*
 * Lists the reports a stored group can hold, each labelled by its Description text. The members
 * have implicit values 0 to 36, in the order they are declared.
 */
using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The reports a stored group of reports (Relatórios > Agrupamentos) may hold.</summary>
	public enum TipoRelatorioAgrupamento
	{
		/// <summary>
		/// ContratosCO1 is 0; inserting a member shifts the numeric value of every member below it,
		/// while parsing by name is unaffected.
		/// </summary>
		[Description("Contratos - CO1")] ContratosCO1,
		[Description("Contratos - CO2")] ContratosCO2,
		[Description("Contratos - CO3")] ContratosCO3,
		[Description("Documento do Empregado sem Ficha")] DocumentoEmpregadoSemFicha,
		[Description("Documento do Empregado com Ficha")] DocumentoEmpregadoComFicha,
		/// <summary>
		/// The payment receipt and the final payment receipt are separate members with separate
		/// labels.
		/// </summary>
		[Description("Recibo de Pagamento")] ReciboPagamento,
		[Description("Recibo de Pagamento Final")] ReciboPagamentoFinal,
		[Description("Documento de Pensão Alimentícia")] DocumentoPensaoAlimenticia,
		[Description("Resumo de Média")] ResumoDeMedia,
		[Description("Resumo de Média - Previsão")] ResumoDeMediaPrevisao,
		[Description("Documento de Rescisão")] DocumentoRescisao,
		[Description("PPP")] PPP,
		[Description("Anotação CTPS")] AnotacaoCTPS,
		[Description("Resumo de Cálculo")] ResumoDeCalculo,
		[Description("Relação de Cálculo")] RelacaoCalculo,
		[Description("Relação de Custo do Empregado")] RelacaoCustoEmpregado,
		[Description("Relação Bancária")] RelacaoBancaria,
		[Description("Relação de GPS do Período")] RelacaoGPSDoPeriodo,
		[Description("Relação de Compensação INSS por Origem")] RelacaoCmpINSSPorOrigem,
		[Description("Relação de Compensação INSS por GPS")] RelacaoCmpINSSPorGPS,
		[Description("Relação de FGTS")] RelacaoFGTS,
		[Description("Relação de INSS")] RelacaoINSS,
		[Description("Relação de IRRF")] RelacaoIRRF,
		/// <summary>
		/// The label says Rubrica while the member name says Evento.
		/// </summary>
		[Description("Relação por Rubrica")] RelacaoPorEvento,
		[Description("Demonstrativo Calculado")] DemonstrativoCalculado,
		/// <summary>
		/// This label also says Rubrica where the name says Evento.
		/// </summary>
		[Description("Demonstrativo por Rubrica Calculada Acumulado")] DemonstrativoPorEventoCalculadoAcumulado,
		[Description("Relação de Pensões")] RelacaoPensoes,
		[Description("PIS Folha")] PISFolha,
		[Description("Relação de Acumuladores")] RelacaoAcumuladores,
		[Description("Mapa de Troco")] MapaTroco,
		[Description("Desoneração")] Desoneracao,
		[Description("Provisão")] Provisao,
		[Description("Férias - Informativo")] FeriasInformativo,
		[Description("Férias - Recibo")] Ferias,
		[Description("GPS Normal")] GPSNormal,
		/// <summary>
		/// The name reads IRDF but the label reads IRRF.
		/// </summary>
		[Description("DARF IRRF")] DarfIRDF,
		/// <summary>
		/// The last member, with value 36.
		/// </summary>
		[Description("DARF IRRF de Férias")] DarfIRDFRedFerias
	}
}
