/*
 * Gives each time-keeping system a fixed number and a Portuguese display text.
 */
using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>The time-keeping system of a branch.</summary>
	public enum TipoSistemaPonto
	{
		/// <summary>
		/// Zero, the default, means none was selected.
		/// </summary>
		[Description("(Não selecionado)")] NaoSelecionado = 0,
		[Description("Manual")] Manual = 1,
		[Description("Mecânico")] Mecanico = 2,
		[Description("Eletrônico")] Eletronico = 3,
		[Description("Não utiliza")] NaoUtiliza = 4
	}
}
