namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>What the list of generated reports shows of one: how many employees it covers.</summary>
	public interface IRelatorioAgrupamentoGeracaoDemonstracaoGrid
	{
		int GetQuantidadeFuncionarios();
	}
}
