using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// The kind of a stored group of reports: the employee's documents (admission, termination) are
	/// made one per employee; the payroll's reports one per company, for the period chosen on the
	/// Filtro tab.
	/// </summary>
	public enum TipoAgrupamentoRelatorios
	{
		[Description("Admissão")] Admissao,
		[Description("Rescisão")] Rescisao,
		[Description("Folha de Pagamento")] FolhaPagamento
	}
}
