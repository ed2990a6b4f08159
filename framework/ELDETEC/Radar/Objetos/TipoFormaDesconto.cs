using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>How a discount clause is taken: by value (or percentage) or by the days worked.</summary>
	public enum TipoFormaDesconto
	{
		[Description("Valor")]
		Valor = 0,
		[Description("Dias trabalhados")]
		Dias = 1
	}
}
