using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Which value of a pay item a calculation base takes.
	/// </summary>
	public enum TipoValorEvento
	{
		[Description("Valor")] Valor,
		[Description("Referência")] Referencia,
		[Description("Empresa")] Empresa
	}
}
