using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Por que registro uma grade contábil classifica as contas dos seus lançamentos.
	/// </summary>
	public enum TipoGradeContabil
	{
		Nenhuma = 0,
		Filial = 1,
		Departamento = 2,
		[Description("Centro de Custo")]
		CentroCusto = 3,
		Empregado = 4
	}
}
