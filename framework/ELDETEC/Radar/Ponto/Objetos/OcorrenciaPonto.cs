using System;
using WK;

namespace ELDETEC.Radar.Ponto.Objetos
{
	/// <summary>
	/// A time-keeping incident of an employee: on Data, from HoraInicial to HoraFinal, filed under
	/// the history IdHistorico; the apuração counts it for that day.
	/// </summary>
	[Serializable]
	public class OcorrenciaPonto : WKObject
	{
		public uint Id { get; set; }

		public uint IdFuncionario { get; set; }

		public DateTime Data { get; set; }

		public Hora HoraInicial { get; set; }

		public Hora HoraFinal { get; set; }

		public ushort IdHistorico { get; set; }
	}
}
