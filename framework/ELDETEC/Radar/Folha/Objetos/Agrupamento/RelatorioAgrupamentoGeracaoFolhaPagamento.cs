namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// A report of a payroll group generated for the employees chosen in one company, in the period
	/// chosen on the group's Filtro tab.
	/// </summary>
	public class RelatorioAgrupamentoGeracaoFolhaPagamento<T> : RelatorioAgrupamentoGeracao<T>, IRelatorioAgrupamentoGeracaoFolhaPagamento
	{
		public RelatorioAgrupamentoGeracaoFolhaPagamento(AbreEmpresaResult empresa, uint[] idsFuncionarios, RelatorioAgrupamento<T> relatorio)
			: base(empresa, idsFuncionarios, relatorio)
		{
		}

		public void SetFiltroAgrupamentoFolhaPagamento(FiltroAgrupamentoFolhaPagamento filtro)
		{
			if (filtro != null)
				filtro.Aplica(Filtro);
		}
	}
}
