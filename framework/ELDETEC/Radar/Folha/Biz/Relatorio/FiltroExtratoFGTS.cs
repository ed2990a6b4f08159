using System;
using WK;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>The FGTS statement asked: the employees (none: all), up to the competência, and whether only its last twelve months are listed.</summary>
	[Serializable]
	public class FiltroExtratoFGTS
	{
		public uint[] IdsFuncionarios { get; set; } = new uint[0];

		public Competencia Competencia { get; set; } = Competencia.MinValue;

		public bool UltimosDozeMeses { get; set; }
	}
}
