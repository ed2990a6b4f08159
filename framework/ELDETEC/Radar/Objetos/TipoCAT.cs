using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>The kind of a work accident report (eSocial S-2210).</summary>
	public enum TipoCAT
	{
		[Description("Inicial")]
		Inicial = 1,
		[Description("Reabertura")]
		Reabertura = 2,
		[Description("Comunicação de óbito")]
		ComunicacaoObito = 3
	}
}
