/*
 * RAIS declaration kinds, numbered implicitly 0 to 2 in listed order.
 */
using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	public enum TipoRais
	{
		[Description("Normal")]
		Normal,
		[Description("Retificadora")]
		Retificadora,
		[Description("Completa")]
		Completo
	}
}
