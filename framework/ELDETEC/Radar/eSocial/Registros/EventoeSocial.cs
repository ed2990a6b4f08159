using System;

namespace ELDETEC.Radar.eSocial.Registros
{
	/// <summary>
	/// Um evento gerado para um histórico do registro.
	/// </summary>
	[Serializable]
	public class EventoeSocial
	{
		public ushort IdHistorico { get; set; }

		public StatusRegistroeSocial Status { get; set; }

		public DateTime DataGeracao { get; set; }
	}
}
