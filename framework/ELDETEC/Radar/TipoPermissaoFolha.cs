namespace ELDETEC.Radar
{
	/// <summary>
	/// The permissions of the payroll module (Modulo.Folha).
	/// </summary>
	public enum TipoPermissaoFolha
	{
		DefinicaoFaixasSalariais,
		AcessoTreinamento,
		/// <summary>Sees the government tables (INSS, IRRF).</summary>
		TabelaGoverno,
		/// <summary>Includes and changes the government tables.</summary>
		IncluirTabelaGoverno,
		/// <summary>Includes and changes the payroll entries (trainings of the employees, ...).</summary>
		LancamentosDePagamento,
		/// <summary>Defines and changes the payroll calculations (Definir Cálculos).</summary>
		FolhaCalculoCadastro,
		/// <summary>Sees the payroll calculations and calculates them (Efetuar Cálculos).</summary>
		FolhaCalculoDados
	}
}
