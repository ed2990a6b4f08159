using ELDETEC.Radar.eSocial.Registros;

namespace ELDETEC.Radar.Folha.eSocial
{
	/// <summary>A line of an eSocial processing file (EvteSocialImp): the event's Id, its state and its receipt.</summary>
	public class RetornoEventoeSocial
	{
		public string IDEvento { get; set; } = string.Empty;

		public StatusRegistroeSocial Status { get; set; }

		public string NroRecibo { get; set; } = string.Empty;
	}
}
