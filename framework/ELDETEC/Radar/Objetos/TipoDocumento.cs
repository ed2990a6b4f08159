using System;
using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// As declarações de que um responsável cuida (envio ou informação), combináveis. Alguns
	/// valores têm mais de um nome, pelos quais as telas os chamam; a descrição fica no primeiro.
	/// </summary>
	[Flags]
	public enum TipoDocumento
	{
		[Description("Nenhum")]
		Nenhum = 0,
		[Description("CAGED")]
		CAGED = 1,
		Caged = CAGED,
		[Description("DIRF")]
		DIRF = 2,
		Dirf = DIRF,
		[Description("GFIP")]
		GFIP = 4,
		Gfip = GFIP,
		[Description("GRRF")]
		GRRF = 8,
		Grrf = GRRF,
		[Description("RAIS")]
		RAIS = 16,
		Rais = RAIS,
		[Description("Comprovante de Rendimentos")]
		CR = 32,
		ContribuicaoRetida = CR,
		ConstrucaoCivil = CR,
		[Description("E-Social")]
		ESocial = 256,
		ESOCIAL = ESocial,
		[Description("Cadastro NIS")]
		NIS = 512,
		Nis = NIS
	}
}
