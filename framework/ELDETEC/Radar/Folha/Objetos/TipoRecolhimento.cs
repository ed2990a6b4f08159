using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// The kind of a withholding of another paying source: INSS (a competência's contribution, the
	/// files also name it Inss or Pagamento), IRRF (of a period of apuração; Irrf) or, on the other
	/// companies' lines, Empregado (another link of the same company). Todos: none chosen. The
	/// descriptions are the names stored and shown.
	/// </summary>
	public enum TipoRecolhimento
	{
		[Description("Todos")]
		Todos = 0,
		[Description("INSS")]
		INSS = 1,
		Inss = 1,
		Pagamento = 1,
		[Description("IRRF")]
		IRRF = 2,
		Irrf = 2,
		[Description("Empregado")]
		Empregado = 3
	}
}
