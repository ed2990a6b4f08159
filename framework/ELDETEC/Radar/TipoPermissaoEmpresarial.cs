/*
 * Names the company-level permissions a user can hold; each member is a plain name whose value
 * follows declaration order from zero.
 */
namespace ELDETEC.Radar
{
	public enum TipoPermissaoEmpresarial
	{
		Escrita,
		// the items of Folha's window
		BeneficioParceiros,
		CitPCDs,
		EmpresasUnidades,
		GrupoEconomicoUnidades,
		Pessoas,
		RegimesFPASExcecoes,
		TabelaINSS,
		TabelaIRRF,
		TabelasAuxiliares,
		TabelasAuxiliasRH,
		TabelasAuxiliasRHCRUD,
		TabelasAuxiliasRHLOG,
		TabelasINSS,
		EmpCadPai,
		SoftHouse
	}
}
