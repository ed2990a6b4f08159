using System;
using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>The notes (C, in reais) and coins (M, in centavos) the change map (Mapa de Troco) may use.</summary>
	[Flags]
	public enum TipoCedulasMoedas
	{
		[Description("(Nenhuma)")]
		Nenhuma = 0,
		[Description("R$ 100,00")]
		C100 = 1,
		[Description("R$ 50,00")]
		C50 = 2,
		[Description("R$ 20,00")]
		C20 = 4,
		[Description("R$ 10,00")]
		C10 = 8,
		[Description("R$ 5,00")]
		C5 = 16,
		[Description("R$ 2,00")]
		C2 = 32,
		[Description("R$ 1,00")]
		M100 = 64,
		[Description("R$ 0,50")]
		M50 = 128,
		[Description("R$ 0,25")]
		M25 = 256,
		[Description("R$ 0,10")]
		M10 = 512,
		[Description("R$ 0,05")]
		M5 = 1024,
		[Description("R$ 0,01")]
		M1 = 2048
	}
}
