using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Where a posting of the payroll to the accounting stands: still being edited (nothing
	/// posted), posted (its entries in the accounting), or taken over by the accounting.
	/// </summary>
	public enum TipoSituacaoContabilizacao
	{
		[Description("Em edição")]
		Editando = 0,
		[Description("Contabilizada")]
		Contabilizada = 1,
		[Description("Não contabilizada")]
		NaoContabilizada = 2,
		[Description("Transferida")]
		Transferida = 3,
		[Description("Finalizada")]
		Finalizada = 4
	}
}
