/*
 * Each state holds one bit, from 1 << 0 for AC to 1 << 26 for TO, so a value can join states with
 * | and be tested with HasFlag; SemEstado, zero, is the empty set, and each Description holds the
 * text shown.
 */
using System;
using System.ComponentModel;

namespace WK.Objetos
{
	/// <summary>The Brazilian states (a flag each, so that a value may join several).</summary>
	[Flags]
	public enum TipoUF
	{
		/// <summary>
		/// Zero joins no state, so HasFlag(SemEstado) is true for every value.
		/// </summary>
		[Description("(Nenhum)")] SemEstado = 0,
		[Description("AC")] AC = 1 << 0,
		[Description("AL")] AL = 1 << 1,
		[Description("AM")] AM = 1 << 2,
		[Description("AP")] AP = 1 << 3,
		[Description("BA")] BA = 1 << 4,
		[Description("CE")] CE = 1 << 5,
		[Description("DF")] DF = 1 << 6,
		[Description("ES")] ES = 1 << 7,
		[Description("GO")] GO = 1 << 8,
		[Description("MA")] MA = 1 << 9,
		[Description("MG")] MG = 1 << 10,
		[Description("MS")] MS = 1 << 11,
		[Description("MT")] MT = 1 << 12,
		[Description("PA")] PA = 1 << 13,
		[Description("PB")] PB = 1 << 14,
		[Description("PE")] PE = 1 << 15,
		[Description("PI")] PI = 1 << 16,
		[Description("PR")] PR = 1 << 17,
		[Description("RJ")] RJ = 1 << 18,
		[Description("RN")] RN = 1 << 19,
		[Description("RO")] RO = 1 << 20,
		[Description("RR")] RR = 1 << 21,
		[Description("RS")] RS = 1 << 22,
		[Description("SC")] SC = 1 << 23,
		[Description("SE")] SE = 1 << 24,
		[Description("SP")] SP = 1 << 25,
		[Description("TO")] TO = 1 << 26
	}
}
