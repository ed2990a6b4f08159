using System;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>The filter of the head count by situation: the date the situations are taken on.</summary>
	public class FiltroQuantidadeEmpregadoSituacao
	{
		public DateTime Data { get; set; }
	}
}
