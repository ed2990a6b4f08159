namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>A generated payroll report, which takes the period chosen for the group.</summary>
	public interface IRelatorioAgrupamentoGeracaoFolhaPagamento
	{
		void SetFiltroAgrupamentoFolhaPagamento(FiltroAgrupamentoFolhaPagamento filtro);
	}
}
