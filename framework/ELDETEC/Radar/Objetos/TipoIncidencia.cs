using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>What an incidence picks employees by.</summary>
	public enum TipoIncidencia
	{
		[Description("(Nenhuma)")]
		Nenhum = 0,
		[Description("Tempo de serviço")]
		DiasDeservico = 1,
		[Description("Faixa salarial")]
		FaixaSalarial = 2,
		/// <summary>The name the clauses of collective agreements give to DiasDeservico.</summary>
		[Description("Tempo de serviço")]
		TempoServico = 1,
		[Description("Cargo")]
		Cargo = 3,
		[Description("CBO")]
		CBO = 4,
		[Description("Idade")]
		Idade = 5,
		[Description("Sexo")]
		Sexo = 6,
		[Description("Empregado")]
		Empregado = 7,
		[Description("Tipo Salário")]
		TipoSalario = 8
	}
}
