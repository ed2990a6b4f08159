using System;
using System.Runtime.InteropServices;
using WK;

namespace ConverteCmpINSS
{
	/// <summary>
	/// Enumerador que indica o Tipo de Origem da Compensação do INSS
	/// </summary>
	[Serializable()]
	[Flags()]
	[ComVisible(false)]
	public enum TipoOrigemCmpINSS
	{
		/// <summary>(Nenhum)</summary>
		[EnumDescricao("(Nenhum)")]
		Nenhum = 0,
		
		/// <summary>Salário-Família</summary>
		[EnumDescricao("Salário-Família")]
		SalarioFamilia = 1,
		
		/// <summary>Salário-Maternidade</summary>
		[EnumDescricao("Salário-Maternidade")]
		SalarioMaternidade = 2,

		/// <summary>Retenção N.F. </summary>
		[EnumDescricao("Retenção N.F.")]
		RetencaoNF = 4,
		
		/// <summary>Valores Indevidos </summary>
		[EnumDescricao("Valores Indevidos")]
		ValoresIndevidos = 8
	}
}
