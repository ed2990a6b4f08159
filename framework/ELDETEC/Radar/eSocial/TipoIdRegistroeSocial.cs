using System.ComponentModel;

namespace ELDETEC.Radar.eSocial
{
	/// <summary>O cadastro de que é o registro da empresa que um evento do eSocial identifica.</summary>
	public enum TipoIdRegistroeSocial
	{
		Nenhum = 0,
		Funcionario = 1,
		ProcessoTrabalhista = 2,
		// The panel's table records (lotações, third parties) are kept by branch or by cost centre.
		[Description("Filial")]
		Filial = 3,
		[Description("Centro de Custo")]
		CentroCusto = 4,
		[Description("Autônomo")]
		Autonomo = 5,
		/// <summary>A record of the company itself (its S-1000), not of a register.</summary>
		Sistema = 6
	}
}
