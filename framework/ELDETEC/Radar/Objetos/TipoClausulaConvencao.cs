using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>The groups of clauses of a collective agreement; the value is the Tag of the copy boxes of CopiarClausulasForm.</summary>
	public enum TipoClausulaConvencao
	{
		[Description("(Não definida)")]
		NAO_DEFINIDA = 0,
		[Description("Salários - Reajuste")]
		REAJUSTE = 1,
		[Description("Salários - Piso")]
		PISO = 2,
		[Description("Indenizações")]
		INDENIZACAO = 3,
		[Description("Adicionais")]
		ADICIONAIS = 4,
		[Description("Estabilidade")]
		ESTABILIDADE = 5,
		[Description("Descontos")]
		DESCONTO = 6,
		[Description("Diversos")]
		DIVERSOS = 7,
		[Description("Médias")]
		MEDIAS = 8,
		[Description("Aviso Prévio")]
		AVISO_PREVIO = 9,
		[Description("Banco de Horas")]
		BANCO_DE_HORAS = 10,
		[Description("Adiantamento Salarial")]
		ADIANTAMENTO_SALARIAL = 11,
		[Description("Vale-Transporte")]
		VALE_TRANSPORTE = 12,
		[Description("Acordos Sindicais")]
		ACORDO_SINDICAL = 13
	}
}
