using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Kind of a transfer of employees without cost (FPTransf) and of the transfers that Folha's
	/// report lists. FPTransf's code names the same kinds under older names: Universitario and
	/// EmpregadorParaEmpregador are Empresa (destination company of the data folder), Terceiro,
	/// Terceiros and FilialOutraEmpresa are OutraEmpresa (a third party as destination).
	/// </summary>
	public enum TipoTransferencia
	{
		[Description("Filial")]
		Filial = 0,
		[Description("Centro de Custo")]
		CentroCusto = 1,
		[Description("Empresa")]
		Empresa = 2,
		[Description("Outra Empresa")]
		OutraEmpresa = 3,
		[Description("Cargo")]
		Cargo = 4,
		[Description("Escala")]
		Escala = 5,
		[Description("Departamento")]
		Departamento = 6,
		Universitario = Empresa,
		EmpregadorParaEmpregador = Empresa,
		Terceiro = OutraEmpresa,
		Terceiros = OutraEmpresa,
		FilialOutraEmpresa = OutraEmpresa
	}
}
