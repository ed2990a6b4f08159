using System;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// A origem de uma compensação de INSS (gravada pelo nome em cmpINSS.xml, "tipoOrigem").
	/// </summary>
	[Serializable]
	public enum TipoOrigemCmpINSS
	{
		[EnumDescricao("(Não Informado)")]
		NaoInformado = 0,

		[EnumDescricao("Salário-Família")]
		SalarioFamilia = 1,

		[EnumDescricao("Salário-Maternidade")]
		SalarioMaternidade = 2,

		[EnumDescricao("Retenção N.F.")]
		RetencaoNF = 4,

		[EnumDescricao("Valores Indevidos")]
		ValoresIndevidos = 8
	}
}
