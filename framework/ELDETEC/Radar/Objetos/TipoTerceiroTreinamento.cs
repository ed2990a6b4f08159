using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// O papel de um terceiro nos treinamentos: escola (instituição) ou instrutor. Num filtro,
	/// Facilitador e Instituicao pedem os dois.
	/// </summary>
	public enum TipoTerceiroTreinamento
	{
		[Description("(Nenhum)")]
		Nenhum = 0,
		[Description("Escola")]
		Escola = 1,
		[Description("Instrutor")]
		Instrutor = 2,
		[Description("Facilitador")]
		Facilitador = 3,
		[Description("Instituição")]
		Instituicao = 4
	}
}
