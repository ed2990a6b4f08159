using System;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>The filter of the relation of the employees' children: the employees, the date of the ages and the oldest age listed (0: any).</summary>
	public class FiltroRelacaoFilhos
	{
		public uint[] IdsFuncionarios { get; set; } = new uint[0];

		/// <summary>The date the ages are counted on (none: today).</summary>
		public DateTime DataBase { get; set; }

		public int IdadeMaxima { get; set; }
	}
}
