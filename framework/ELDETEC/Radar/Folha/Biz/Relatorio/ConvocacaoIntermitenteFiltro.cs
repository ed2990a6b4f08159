using System;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>The filter of the call-ups of intermittent work (CVI): the period they touch and the employees chosen.</summary>
	public class ConvocacaoIntermitenteFiltro
	{
		public DateTime DataInicial { get; set; }

		public DateTime DataFinal { get; set; }

		public uint[] IdsFuncionarios { get; set; } = new uint[0];
	}
}
