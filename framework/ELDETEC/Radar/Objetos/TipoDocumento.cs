using System;
using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// As declarações de que um responsável cuida (envio ou informação), combináveis. Alguns
	/// valores têm mais de um nome, pelos quais as telas os chamam.
	/// </summary>
	[Flags]
	public enum TipoDocumento
	{
		[Description("Nenhum")]
		Nenhum = 0,
		[Description("CAGED")]
		CAGED = 1,
		[Description("CAGED")]
		Caged = CAGED,
		[Description("DIRF")]
		DIRF = 2,
		[Description("DIRF")]
		Dirf = DIRF,
		[Description("GFIP")]
		GFIP = 4,
		[Description("GFIP")]
		Gfip = GFIP,
		[Description("GRRF")]
		GRRF = 8,
		[Description("GRRF")]
		Grrf = GRRF,
		[Description("RAIS")]
		RAIS = 16,
		[Description("RAIS")]
		Rais = RAIS,
		[Description("Comprovante de Rendimentos")]
		CR = 32,
		[Description("Comprovante de Rendimentos")]
		ContribuicaoRetida = CR,
		[Description("Comprovante de Rendimentos")]
		ConstrucaoCivil = CR,
		[Description("E-Social")]
		ESocial = 256,
		[Description("E-Social")]
		ESOCIAL = ESocial,
		[Description("Cadastro NIS")]
		NIS = 512,
		[Description("Cadastro NIS")]
		Nis = NIS
	}
}
