using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>The legal qualification of a company (its legal nature grouped), as the payroll reads it.</summary>
	public enum TipoQualificacaoPessoaJuridica
	{
		[Description("(Nenhuma)")] Nenhuma = 0,
		[Description("Empresa")] Empresa = 1,
		[Description("Órgão público")] OrgaoPublico = 2,
		[Description("Organizações, sindicatos e associações")] Organizacoes_Sindicatos_Associacoes = 3,
		[Description("Pessoa física")] PessoaFisica = 4
	}
}
