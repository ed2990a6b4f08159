namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>A report of a group generated for one employee (admission and termination groups).</summary>
	public class RelatorioAgrupamentoGeracaoIndividual<T> : RelatorioAgrupamentoGeracao<T>
	{
		public RelatorioAgrupamentoGeracaoIndividual(AbreEmpresaResult empresa, uint idFuncionario, RelatorioAgrupamento<T> relatorio)
			: base(empresa, new[] { idFuncionario }, relatorio)
		{
		}
	}
}
