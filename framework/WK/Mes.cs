/*
 * Each month is its own power of two, from 1 for January up to 2048 for December, so one value can
 * mark several months, as 5 for January and March.
 */
using System;
using System.ComponentModel;

namespace WK
{
	/// <summary>The months of a year as flags.</summary>
	[Flags]
	public enum Mes
	{
		[Description("Janeiro")]
		Janeiro = 1,
		[Description("Fevereiro")]
		Fevereiro = 2,
		[Description("Março")]
		Marco = 4,
		[Description("Abril")]
		Abril = 8,
		[Description("Maio")]
		Maio = 16,
		[Description("Junho")]
		Junho = 32,
		[Description("Julho")]
		Julho = 64,
		[Description("Agosto")]
		Agosto = 128,
		[Description("Setembro")]
		Setembro = 256,
		[Description("Outubro")]
		Outubro = 512,
		[Description("Novembro")]
		Novembro = 1024,
		[Description("Dezembro")]
		Dezembro = 2048
	}
}
