/*
 * Maps each eSocial worker category to its numeric code, so casting a member to int gives the code
 * itself; Description holds the text shown for it.
 */
using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>The eSocial categories of workers (table 01 of the eSocial), by their codes.</summary>
	public enum TipoCategoriaeSocial
	{
		[Description("Empregado - Geral")]
		EmpregadoGeral = 101,
		[Description("Empregado - Trabalhador rural por pequeno prazo")]
		EmpregadoRuralPequenoPrazo = 102,
		[Description("Empregado - Aprendiz")]
		EmpregadoAprendiz = 103,
		[Description("Empregado - Doméstico")]
		EmpregadoDomestico = 104,
		[Description("Empregado - Contrato a termo")]
		EmpregadoContratoTermo = 105,
		[Description("Trabalhador temporário")]
		Temporario = 106,
		[Description("Empregado - Intermitente")]
		EmpregadoIntermitente = 111,
		[Description("Diretor não empregado")]
		DiretorNaoEmpregado = 721,
		[Description("Estagiário")]
		Estagiario = 901,
		/// <summary>
		/// Nenhum comes last in the list but is 0, the default of an unset field. NaoInformado has
		/// the same value, so ToString may return either name.
		/// </summary>
		[Description("Nenhuma")]
		Nenhum = 0,
		NaoInformado = Nenhum
	}
}
