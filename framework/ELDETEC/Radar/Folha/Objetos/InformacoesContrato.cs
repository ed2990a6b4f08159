using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The employee's contract on a date (FuncionarioFolhaHelper.GetInfoContrato).</summary>
	public class InformacoesContrato
	{
		public TipoContrato TipoContrato { get; set; }

		public DateTime DataTerminoContrato { get; set; }

		public DateTime DataTerminoProrrogacaoContrato { get; set; }
	}
}
