using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The kind of an occupational health certificate (ASO), by the eSocial codes.</summary>
	public enum TipoAtestadoExame
	{
		[Description("Admissional")]
		Admissional = 0,
		[Description("Periódico")]
		Periodico = 1,
		[Description("Retorno ao trabalho")]
		Retorno = 2,
		[Description("Mudança de função")]
		MudancaFuncao = 3,
		[Description("Monitoração pontual")]
		ExameOcupacional = 4,
		[Description("Demissional")]
		Demissional = 9,

		Admissao = Admissional,
		Mudanca = MudancaFuncao,
		Simples = ExameOcupacional,
		Demissao = Demissional
	}
}
