using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The kind of an occupational health certificate (ASO) or exam; 0 is none chosen.</summary>
	public enum TipoAtestadoExame
	{
		[Description("Admissional")]
		Admissional = 1,
		[Description("Periódico")]
		Periodico = 2,
		[Description("Retorno ao trabalho")]
		Retorno = 3,
		[Description("Mudança de função")]
		MudancaFuncao = 4,
		[Description("Monitoração pontual")]
		ExameOcupacional = 5,
		[Description("Demissional")]
		Demissional = 6,
		[Description("Atestado de comparecimento")]
		AtestadoComparecimento = 7,

		Admissao = Admissional,
		Mudanca = MudancaFuncao,
		Simples = ExameOcupacional,
		Demissao = Demissional
	}
}
