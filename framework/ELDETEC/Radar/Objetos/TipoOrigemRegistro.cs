using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// De onde veio um registro: lançado pelo usuário ou gerado por integração.
	/// </summary>
	public enum TipoOrigemRegistro
	{
		[Description("")]
		NENHUM = 0,
		[Description("Usuário")]
		Usuario = 1,
		[Description("Adicionado Manualmente")]
		AdicionadoManualmente = 2,
		[Description("Individual")]
		Individual = 3,
		[Description("Integração")]
		Integracao = 4,
		[Description("Importação")]
		Importacao = 5,
		Nenhuma = NENHUM,
		RealizardoPeloUsuario = Usuario
	}
}
