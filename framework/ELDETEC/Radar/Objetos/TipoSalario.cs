using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// How the salary of an employee is set, or which salary a payroll pays.
	/// </summary>
	public enum TipoSalario
	{
		[Description("Mensalista")] Mensalista,
		[Description("Por hora (220)")] PorHora220,
		[Description("Diarista")] Diarista,
		[Description("Por tarefa")] PorTarefa,
		[Description("Comissionado puro")] ComissionadoPuro,
		[Description("13º Salário Integral")] Salario13Integral,
		[Description("Salário Família")] SalarioFamilia,
		[Description("13º Salário Adiantamento")] Salario13Adiantamento,
		[Description("Rescisão")] Rescisao,
		[Description("Adiantamento Rescisão")] AdiantamentoRescisao,
		[Description("Falta Adiant. Rescisão 13º")] FaltaAdiantamentoRescisao13Alt,
		/// <summary>The salary follows a salary range (DFFaixa): an adjustment does not change it.</summary>
		[Description("Faixa salarial")] FaixaSalarial,
		[Description("Inativo")] Inativo,
		[Description("Salarial")] Salarial,
		[Description("Piso")] Piso,
		[Description("Diária")] Diaria,
		[Description("Tabelado")] Tabelado,
		/// <summary>A daily salary paid by the hours of the scale (FPConInd's exports).</summary>
		[Description("Diário UTI")] DiarioUTI,
		/// <summary>A monthly salary, as the BEM comparison names it.</summary>
		Normal = Mensalista,
		/// <summary>No salary kind chosen (a clause for every kind).</summary>
		[Description("(Todos)")] Indefinido = -1
	}
}
